/*
 * Three levels with explicit values: Serbest 0, Uyar 1, Engelle 2.
 */
namespace ZendeFen.Mikro.Evraklar;

public enum enum_SarfAsimDavranisi
{
    Serbest = 0,

    Uyar = 1,

    Engelle = 2
}
