/*
 * Fifteen members with implicit values, Stok 0 through Depo 14, so Stok is the type's default.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_gruplandirma_secenekleri
    {
        Stok,
        Cari,
        Temsilci,
        Ay,
        Gun,
        Proje,
        SorumlulukMerkezi,
        StokAnaGrubu,
        StokUretici,
        StokMarka,
        StokReyon,
        StokKategori,
        CariBolge,
        CariGrup,
        Depo
    }
}
