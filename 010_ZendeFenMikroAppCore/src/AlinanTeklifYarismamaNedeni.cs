/*
 * Defines six reasons numbered zero to five; default value is Yarisir.
 */
namespace ZendeFen.Mikro.AppCore;

public enum AlinanTeklifYarismamaNedeni
{
    Yarisir = 0,
    SipariseDondu = 1,
    Kapatildi = 2,
    MiktarYok = 3,
    FiyatYok = 4,
    KurYok = 5,
}
