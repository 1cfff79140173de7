/*
 * Implements IFiyatListesiRepository on top of FiyatListesiData. Each call opens a connection from
 * the injected factory, runs synchronously and returns an already completed task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public class FiyatListesiSqlRepository : IFiyatListesiRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public FiyatListesiSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Cancellation is checked only before the connection opens. The price list is read
        /// completely before the using declaration disposes the connection.
        /// </summary>
        public Task<FiyatListesi> GetFiyatListesiAsync(int sflSirano, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(FiyatListesiData.GetFiyatListesi(conn, sflSirano));
        }

        /// <summary>
        /// Same pattern as the single-list call, returning the general list of price lists from
        /// FiyatListesiData.
        /// </summary>
        public Task<List<GenelListe>> GetFiyatListeleriAsync(CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(FiyatListesiData.GetFiyatListesiGenelList(conn));
        }
    }
}
