namespace ZendeFen.Mikro.Enumler;
/// <summary>
/// Tumu is -1, so the filter-all value never collides with Kendisi 0 or Musterisi 1.
/// </summary>
public enum enum_sck_imza
{
    Tumu = -1,
    Kendisi = 0,
    Musterisi = 1,

    // Names callers use for the sides above (same value).
    Lehtar = Kendisi,
    Kesideci = Musterisi
}
