/*
 * Looks up the code a customer uses for a stock by opening a connection from the factory and
 * passing it to StokData.GetMultiKod. The lookup runs synchronously, so the connection is disposed
 * only after the result is in hand, and the value comes back as an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>Carinin stok için kullandığı kod; tanım yoksa "".</summary>
    public class MultiKodSqlRepository : IMultiKodRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public MultiKodSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<string> GetMultiKodAsync(string cariKodu, string stokKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(StokData.GetMultiKod(conn, cariKodu, stokKodu));
        }
    }
}
