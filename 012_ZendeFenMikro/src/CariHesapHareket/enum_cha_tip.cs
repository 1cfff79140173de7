/*
 * Movement sides: Borc is 0, Alacak 1 and BorcVeAlacak 2, and the uppercase names are aliases of
 * the first two.
 */
namespace ZendeFen.Mikro.CariHesapHareket;
public enum enum_cha_tip
{
    Borc,
    Alacak,
    BorcVeAlacak,
    BORC = Borc,
    ALACAK = Alacak,
}
