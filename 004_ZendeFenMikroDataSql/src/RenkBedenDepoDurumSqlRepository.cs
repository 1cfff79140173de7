/*
 * Returns the per-size warehouse quantities of one stock item in one warehouse. The query text is
 * chosen by the Mikro version derived from the connected database's name. Each result row maps to
 * a BEDEN_HAREKETLERI that holds only the size number and the quantity.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Data.Sql
{
    public class RenkBedenDepoDurumSqlRepository : IRenkBedenDepoDurumRepository
    {
        private readonly ISqlConnectionFactory _factory;
        public RenkBedenDepoDurumSqlRepository(ISqlConnectionFactory factory) { _factory = factory; }

        public Task<List<BEDEN_HAREKETLERI>> GetHepsiAsync(string stokKodu, int depoNo, CancellationToken ct = default)
        {
            // Cancellation is checked once, before the connection opens; the query itself runs
            // without the token.
            ct.ThrowIfCancellationRequested();
            var liste = new List<BEDEN_HAREKETLERI>();
            using var conn = _factory.CreateOpenConnection();
            // The version number comes from the opened connection's database name and selects
            // which SQL variant is run.
            int v = MikroUtility.GetMikroVersiyon(conn.Database);
            using var cmd = conn.CreateCommand();
            cmd.CommandText = RenkBedenDepoDurumSorgulari.DepoDurumuHepsiMssql(v);
            // A null stock code is sent as an empty string.
            cmd.Parameters.AddWithValue("@stok_kodu", stokKodu ?? "");
            cmd.Parameters.AddWithValue("@depo", depoNo);
            using var rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                liste.Add(new BEDEN_HAREKETLERI
                {
                    BdnHar_BedenNo = SQL.GetSafeInt32(rd, 0),  /* 0:beden no                                  */
                    BdnHar_HarGor  = SQL.GetSafeDouble(rd, 1) /* 1:depo durumu (Miktar)                      */
                });
            }
            return Task.FromResult(liste);
        }
    }
}
