namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// STOK_HAREKETLERI.sth_normal_iade: 0 normal, 1 iade.
/// </summary>
public enum enum_sth_normal_iade
{
    Normal = 0,
    Iade = 1,
}
