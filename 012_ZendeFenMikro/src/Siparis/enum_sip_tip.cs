namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// SIPARISLER.sip_tip: 0 talep (alınan / satış siparişi), 1 temin (verilen / alış siparişi).
/// </summary>
public enum enum_sip_tip
{
    Talep = 0,
    Temin = 1,

    Satis = Talep,
    Teklif = Temin,
    Siparis = Temin,
}
