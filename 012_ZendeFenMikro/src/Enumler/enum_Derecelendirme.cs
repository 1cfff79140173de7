/*
 * Rating scale: 0 means unrated, and 1 to 5 rise from CokKotu to CokIyi.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_Derecelendirme
{
    Derecelendirilmemis = 0,
    CokKotu = 1,
    Kotu = 2,
    Normal = 3,
    Iyi = 4,
    CokIyi = 5
}
