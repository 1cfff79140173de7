/*
 * Reports whether this feature is on by asking the optional KarariOku delegate; a missing delegate
 * or one that throws counts as on.
 */
namespace ZendeFen.Mikro.Evraklar;

public static class OtomatikMalFazlasiOrtakKolDurum
{
    public const string KapatmaBayragi = "otomatik_mf_ortak_kol_kapat";

    public static Func<bool>? KarariOku;

    public static bool Acik
    {
        get
        {
            try
            {
                return KarariOku?.Invoke() ?? true;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
