/*
 * Gates the rack warehouse rule behind a remote switch. While it is on, the rack list's warehouse
 * comes from EvrakDepoKurali.StokDepoNo; otherwise the header warehouse is used as is.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar;

public static class RafDepoKuraliDurum
{
    public const string KapatmaBayragi = "raf_depo_kurali_kapat";

    public static Func<bool>? KarariOku;

    public static bool Acik
    {
        get
        {
            try
            {
                // A missing delegate or one that throws leaves the rule on.
                return KarariOku?.Invoke() ?? true;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }

    public static int RafListesiDepoNo(int baslikDepoNo, Parametreler? p)
    {
        if (!Acik)
            return baslikDepoNo;
        return EvrakDepoKurali.StokDepoNo(baslikDepoNo, p);
    }
}
