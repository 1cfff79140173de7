/*
 * Names the numbers stored as an order's state.
 */
namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// SIPARISLER.sip_durumu.
/// </summary>
public enum enum_sip_durumu
{
    /// <summary>
    /// Explicit values must equal the stored column numbers.
    /// </summary>
    Acik = 0,
    Kapali = 1,
    Onayli = 2,
}
