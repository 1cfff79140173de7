namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// STOK_HAREKETLERI.sth_nakliyedurumu of a transport slip line.
/// </summary>
public enum enum_sth_nakliyedurumu
{
    Yolda = 0,
    TeslimEdildi = 1,
}
