/*
 * Opens one connection for a whole batch of price rows and passes the batch to
 * FiyatTopluData.Getir. The connection is disposed when the call returns, and the returned task
 * has already completed.
 */
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    // FiyatToplu — birden çok stok satırının fiyatının tek bağlantıda okunması.
    public class FiyatTopluSqlRepository : IFiyatTopluRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public FiyatTopluSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<FiyatTopluSonucu> GetFiyatlarAsync(FiyatTopluIstegi istek, System.Threading.CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            // Normalizing and checking here means an empty request never opens a connection. Getir
            // repeats the same check.
            istek = (istek ?? new FiyatTopluIstegi()).Normalize();
            if (istek.Satirlar.Count == 0 || istek.FiyatKaynaklari.Count == 0)
                return Task.FromResult(new FiyatTopluSonucu());

            using SqlConnection connection = _factory.CreateOpenConnection();
            return Task.FromResult(FiyatTopluData.Getir(connection, istek, ct));
        }
    }
}
