/*
 * Document warehouse role: source (0), transport (1), target (2).
 */
namespace ZendeFen.Mikro.Evraklar;

public enum EvrakDepoAlani
{
    Kaynak = 0,
    Nakliye = 1,
    Hedef = 2,
}
