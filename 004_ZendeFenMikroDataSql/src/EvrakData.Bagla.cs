using System;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>Evrak bağlama: irsaliyenin satırları faturaya (sth_fat_uid) bağlanır.</summary>
    public static partial class EvrakData
    {
        /// <summary>
        /// İrsaliyenin (stok hareketli, faturası olmayan evrak) henüz faturalanmamış satırlarını aynı
        /// carinin faturasının cari satırına (cha_Guid) bağlar; bağlanan satır sayısını döner. Fatura
        /// bulunamazsa ya da tipler uymazsa hiçbir şey yazılmaz ve 0 döner.
        /// </summary>
        public static int EvrakBagla(SqlConnection openedconnection, SqlTransaction transaction,
            enum_GenelEvrakTipleri irsaliyeTipi, string irsaliyeSeri, int irsaliyeSira,
            enum_GenelEvrakTipleri faturaTipi, string faturaSeri, int faturaSira)
        {
            var irs = KimlikBul(irsaliyeTipi);
            if (irs.Tablo != EvrakTablosu.StokHareket || FaturaCariEvrakTipi(irsaliyeTipi) != null)
                return 0;
            if (!(FaturaCariEvrakTipi(faturaTipi) is int chaTip))
                return 0;
            var fatura = CariSatirlariniOku(openedconnection, transaction, chaTip, faturaSeri ?? "", faturaSira);
            if (fatura.Count == 0)
                return 0;
            using (var cmd = new SqlCommand(
                "UPDATE STOK_HAREKETLERI SET sth_fat_uid = @fat, sth_lastup_date = getdate() " +
                "WHERE sth_evraktip = @tip AND sth_evrakno_seri = @seri AND sth_evrakno_sira = @sira AND sth_cari_kodu = @cari " +
                "AND sth_fat_uid = @bos", openedconnection, transaction))
            {
                cmd.Parameters.AddWithValue("@fat", fatura[0].cha_Guid);
                cmd.Parameters.AddWithValue("@tip", irs.EvrakTip);
                cmd.Parameters.AddWithValue("@seri", irsaliyeSeri ?? "");
                cmd.Parameters.AddWithValue("@sira", irsaliyeSira);
                cmd.Parameters.AddWithValue("@cari", fatura[0].cha_kod ?? "");
                cmd.Parameters.AddWithValue("@bos", Guid.Empty);
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
