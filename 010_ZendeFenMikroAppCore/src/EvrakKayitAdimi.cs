/*
 * Enumerates twelve steps numbered zero to eleven; Yok, zero, is the default value.
 */
namespace ZendeFen.Mikro.AppCore;

public enum EvrakKayitAdimi
{
    Yok = 0,
    Karsilama = 1,
    Promosyon = 2,
    VirmanFarki = 3,
    SiparisCari = 4,
    UretimPlanAsimi = 5,
    Risk = 6,
    Tutar = 7,
    ZorunluAlan = 8,
    MinimumFiyat = 9,
    Muhur = 10,
    HostEkDenetimi = 11,
}
