/*
 * Defines four fixed-value decisions numbered zero to three; default is Gecti.
 */
namespace ZendeFen.Mikro.AppCore;

public enum EvrakKayitKararTuru
{
    Gecti = 0,
    Vazgecildi = 1,
    Durduruldu = 2,
    Reddedildi = 3,
}
