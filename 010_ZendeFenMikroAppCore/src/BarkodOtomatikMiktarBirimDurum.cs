/*
 * Reports whether automatic quantity and unit handling on barcode input is on. It counts as on
 * when no reader delegate is assigned or when the delegate throws; otherwise the delegate's answer
 * decides.
 */
namespace ZendeFen.Mikro.AppCore
{
    public static class BarkodOtomatikMiktarBirimDurum
    {
        public const string KapatmaBayragi = "barkod_otomatik_miktar_birim_kapat";

        public static System.Func<bool> KarariOku;

        public static bool Acik
        {
            get
            {
                try
                {
                    // The delegate is called again on every read of Acik; the result is not
                    // cached.
                    return KarariOku == null || KarariOku();
                }
                catch (System.Exception)
                {
                    return true;
                }
            }
        }
    }
}
