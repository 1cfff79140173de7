/*
 * Two members with implicit values: Tahsilat 0 and Odeme 1.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_rapor_tahsilat_odeme
    {
        Tahsilat,
        Odeme
    }
}
