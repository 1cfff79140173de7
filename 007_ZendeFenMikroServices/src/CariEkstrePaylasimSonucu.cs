namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Ekstre üretim sonucu: ya başarı (üretilmiş dosya) ya da hata.
    /// </summary>
    public sealed class CariEkstrePaylasimSonucu
    {
        private CariEkstrePaylasimSonucu(byte[] dosya, Exception? hata)
        {
            Dosya = dosya;
            Hata = hata;
        }

        /// <summary>
        /// Üretilen dosyanın içeriği. Hatada boş dizi.
        /// </summary>
        public byte[] Dosya { get; }

        public Exception? Hata { get; }

        /// <summary>
        /// Success is defined only by the absence of an error. Dosya can be empty even on success.
        /// </summary>
        public bool Basarili => Hata == null;

        public string HataMetni => Hata?.Message ?? "";

        internal static CariEkstrePaylasimSonucu Tamam(byte[] dosya)
            => new CariEkstrePaylasimSonucu(dosya, null);

        /// <summary>
        /// On failure Dosya is always an empty array, never null.
        /// </summary>
        internal static CariEkstrePaylasimSonucu Hatali(Exception hata)
            => new CariEkstrePaylasimSonucu(Array.Empty<byte>(), hata);
    }
}
