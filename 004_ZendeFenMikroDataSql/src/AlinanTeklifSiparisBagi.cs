/*
 * Links purchase order lines called from received quotes back to those quote lines, inside a
 * transaction the caller owns. TekrarReddi lets the caller reject a document in which two lines
 * come from the same quote line. BaglariYaz then selects the lines to link, stops if staged
 * approval is on, and runs one guarded UPDATE per line, built by BaglamaKomutu. When an update
 * touches anything but one row, DurumOku re-reads the quote line and BagReddiMesaji turns the
 * first failing condition into a permanent rejection message.
 */
using System.Data;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Alınan tekliften çağrılmış sipariş satırlarını teklife bağlar: teklif satırının
/// <c>dbo.ALINAN_TEKLIFLER.altkl_siparis_uid</c> alanına sipariş satırının kimliği yazılır.
/// Bağlanamayan satırda sebebini bildiren kalıcı ret verilir.
/// </summary>
public static class AlinanTeklifSiparisBagi
{
    /// <summary>Bağlama reddinde kullanılan ret sınıfı.</summary>
    public const string BagRetSinifi = "alinan_teklif_bagi";

    /// <summary>
    /// These parameter names are shared by BaglamaMetni, DurumOkumaMetni and the commands that fill
    /// them, so renaming one side breaks the binding.
    /// </summary>
    public const string GuidParametresi = "@g";
    public const string SiparisParametresi = "@sip";
    public const string CariParametresi = "@cari";
    public const string StokParametresi = "@stok";
    public const string EtkilenenParametresi = "@etkilenen";

    public const string TekrarMetni =
        "Evrak kaydedilemedi: bir alınan teklif satırı siparişte yalnız bir satıra bağlanabilir (Mikro'da teklif satırı tek siparişe döner). Aynı teklif satırından çağrılmış satırları birleştirin ya da birini evraktan çıkarın.";

    public const string BagRetKuyrugu =
        " Alınan teklif satırlarını güncel tekliften yeniden çağırın ya da evraktan çıkarın.";

    /// <summary>
    /// The WHERE clause holds every rule a link needs: same quote line, same supplier with cari
    /// type 0, movement type 0 with the same stock code, not cancelled, durumu 1, not yet linked
    /// (NULL counts as unlinked) and doviz 0. A row that fails any of them is left untouched, and
    /// the count comes back 0.
    /// </summary>
    public const string BaglamaMetni =
        "DECLARE @baglanan TABLE (altkl_Guid uniqueidentifier NOT NULL); " +
        "UPDATE ALINAN_TEKLIFLER SET altkl_siparis_uid = @sip, altkl_lastup_date = GETDATE() " +
        "OUTPUT inserted.altkl_Guid INTO @baglanan " +
        "WHERE altkl_Guid = @g AND altkl_cari_kodu = @cari AND ISNULL(altkl_cari_tipi,0) = 0 " +
        "AND ISNULL(altkl_hareket_tipi,0) = 0 AND altkl_hareket_kodu = @stok " +
        "AND ISNULL(altkl_iptal,0) = 0 AND ISNULL(altkl_durumu,0) = 1 " +
        "AND ISNULL(altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier) " +
        "AND ISNULL(altkl_doviz_cins,0) = 0; " +
        // Etkilenen satır sayısı OUTPUT tablosundan okunur.
        "SET @etkilenen = (SELECT COUNT(*) FROM @baglanan);";

    /// <summary>
    /// Reads the same columns the update tests, in a fixed order that DurumOku reads back by index
    /// 0 to 9. The last column is 1 when the line is already linked.
    /// </summary>
    public const string DurumOkumaMetni =
        "SELECT altkl_teklif_kodu, altkl_sira_no, altkl_cari_kodu, ISNULL(altkl_cari_tipi,0), " +
        "ISNULL(altkl_iptal,0), ISNULL(altkl_durumu,0), altkl_hareket_kodu, " +
        "ISNULL(altkl_hareket_tipi,0), ISNULL(altkl_doviz_cins,0), " +
        "CASE WHEN ISNULL(altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier) " +
        "THEN 0 ELSE 1 END " +
        "FROM ALINAN_TEKLIFLER WHERE altkl_Guid = @g";

    /// <summary>Evrağın alınan teklif yönlü olup olmadığı.</summary>
    public static bool AlinanTeklifYonu(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.Alınan_Teklif;

    /// <summary>Satırın alınan teklife bağlanması gerekiyor mu: teklif bağı olan ve tipi uygun sipariş satırı.</summary>
    public static bool AlinanTeklifeBagli(SIPARISLER satir)
        => TeklifSiparisBagi.Bagli(satir) && satir.sip_tip == enum_sip_tip.Siparis;

    /// <summary>Aynı alınan teklif satırından birden çok sipariş satırı çağrılmışsa ret mesajı; yoksa boş metin.</summary>
    public static string TekrarReddi(IEnumerable<SIPARISLER>? satirlar)
    {
        // Null input yields no rejection. Lines that need no link are skipped, so they never count
        // as repeats.
        if (satirlar == null) return "";
        var goruldu = new HashSet<Guid>();
        foreach (var satir in satirlar)
            if (AlinanTeklifeBagli(satir) && !goruldu.Add(satir.sip_teklif_uid))
                return TekrarMetni;
        return "";
    }

    /// <summary>Bağlanacak satırlar, teklif kimliğine göre sıralı.</summary>
    public static List<SIPARISLER> Baglanacaklar(IEnumerable<SIPARISLER>? satirlar)
    {
        var liste = new List<SIPARISLER>();
        if (satirlar == null) return liste;
        foreach (var satir in satirlar)
            if (AlinanTeklifeBagli(satir)) liste.Add(satir);
        // Sorting by quote Guid makes the updates run in the same order whatever order the lines
        // arrive in.
        liste.Sort((a, b) => a.sip_teklif_uid.CompareTo(b.sip_teklif_uid));
        return liste;
    }

    /// <summary>Tek satır bağlama komutu (bağlantı ve transaction çağıran tarafından atanır).</summary>
    public static SqlCommand BaglamaKomutu(SIPARISLER satir)
    {
        // A null line becomes an empty one so the command is still built; its parameters then take
        // default values and empty codes.
        if (satir == null) satir = new SIPARISLER();
        var komut = new SqlCommand(BaglamaMetni);
        komut.Parameters.Add(GuidParametresi, SqlDbType.UniqueIdentifier).Value = satir.sip_teklif_uid;
        komut.Parameters.Add(SiparisParametresi, SqlDbType.UniqueIdentifier).Value = satir.sip_Guid;
        komut.Parameters.Add(CariParametresi, SqlDbType.NVarChar, 4000).Value = satir.sip_musteri_kod ?? "";
        komut.Parameters.Add(StokParametresi, SqlDbType.NVarChar, 4000).Value = satir.sip_stok_kod ?? "";
        // Filled by the batch's final SET from the count of the OUTPUT table.
        komut.Parameters.Add(EtkilenenParametresi, SqlDbType.Int).Direction = ParameterDirection.Output;
        return komut;
    }

    /// <summary>Bağlanacak satırları verilen transaction içinde teklife bağlar; bağlanamayan satırda kalıcı ret fırlatır.
    /// Kademeli onay açıksa hiçbir satır bağlanmaz.</summary>
    public static void BaglariYaz(SqlConnection baglanti, SqlTransaction islem, IEnumerable<SIPARISLER>? satirlar)
    {
        var acik = Baglanacaklar(satirlar);
        // With nothing to link, there is no approval check and no database access.
        if (acik.Count == 0) return;

        // Checked once before any update, so when it holds no line is linked; the number is passed
        // through as is.
        if (TeklifOnaylamaData.KademeliOnayAcikMi(baglanti, islem, 5412))
        {
            throw new Utility.EvrakKayitHatasiKarari.KaliciRetIstisnasi(
                "Bu firmada alınan teklifler için Mikro'nun kademeli onayı açık; alınan tekliften sipariş şimdilik Mikro'dan yapılmalı.",
                BagRetSinifi);
        }

        // Lines are updated one by one and a rejection stops the loop. Updates already done stay
        // in the caller's transaction, for the caller to commit or roll back.
        foreach (var satir in acik)
        {
            int etkilenen;
            using (var komut = BaglamaKomutu(satir))
            {
                // The command must carry the open transaction, because SqlClient refuses a command
                // on a connection with a pending local transaction.
                komut.Connection = baglanti;
                komut.Transaction = islem;
                komut.ExecuteNonQuery();
                var deger = komut.Parameters[EtkilenenParametresi].Value;
                // A missing output value counts as zero rows.
                etkilenen = deger == null || deger is DBNull
                    ? 0
                    : Convert.ToInt32(deger, System.Globalization.CultureInfo.InvariantCulture);
            }
            // Only exactly one updated row counts as success. For any other count the quote line
            // is re-read to explain it, and any read failure travels as the rejection's inner
            // exception.
            if (etkilenen != 1)
            {
                throw new Utility.EvrakKayitHatasiKarari.KaliciRetIstisnasi(
                    BagReddiMesaji(DurumOku(baglanti, islem, satir.sip_teklif_uid, out var okumaHatasi), satir, etkilenen),
                    BagRetSinifi, okumaHatasi);
            }
        }
    }

    /// <summary>Bağlanamayan satırın sebebini anlatan ret mesajı: okunamadı, bulunamadı, iptal, zaten dönmüş,
    /// kapatılmış, onaysız, başka tedarikçiye ait, başka stoğa ait, dövizli ya da eşzamanlı değişiklik.</summary>
    public static string BagReddiMesaji(TeklifSatirDurumu? durum, SIPARISLER? satir, int etkilenen)
    {
        // Null inputs are replaced with empty objects, so an absent status reads as not read.
        durum ??= new TeklifSatirDurumu();
        satir ??= new SIPARISLER();
        const string onEk = "Evrak kaydedilemedi: alınan teklif satırı";
        if (!durum.Okundu)
            return onEk + " bu siparişe bağlanamadı (durumu okunamadı). Alınan teklif satırlarını güncel tekliften yeniden çağırın ya da evraktan çıkarın.";
        if (!durum.Bulundu)
            return onEk + " bulunamadı (silinmiş olabilir). Alınan teklif satırlarını güncel tekliften yeniden çağırın ya da evraktan çıkarın.";
        var sira = " (" + durum.TeklifKodu.Trim() + "-" + durum.SiraNo.ToString(System.Globalization.CultureInfo.InvariantCulture)
                 + " · " + durum.StokKod.Trim() + ")";
        string sebep;
        // The checks follow the update's conditions and only the first failing one is named, so a
        // line that is both cancelled and already linked is reported as cancelled. Durumu 2 gets
        // its own text before the not-approved case, which covers 0 and any other value. If the
        // re-read line passes every condition, no cause can be named and the affected count is
        // shown instead.
        if (durum.Iptal) sebep = "iptal edilmiş";
        else if (durum.Donmus) sebep = "zaten siparişe dönmüş";
        else if (durum.Durumu == 2) sebep = "kapatılmış";
        else if (durum.Durumu != 1) sebep = "onaylanmamış (onay bekliyor)";
        else if (durum.CariTipi != 0 || !AyniKod(durum.CariKod, satir.sip_musteri_kod)) sebep = "bu tedarikçiye ait değil";
        else if (durum.HareketTipi != 0 || !AyniKod(durum.StokKod, satir.sip_stok_kod)) sebep = "bu stoğa ait değil";
        else if (durum.DovizCinsi != 0) sebep = "dövizli (dövizli teklif siparişe çağrılamaz)";
        else sebep = "bu siparişe bağlanamadı (başka bir işlem aynı anda değiştirmiş olabilir; etkilenen " + etkilenen.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
        return onEk + sira + " " + sebep + ". Alınan teklif satırlarını güncel tekliften yeniden çağırın ya da evraktan çıkarın.";
    }

    /// <summary>
    /// Any exception during the read is logged, returned through okumaHatasi and reported as an
    /// unread status instead of escaping, so the rejection is still thrown with a message.
    /// </summary>
    private static TeklifSatirDurumu DurumOku(SqlConnection baglanti, SqlTransaction islem, Guid teklifGuid, out Exception? okumaHatasi)
    {
        okumaHatasi = null;
        try
        {
            using var komut = new SqlCommand(DurumOkumaMetni, baglanti, islem);
            komut.Parameters.Add(GuidParametresi, SqlDbType.UniqueIdentifier).Value = teklifGuid;
            using var okuyucu = komut.ExecuteReader();
            // No row for the Guid means the quote line no longer exists, which is kept apart from
            // a failed read.
            if (!okuyucu.Read())
                return new TeklifSatirDurumu { Okundu = true, Bulundu = false };
            return new TeklifSatirDurumu
            {
                Okundu = true,
                Bulundu = true,
                TeklifKodu = Metin(okuyucu.GetValue(0)),
                SiraNo = Tamsayi(okuyucu.GetValue(1)),
                CariKod = Metin(okuyucu.GetValue(2)),
                CariTipi = Tamsayi(okuyucu.GetValue(3)),
                Iptal = Tamsayi(okuyucu.GetValue(4)) != 0,
                Durumu = Tamsayi(okuyucu.GetValue(5)),
                StokKod = Metin(okuyucu.GetValue(6)),
                HareketTipi = Tamsayi(okuyucu.GetValue(7)),
                DovizCinsi = Tamsayi(okuyucu.GetValue(8)),
                Donmus = Tamsayi(okuyucu.GetValue(9)) != 0
            };
        }
        catch (Exception ex)
        {
            SenkronTelemetri.Hata("alinan_teklif_bag_durumu_okunamadi", ex, "ALINAN_TEKLIFLER");
            okumaHatasi = ex;
            return new TeklifSatirDurumu { Okundu = false };
        }
    }

    /// <summary>
    /// Null counts as empty and trailing blanks are dropped from both sides, then the codes must
    /// match exactly, case included: "S1  " equals "S1" but "s1" does not.
    /// </summary>
    private static bool AyniKod(string? a, string? b)
        => string.Equals((a ?? "").TrimEnd(), (b ?? "").TrimEnd(), StringComparison.Ordinal);

    private static string Metin(object? deger) => Convert.ToString(deger, System.Globalization.CultureInfo.InvariantCulture) ?? "";

    /// <summary>
    /// NULL column values become 0, so a missing flag reads as false and a missing status as 0.
    /// </summary>
    private static int Tamsayi(object? deger)
        => deger == null || deger is DBNull
            ? 0
            : Convert.ToInt32(deger, System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>Bağlanamayan teklif satırının veritabanındaki durumu.</summary>
    public sealed class TeklifSatirDurumu
    {
        /// <summary>
        /// Okundu false means the read failed and no other field is set; Bulundu false means the
        /// read worked but no row matched.
        /// </summary>
        public bool Okundu { get; set; }
        public bool Bulundu { get; set; }
        public int SiraNo { get; set; }
        public int CariTipi { get; set; }
        public bool Iptal { get; set; }
        public int Durumu { get; set; }
        public int HareketTipi { get; set; }
        public int DovizCinsi { get; set; }
        public bool Donmus { get; set; }
        public string TeklifKodu { get; set; } = "";
        public string CariKod { get; set; } = "";
        public string StokKod { get; set; } = "";
    }
}
