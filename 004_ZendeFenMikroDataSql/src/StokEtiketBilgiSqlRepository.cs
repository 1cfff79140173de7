/*
 * Builds the label details for one stock code on a single open SQL connection: a domestic/foreign
 * flag, an origin text, and one price-change date per requested price list. Flags on the request
 * decide which of these queries run, and each query is bound to the same stock code. All database
 * work runs synchronously inside GetEtiketBilgileriAsync, and the filled result is returned as an
 * already-completed task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public class StokEtiketBilgiSqlRepository : IStokEtiketBilgiRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public StokEtiketBilgiSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Cancellation is checked once, before any query. A null or empty request returns a blank
        /// result without opening a connection.
        /// </summary>
        public Task<StokEtiketBilgileri> GetEtiketBilgileriAsync(StokEtiketBilgiIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var sonuc = new StokEtiketBilgileri();
            if (istek == null || istek.Bos())
            {
                return Task.FromResult(sonuc);
            }

            // A null stock code is bound as an empty string.
            string stokKodu = istek.StokKodu ?? "";
            // This one connection serves every lookup, including each TarihOku call, and is
            // disposed when the block ends.
            using (SqlConnection conn = _factory.CreateOpenConnection())
            {
                if (istek.YerliYabanciIstensin)
                {
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = StokEtiketSorgulari.YerliYabanciMssql();
                        cmd.Parameters.AddWithValue("@sto_kod", stokKodu);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // If several rows come back, the value from the last row wins. With no
                            // rows, the result field keeps whatever value it had when constructed.
                            while (reader.Read())
                            {
                                sonuc.YerliYabanci = SQL.GetSafeInt16(reader, 0);
                            }
                        }
                    }
                }

                if (istek.MenseiIstensin)
                {
                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = StokEtiketSorgulari.MenseiMssql();
                        cmd.Parameters.AddWithValue("@sto_kod", stokKodu);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                sonuc.Mensei = SQL.GetSafeString(reader, 0);
                            }
                        }
                    }
                }

                // Each list number gets its own query. For example, lists {1, 3} run two queries
                // and write two dates, each keyed by its list number.
                if (istek.FiyatDegisiklikListeNolari != null)
                {
                    foreach (int listeNo in istek.FiyatDegisiklikListeNolari)
                    {
                        sonuc.TarihYaz(listeNo, TarihOku(conn, stokKodu, listeNo, istek.DepoNo, istek.OdemePlani));
                    }
                }
            }

            return Task.FromResult(sonuc);
        }

        /// <summary>
        /// Returns the TarihVarsayilani default when the query yields no rows, otherwise the date
        /// from the last row read. The payment plan both selects the query text and is bound as a
        /// parameter.
        /// </summary>
        private static DateTime TarihOku(SqlConnection conn, string stokKodu, int listeNo, int depoNo, int odemePlani)
        {
            DateTime sonuc = StokEtiketSorgulari.TarihVarsayilani();
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = StokEtiketSorgulari.FiyatDegisiklikTarihiMssql(odemePlani);
                cmd.Parameters.AddWithValue("@sto_kod", stokKodu);
                cmd.Parameters.AddWithValue("@fiyatlistesirano", listeNo);
                cmd.Parameters.AddWithValue("@depo", depoNo);
                cmd.Parameters.AddWithValue("@sfiyat_odemeplan", odemePlani);
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        sonuc = SQL.GetSafeDateTime(reader, 0);
                    }

                    return sonuc;
                }
            }
        }
    }
}
