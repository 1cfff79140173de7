/*
 * Looks up the unit cost of each requested stock code through StokData.GetStokMaliyet, using the
 * request's calculation mode, and returns the costs keyed by code. All lookups share one
 * connection, and the result comes back as an already completed task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// İstenen stokların birim maliyetleri, kullanıcının hesaplama şekliyle
    /// (<see cref="StokData.GetStokMaliyet"/>).
    /// </summary>
    public class StokMaliyetSqlRepository : IStokMaliyetRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public StokMaliyetSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<StokMaliyetSonucu> GetAsync(StokMaliyetIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var maliyetler = new Dictionary<string, double>();
            // A null request becomes an empty code list, so an empty map is returned without
            // opening a connection. When the count is positive the request is therefore non-null,
            // which is why istek! below holds. A code listed twice is looked up twice, and the
            // later value overwrites the earlier one.
            var kodlar = istek?.StokKodlari ?? new List<string>();
            if (kodlar.Count > 0)
            {
                using var conn = _factory.CreateOpenConnection();
                foreach (string kod in kodlar)
                    maliyetler[kod] = StokData.GetStokMaliyet(conn, kod, istek!.HesaplamaSekli);
            }
            return Task.FromResult(new StokMaliyetSonucu { Maliyetler = maliyetler });
        }
    }
}
