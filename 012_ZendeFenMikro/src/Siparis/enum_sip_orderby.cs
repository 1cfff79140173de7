namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// Sort order of an order list.
/// </summary>
public enum enum_sip_orderby
{
    SiparisTarihi,
    TeslimTarihi,
    SeriSira,
}
