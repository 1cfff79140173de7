/*
 * Five members numbered 0 to 4, TumStoklar first.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_stok_arama_secenekleri
    {
        TumStoklar,
        Esittir,
        IleBaslar,
        Icerir,
        TanimliOlan
    }
}
