/*
 * Implements the offer report repository by opening a new connection from the factory for each
 * call and delegating to TeklifRaporuData, with the constructor's scope applied to every call.
 * Work runs synchronously and a completed task is returned.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Data.Sql
{
    public class TeklifRaporuSqlRepository : ITeklifRaporuRepository
    {
        private readonly ISqlConnectionFactory _factory;
        private readonly TeklifKapsami _kapsam;

        public TeklifRaporuSqlRepository(ISqlConnectionFactory factory, TeklifKapsami kapsam = null)
        {
            _factory = factory;
            _kapsam = kapsam;
        }

        public Task<List<TeklifRaporSatiri>> ListeAsync(TeklifRaporuIstegi istek, CancellationToken ct = default)
        {
            // Cancellation is checked only once, before the connection opens.
            ct.ThrowIfCancellationRequested();
            using (var cn = _factory.CreateOpenConnection())
            {
                // The list is fully read before the connection is disposed.
                return Task.FromResult(TeklifRaporuData.Liste(cn, istek ?? new TeklifRaporuIstegi(), _kapsam));
            }
        }

        public Task<TeklifRaporOzeti> OzetAsync(TeklifRaporuIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using (var cn = _factory.CreateOpenConnection())
            {
                return Task.FromResult(TeklifRaporuData.Ozet(cn, istek ?? new TeklifRaporuIstegi(), _kapsam));
            }
        }
    }
}
