/*
 * Defines six states numbered zero to five; an unset value equals SaticiYok.
 */
namespace ZendeFen.Mikro.AppCore;

public enum IhracatSaticisiDurumu
{
    SaticiYok = 0,
    AyniCari = 1,
    Gecti = 2,
    CariDegisemez = 3,
    Reddedildi = 4,
    BayrakOkunamadi = 5,
}
