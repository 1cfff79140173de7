namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Which stock field a stock list is narrowed by; TumStoklar is zero and means no narrowing.
/// </summary>
public enum enum_StokListelemeSecenekleri
{
    TumStoklar,
    AnaGrup,
    Kategori,
    Marka,
    Reyon,
    Sektor,
    Uretici,
}
