/*
 * Gives names to the account-kind codes 0 to 12, plus one alias that reuses an existing value.
 */
namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// CARI_HESAP_HAREKETLERI.cha_cari_cins, whose account the movement is on.
/// </summary>
public enum enum_cha_cari_cins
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
    DonemselHizmetimiz = 12,

    /// <summary>
    /// CARI_GENEL equals Carimiz (0), so either name may come back from ToString.
    /// </summary>
    CARI_GENEL = Carimiz,
}
