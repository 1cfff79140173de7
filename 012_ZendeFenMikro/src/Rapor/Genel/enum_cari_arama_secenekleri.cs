/*
 * Five members numbered 0 to 4, TumCariler first.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_cari_arama_secenekleri
    {
        TumCariler,
        Esittir,
        IleBaslar,
        Icerir,
        TanimliOlan
    }
}
