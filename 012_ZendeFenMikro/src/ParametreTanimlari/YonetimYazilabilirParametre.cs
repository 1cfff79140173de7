/*
 * Immutable description of one admin-writable parameter: its name, display name, group label,
 * value type and length cap, where 0 makes DegerGecerli use its own default.
 */
namespace ZendeFen.Mikro.ParametreTanimlari;

public sealed class YonetimYazilabilirParametre
{
    public string Ad { get; }
    public string GorunenAd { get; }
    public string Grup { get; }
    public YonetimYazTip Tip { get; }
    public int MaxUzunluk { get; }

    public YonetimYazilabilirParametre(string ad, string gorunenAd, string grup, YonetimYazTip tip, int maxUzunluk = 0)
    {
        Ad = ad;
        GorunenAd = gorunenAd;
        Grup = grup;
        Tip = tip;
        MaxUzunluk = maxUzunluk;
    }
}
