/*
 * Acik is true unless KarariOku is set and returns false; when KarariOku is unset or throws, Acik
 * stays true.
 */
namespace ZendeFen.Mikro.CariHesaplar
{
    public static class CariSifreOkumaDurum
    {
        public const string KapatmaBayragi = "cari_sifre_okuma_kapat";

        public static System.Func<bool> KarariOku;

        public static bool Acik
        {
            get
            {
                try { return KarariOku?.Invoke() ?? true; }
                catch (System.Exception) { return true; }
            }
        }
    }
}
