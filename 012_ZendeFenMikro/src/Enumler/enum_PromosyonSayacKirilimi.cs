/*
 * Promotion counter breakdown levels, numbered explicitly from 0 to 4.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_PromosyonSayacKirilimi
{
    Cari = 0,
    Temsilci = 1,
    Bolge = 2,
    Sektor = 3,
    Grup = 4
}
