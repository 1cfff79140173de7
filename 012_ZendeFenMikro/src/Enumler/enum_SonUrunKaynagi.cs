/*
 * Final product source: order (0) or proforma (1).
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_SonUrunKaynagi
{
    Siparis,
    Proforma,
}
