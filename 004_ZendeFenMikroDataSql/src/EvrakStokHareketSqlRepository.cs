/*
 * Returns invoice stock movements by opening a connection from the injected factory and running
 * the version-aware query synchronously, then handing back its list as an already-completed task.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.StokHareket;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public class EvrakStokHareketSqlRepository : IEvrakStokHareketRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public EvrakStokHareketSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<List<STOK_HAREKETLERI>> GetFaturaHareketleriAsync(EvrakStokHareketIstegi istek, CancellationToken ct = default)
        {
            // Cancellation is checked only once, before the connection opens; the token is not
            // passed to the query.
            ct.ThrowIfCancellationRequested();

            using var openedconnection = _factory.CreateOpenConnection();

            var liste = EvrakStokHareketData.GetFaturaHareketleri(openedconnection, istek ?? new EvrakStokHareketIstegi());

            return Task.FromResult(liste);
        }
    }
}
