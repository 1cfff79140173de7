/*
 * Answers stock position flag requests with an empty result object and never queries the database.
 * The cancellation check is the only work done.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Stok pozisyon bayrakları. <see cref="StokPozisyonBayrakSonucu"/> alan taşımadığından okunacak
    /// bir şey yoktur; veritabanına gidilmez.
    /// </summary>
    public class StokPozisyonBayrakSqlRepository : IStokPozisyonBayrakRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public StokPozisyonBayrakSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<StokPozisyonBayrakSonucu> GetAsync(StokPozisyonBayrakIstegi istek, CancellationToken ct = default)
        {
            // The method is not async, so a cancelled token throws straight to the caller rather
            // than producing a faulted task.
            ct.ThrowIfCancellationRequested();
            return Task.FromResult(new StokPozisyonBayrakSonucu());
        }
    }
}
