namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// Delivery state filter of an order list.
/// </summary>
public enum siparis_teslim_durumu
{
    Hepsi,
    Bekleyenler,
    Tamamlananlar,
}
