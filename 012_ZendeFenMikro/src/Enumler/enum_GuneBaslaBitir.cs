/*
 * Day start (0) or day end (1); Basla is an alias of 0.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_GuneBaslaBitir
{
    GuneBasla,
    GunuBitir,

    Basla = GuneBasla
}
