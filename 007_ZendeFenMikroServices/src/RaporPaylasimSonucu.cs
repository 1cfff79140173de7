using System;

namespace ZendeFen.Mikro.Services
{
    /// <summary>Rapor paylaşımının sonucu: `Basarili` ise `Dosya` üretilen içeriği, değilse
    /// `Hata` ve `HataMetni` hatayı taşır. </summary>
    public sealed class RaporPaylasimSonucu
    {
        public byte[] Dosya { get; }
        public Exception Hata { get; }

        /// <summary>
        /// Success is defined only by the absence of an exception. An empty Dosya still counts as
        /// success.
        /// </summary>
        public bool Basarili => Hata == null;
        public string HataMetni => Hata?.Message ?? string.Empty;

        private RaporPaylasimSonucu(byte[] dosya, Exception hata)
        {
            Dosya = dosya;
            Hata = hata;
        }

        internal static RaporPaylasimSonucu Tamam(byte[] dosya) => new RaporPaylasimSonucu(dosya, null);
        /// <summary>
        /// Failed results carry an empty array rather than null, so callers may read Dosya without
        /// checking Basarili first.
        /// </summary>
        internal static RaporPaylasimSonucu Hatali(Exception hata) => new RaporPaylasimSonucu(Array.Empty<byte>(), hata);
    }
}
