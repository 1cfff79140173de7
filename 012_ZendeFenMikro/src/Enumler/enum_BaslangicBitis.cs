/*
 * Picks the start (Baslangic, 0) or the end (Bitis, 1).
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_BaslangicBitis
{
    Baslangic,
    Bitis
}
