/*
 * Definition kinds, implicitly numbered 0 to 11; each later name is an alias of a Stok member.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_TanimTuru
{
    StokPaket,
    StokSektor,
    StokReyon,
    StokUretici,
    StokAltGrup,
    StokAnaGrup,
    StokMarka,
    BarkodEtiket,
    CariBolge,
    CariGrup,
    OdemePlani,
    StokModel,

    // Names callers use for the kinds above (same value).
    sectorKodu = StokSektor,
    Reyon = StokReyon,
    Uretici = StokUretici,
    AltGrupKodu = StokAltGrup,
    AnaGruplar = StokAnaGrup,
    Marka = StokMarka,
    /// <summary>
    /// modelKodu equals 11, because StokModel comes last, after the cari and payment plan kinds.
    /// </summary>
    modelKodu = StokModel
}
