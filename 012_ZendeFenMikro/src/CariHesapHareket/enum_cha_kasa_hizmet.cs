namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// CARI_HESAP_HAREKETLERI.cha_kasa_hizmet, the kind of the counter account (cha_kasa_hizkod).
/// </summary>
public enum enum_cha_kasa_hizmet
{
    Carimiz = 0,
    CariPersonelimiz = 1,
    Bankamiz = 2,
    Hizmetimiz = 3,
    Kasamiz = 4,
    Giderimiz = 5,
    MuhasebeHesabimiz = 6,
    Personelimiz = 7,
    Demirbasimiz = 8,
    IthalatDosyamiz = 9,
    FinansalSozlesmemiz = 10,
    KrediSozlesmemiz = 11,

    KH_DIGER = Carimiz,
}
