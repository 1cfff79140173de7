/*
 * Two members with implicit values: Gosterme 0 and Tutar 1.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_stok_envanter_tutar_secenekleri
    {
        Gosterme,
        Tutar
    }
}
