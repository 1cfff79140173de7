/*
 * Satis 0, Alis 1, Diger 2; SATIS is an alias of Satis.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_SatisAlis
    {
        Satis,
        Alis,
        Diger,

        SATIS = Satis
    }
}
