/*
 * Quantity formula step: 0 means no operation, then multiply, divide, add and subtract take 1 to
 * 4.
 */
namespace ZendeFen.Mikro.Enumler;
public enum enum_formul_miktar_islem_tipi
{
    islem_yapma,
    carp,
    bol,
    topla,
    cikart,
}
