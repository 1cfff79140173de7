/*
 * Reads two settings from Parametreler. A null p or a missing parameter yields false and an empty
 * code, and only an integer 1 counts as true.
 */
namespace ZendeFen.Mikro.CariHesaplar
{
    public static class CariOkumaKurali
    {
        public static bool AdresTemsilciyeGoreMi(ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
        {
            return p?._GetParametre("TemsilciCariKartMiAdresMi")?._GetInt == 1;
        }

        public static string TemsilciKodu(ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
        {
            return p?._GetParametre("CariPersonelKodu")?._GetString ?? "";
        }
    }
}
