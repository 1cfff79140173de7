/*
 * Seven members numbered 0 to 6, with Stok first and Depo last.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_stok_envanter_gruplandirma_secenekleri
    {
        Stok,
        StokAnaGrubu,
        StokUretici,
        StokMarka,
        StokReyon,
        StokKategori,
        Depo
    }
}
