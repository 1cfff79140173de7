/*
 * Holds the field layout of one barcode reading template as plain settable properties with no
 * logic of its own. Its 45 properties have the same names, in the same order, as the 45 parameters
 * that BarkodOkumaAyarlari builds for a template. They are a template name, a length check with
 * its expected length, fifteen start/length integer pairs and six start/end text pairs.
 */
namespace ZendeFen.Mikro.BarkodOkuma
{
    /// <summary>
    /// Bir barkod okuma şablonunda alanların barkod içindeki başlangıç/uzunluk
    /// ve başlangıç/bitiş metni tanımları.
    /// </summary>
    public class BarkodOkumaParametreleri
    {
        public string SablonAdi { get; set; }
        /// <summary>
        /// UzunlukKontrolu is the switch and Uzunluk the length it refers to. BarkodOkumaAyarlari
        /// defines both parameters with the value "0".
        /// </summary>
        public bool UzunlukKontrolu { get; set; }
        public int Uzunluk { get; set; }
        /// <summary>
        /// Each ...Baslangic property is paired with the ...Uzunluk property that follows it.
        /// Together the two give one field's start and length inside the barcode text.
        /// </summary>
        public int StokKoduBaslangic { get; set; }
        public int StokKoduUzunluk { get; set; }
        public int PartiKoduBaslangic { get; set; }
        public int PartiKoduUzunluk { get; set; }
        public int LotNoBaslangic { get; set; }
        public int LotNoUzunluk { get; set; }
        public int SKTYilBaslangic { get; set; }
        public int SKTYilUzunluk { get; set; }
        public int SKTAyBaslangic { get; set; }
        public int SKTAyUzunluk { get; set; }
        public int SKTGunBaslangic { get; set; }
        public int SKTGunUzunluk { get; set; }
        public int MiktarBaslangic { get; set; }
        public int MiktarUzunluk { get; set; }
        public int MiktarOndalikBaslangic { get; set; }
        public int MiktarOndalikUzunluk { get; set; }
        public int BirimFiyatBaslangic { get; set; }
        public int BirimFiyatUzunluk { get; set; }
        public int BirimFiyatOndalikBaslangic { get; set; }
        public int BirimFiyatOndalikUzunluk { get; set; }
        public int StokBarkodBaslangic { get; set; }
        public int StokBarkodUzunluk { get; set; }
        public int UretimYilBaslangic { get; set; }
        public int UretimYilUzunluk { get; set; }
        public int UretimAyBaslangic { get; set; }
        public int UretimAyUzunluk { get; set; }
        public int UretimGunBaslangic { get; set; }
        public int UretimGunUzunluk { get; set; }
        public int PartiAciklamaBaslangic { get; set; }
        public int PartiAciklamaUzunluk { get; set; }
        /// <summary>
        /// From here on, each field is found by a start text and an end text instead of by numbers,
        /// and only six fields have this form. BarkodOkumaAyarlari defines these parameters with
        /// empty values.
        /// </summary>
        public string StokKoduBaslangicString { get; set; }
        public string StokKoduBitisString { get; set; }
        public string StokBarkodBaslangicString { get; set; }
        public string StokBarkodBitisString { get; set; }
        public string PartiKoduBaslangicString { get; set; }
        public string PartiKoduBitisString { get; set; }
        public string PartiAciklamaBaslangicString { get; set; }
        public string PartiAciklamaBitisString { get; set; }
        public string LotNoBaslangicString { get; set; }
        public string LotNoBitisString { get; set; }
        public string MiktarBaslangicString { get; set; }
        public string MiktarBitisString { get; set; }
    }
}
