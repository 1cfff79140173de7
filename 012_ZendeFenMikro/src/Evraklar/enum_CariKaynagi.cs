/*
 * Two members with implicit values: Cari is 0 and Aday is 1.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_CariKaynagi
    {
        Cari,
        Aday
    }
}
