using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public static class EvrakStokHareketData
    {
        /// <summary>
        /// Faturaları temsil eden stok hareketlerini döndürür.
        /// Mikro versiyonuna göre FaturaRecNo veya FaturaGuid kolonu üzerinden filtreleme yapar.
        /// </summary>
        public static List<STOK_HAREKETLERI> GetFaturaHareketleri(SqlConnection openedconnection, EvrakStokHareketIstegi istek)
        {
            // The cast trusts istek.Siralama to hold a defined enum value; an undefined number
            // passes through unchanged to the query methods.
            var siralama = (enum_StokHareketleriOrdeBy)istek.Siralama;
            // The version is read from the database name of the open connection, so the connection
            // must already point at the Mikro company database.
            var mikroVersion = MikroUtility.GetMikroVersiyon(openedconnection.Database);

            // Mikro 15 ve altı FaturaRecNo, Mikro 16 ve sonrası FaturaGuid kolonu kullanır.
            if (mikroVersion <= 15)
            {
                return StokHareketleriData.GetStokHareketleriBySth_fat_recid_recno(openedconnection, istek.FaturaRecNo, siralama);
            }

            // Any version above 15 takes this path, so istek.FaturaRecNo is ignored here.
            return StokHareketleriData.GetStokHareketleriBySth_guid(openedconnection, istek.FaturaGuid, siralama);
        }
    }
}
