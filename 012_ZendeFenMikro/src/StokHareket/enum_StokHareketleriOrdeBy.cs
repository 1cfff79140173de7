namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// Sort order of the stock movement lines of a document.
/// </summary>
public enum enum_StokHareketleriOrdeBy
{
    SatirNo,
    AnaAltGrup,
    MarkaKodu,
    ReyonKodu,
    UreticiKodu,
}
