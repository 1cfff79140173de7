/*
 * Defines three fixed-value states; an unset value defaults to Gecti, zero.
 */
namespace ZendeFen.Mikro.AppCore;

public enum EvrakCariKapisiDurumu
{
    Gecti = 0,
    Reddedildi = 1,
    BayrakOkunamadi = 2,
}
