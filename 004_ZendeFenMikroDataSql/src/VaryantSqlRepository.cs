/*
 * Reads per-warehouse quantities of a stock code's variant combinations from SQL Server and
 * returns each row as five variant GUIDs plus a quantity. The async method actually runs
 * synchronously: it gets a connection from the injected factory, runs query text supplied by a
 * helper with two parameters, reads columns by position and wraps the list in a completed task.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Varyantlar;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Data.Sql
{
    public partial class VaryantSqlRepository : IVaryantRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public VaryantSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<IReadOnlyList<VaryantDepoDurum>> GetDepoDurumuAsync(string stokKod, int depoNo, CancellationToken ct = default)
        {
            // The token is checked only once, up front; the query itself runs without it and
            // cannot be cancelled midway.
            ct.ThrowIfCancellationRequested();

            var result = new List<VaryantDepoDurum>();

            // A null or empty stock code yields an empty list without opening any connection.
            if (string.IsNullOrEmpty(stokKod))
                return Task.FromResult<IReadOnlyList<VaryantDepoDurum>>(result);

            using var con = _factory.CreateOpenConnection();
            using var cmd = con.CreateCommand();

            // SQL Server syntax @paramName kullanıyoruz
            cmd.CommandText = VaryantDepoDurumSorgulari.DepoDurumuMssql();
            // These parameter names must match the placeholders in the query text returned by the
            // helper.
            cmd.Parameters.AddWithValue("@stok_kodu", stokKod);
            cmd.Parameters.AddWithValue("@depo", depoNo);

            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // Columns are read by ordinal, so the query must keep the five GUID columns first
                // and the quantity sixth.
                result.Add(new VaryantDepoDurum
                {
                    // 0: VBag_Guid1
                    VBag_Guid1 = SQL.GetSafeGuid(reader, 0),
                    // 1: VBag_Guid2
                    VBag_Guid2 = SQL.GetSafeGuid(reader, 1),
                    // 2: VBag_Guid3
                    VBag_Guid3 = SQL.GetSafeGuid(reader, 2),
                    // 3: VBag_Guid4
                    VBag_Guid4 = SQL.GetSafeGuid(reader, 3),
                    // 4: VBag_Guid5
                    VBag_Guid5 = SQL.GetSafeGuid(reader, 4),
                    // 5: Miktar
                    Miktar = SQL.GetSafeDouble(reader, 5)
                });
            }

            return Task.FromResult<IReadOnlyList<VaryantDepoDurum>>(result);
        }
    }
}
