/*
 * Runs the IskontoGruplariMssql query text on a fresh connection and turns the first column of
 * each row into a GenelListe whose two arguments are the same code. The list comes back in an
 * already-completed Task.
 */
using Microsoft.Data.SqlClient;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Core;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;

using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary> SQL Server <see cref="ICariIskontoGrupRepository"/> — İsk_Kod_No DISTINCT temel seti. </summary>
    public class CariIskontoGrupSqlRepository : ICariIskontoGrupRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public CariIskontoGrupSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<List<GenelListe>> GetIskontoGruplariAsync(CancellationToken ct = default)
        {
            // Cancellation is checked only once, before the connection opens; the reader loop does
            // not observe the token.
            ct.ThrowIfCancellationRequested();
            List<GenelListe> list = new List<GenelListe>();
            using (SqlConnection conn = _factory.CreateOpenConnection())
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = CariIskontoGrupSorgulari.IskontoGruplariMssql();
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        // A database NULL becomes an empty string before SkalarDeger.Metin is
                        // reached, so a null code still adds an entry with empty text rather than
                        // being skipped.
                        string kod = reader.IsDBNull(0) ? "" : SkalarDeger.Metin(reader.GetValue(0), "");
                        list.Add(new GenelListe(kod, kod));
                    }
            }
            return Task.FromResult(list);
        }
    }
}
