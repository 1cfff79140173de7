/*
 * Account staff roles, numbered explicitly from 0 to 2.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_Cari_Personel_Tip
{
    SaticiEleman = 0,
    SatinAlmaci = 1,
    DigerEleman = 2
}
