/*
 * Decides whether the batch label is shown: the local parameter must read true and the remote
 * KarariOku decision must allow it.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar;

public static class PartiEtiketiDurum
{
    public const string KapatmaBayragi = "parti_etiketi_kapat";

    public static Func<bool>? KarariOku;

    public static bool UzaktanAcik
    {
        get
        {
            try
            {
                // No delegate, or an exception from it, leaves the remote side on.
                return KarariOku?.Invoke() ?? true;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }

    public static bool Acik(Parametreler? p)
    {
        if (p == null)
            return false;
        // A missing parameter or a null boolean gives false, unlike the remote check, which
        // defaults to true.
        bool? mikroAcik = p._GetParametre("PartiSevkKalanEtiketiAktif")?._GetBoolean;
        if (mikroAcik != true)
            return false;
        return UzaktanAcik;
    }
}
