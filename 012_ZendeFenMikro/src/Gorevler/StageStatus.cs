namespace ZendeFen.Mikro.Gorevler;

/// <summary>
/// Byte-backed and starting at 1; values are not in lifecycle order.
/// </summary>
public enum StageStatus : byte
{
    Beklemede = 1,
    Aktif = 2,
    Tamamlandi = 3,
    Atlandi = 4,      // Gerekmediği için geçildi
    Devralindi = 5,
    Yapiliyor = 6,
    Duraklatildi = 7,

    // Names callers use for the states above (same value).
    Completed = Tamamlandi,
    Skipped = Atlandi,
}
