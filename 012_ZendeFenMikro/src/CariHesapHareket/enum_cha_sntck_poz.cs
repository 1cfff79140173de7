namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// CARI_HESAP_HAREKETLERI.cha_sntck_poz, the position of a cheque or note.
/// </summary>
public enum enum_cha_sntck_poz
{
    Portfoyde = 0,
    Ciro = 1,
    Tahsilde = 2,
    Teminatta = 3,
    Odendi = 4,
    KismenOdendi = 5,
    OdenmediPortfoyde = 6,
    OdenmediIade = 7,
    IadeEdilen = 8,
    Icrada = 9,

    SNTCK_POZ_TAHSIL = Tahsilde,
}
