/*
 * Holds the outcome of a quotation report call as one of three shapes: a page of report rows, a
 * summary, or an exception. It is built only through its three factory methods.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    public sealed class TeklifRaporuSonucu
    {
        public IReadOnlyList<TeklifRaporSatiri> Satirlar { get; }
        /// <summary>
        /// The factories never leave this null. List and error results carry a fresh empty
        /// TeklifRaporOzeti, and a null summary passed to OzetSonucu is replaced the same way.
        /// </summary>
        public TeklifRaporOzeti? Ozet { get; }
        public Exception? Hata { get; }
        public bool Basarili => Hata == null;
        public string HataMetni => Hata?.Message ?? "";

        /// <summary>Yalnız liste okumasında dolu: pencere dolu geldiyse daha fazlası olabilir.</summary>
        public bool DahaVar { get; }

        private TeklifRaporuSonucu(
            IReadOnlyList<TeklifRaporSatiri> satirlar,
            TeklifRaporOzeti? ozet,
            Exception? hata,
            bool dahaVar)
        {
            Satirlar = satirlar;
            Ozet = ozet;
            Hata = hata;
            DahaVar = dahaVar;
        }

        /// <summary>
        /// A list result also carries an empty summary, so callers read rows from Satirlar and
        /// totals only from an OzetSonucu result.
        /// </summary>
        internal static TeklifRaporuSonucu Liste(IReadOnlyList<TeklifRaporSatiri> satirlar, bool dahaVar)
            => new(satirlar, new TeklifRaporOzeti(), null, dahaVar);

        internal static TeklifRaporuSonucu OzetSonucu(TeklifRaporOzeti ozet)
            => new(Array.Empty<TeklifRaporSatiri>(), ozet ?? new TeklifRaporOzeti(), null, false);

        /// <summary>
        /// An error result has no rows and DahaVar false.
        /// </summary>
        internal static TeklifRaporuSonucu Hatali(Exception hata)
            => new(Array.Empty<TeklifRaporSatiri>(), new TeklifRaporOzeti(), hata, false);
    }
}
