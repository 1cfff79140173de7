/*
 * Reads balances, and on request uninvoiced dispatch totals, for many current accounts over one
 * open connection, filling a single result object. GetToplu builds the IN list once and shares it
 * between both queries. When no account codes remain after normalizing, it returns an empty result
 * without touching the database. Each reader logs its own failure through telemetry and swallows
 * it. A failed query therefore leaves its list empty or partly filled, while the other query still
 * runs.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public static class CariBakiyeTopluData
    {
        public static CariBakiyeTopluSonucu GetToplu(SqlConnection openedconnection, CariBakiyeTopluIstegi istek)
        {
            var sonuc = new CariBakiyeTopluSonucu();
            // A null request is replaced with a default one so that Normalize is never called on
            // null.
            istek = (istek ?? new CariBakiyeTopluIstegi()).Normalize();
            if (istek.CariKodlari.Count == 0)
                return sonuc;

            var inListesi = istek.InListesi();
            BakiyeleriOku(openedconnection, istek, inListesi, sonuc);

            if (istek.IrsaliyelerIstensin)
                IrsaliyeleriOku(openedconnection, istek, inListesi, sonuc);

            return sonuc;
        }

        private static void BakiyeleriOku(SqlConnection conn,
            CariBakiyeTopluIstegi istek, string inListesi, CariBakiyeTopluSonucu sonuc)
        {
            try
            {
                using var cmd = conn.CreateCommand();
                cmd.CommandText = CariBakiyeTopluSorgulari.Bakiyeler(istek.OzetTablodanOku, inListesi);

                using var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    var cariKodu = reader.GetSafeString(0);
                    var grupNo   = reader.GetSafeInt32(1);
                    // Rows with no account code, or with a group outside 0 to 2, are dropped. For
                    // example, group 3 is skipped while groups 0, 1 and 2 are kept.
                    if (string.IsNullOrEmpty(cariKodu) || grupNo < 0 || grupNo > 2)
                        continue;
                    sonuc.Bakiyeler.Add(new CariBakiyeSatiri
                    {
                        CariKodu = cariKodu,
                        GrupNo   = grupNo,
                        Bakiye   = reader.GetSafeDouble(2)
                    });
                }
            }
            catch (Exception exp)
            {
                SenkronTelemetri.Hata("cari_bakiye_toplu_okunamadi", exp, "CARI_HESAP_HAREKETLERI");
            }
        }

        private static void IrsaliyeleriOku(SqlConnection conn,
            CariBakiyeTopluIstegi istek, string inListesi, CariBakiyeTopluSonucu sonuc)
        {
            try
            {
                // The column check picks both the query text and the type of @faturasiz, so the
                // two always match. The value is Guid.Empty when the column is found and integer 0
                // otherwise.
                var faturaAlaniGuidMi = FaturaAlaniGuidMi(conn);
                using var cmd = conn.CreateCommand();
                cmd.CommandText = CariBakiyeTopluSorgulari.Irsaliyeler(faturaAlaniGuidMi, inListesi);
                if (faturaAlaniGuidMi)
                    cmd.Parameters.AddWithValue("@faturasiz", Guid.Empty);
                else
                    cmd.Parameters.AddWithValue("@faturasiz", 0);

                using var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    var cariKodu = reader.GetSafeString(0);
                    if (string.IsNullOrEmpty(cariKodu)) continue;
                    sonuc.Irsaliyeler.Add(new CariIrsaliyeSatiri
                    {
                        CariKodu   = cariKodu,
                        DovizCinsi = reader.GetSafeInt32(1),
                        Tutar      = reader.GetSafeDouble(2)
                    });
                }
            }
            catch (Exception exp)
            {
                SenkronTelemetri.Hata("cari_faturalasmamis_irsaliye_toplu_okunamadi", exp, "STOK_HAREKETLERI");
            }
        }

        private static bool FaturaAlaniGuidMi(SqlConnection conn)
        {
            try
            {
                using var cmd = conn.CreateCommand();
                cmd.CommandText = @"
SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS
WHERE TABLE_NAME='STOK_HAREKETLERI' AND COLUMN_NAME='sth_fat_uid'";
                // Counts matching rows in the schema view, so true means STOK_HAREKETLERI has an
                // sth_fat_uid column. A null scalar counts as zero.
                return Convert.ToInt32(cmd.ExecuteScalar() ?? 0) > 0;
            }
            catch (Exception exp)
            {
                SenkronTelemetri.Hata("sth_fat_uid_semasi_okunamadi", exp, "STOK_HAREKETLERI");
                // When the schema read fails, the error is logged and the GUID form is assumed.
                return true;
            }
        }
    }
}
