/*
 * Exposes RaporHareketsizCarilerData through IRaporHareketsizCarilerRepository. Each call opens a
 * fresh connection from the injected factory and disposes of it on return. The list is fully built
 * before disposal, so callers never hold an open reader.
 */
using ZendeFen.Mikro.Rapor.HareketsizCariler;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Rapor.HareketsizCariler altbilesenininin SQL Server sorgularini sarmalayan satir modulu.
    /// </summary>
    public class RaporHareketsizCarilerSqlRepository : IRaporHareketsizCarilerRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public RaporHareketsizCarilerSqlRepository(ISqlConnectionFactory factory)
        {
            // A null factory fails at construction rather than at the first query.
            _factory = factory ?? throw new ArgumentNullException(nameof(factory));
        }

        public List<RaporHareketsizCariler> GetHareketsizCariler(string cariPersonelKodu, bool eskiDavranis)
        {
            using (var connection = _factory.CreateOpenConnection())
            {
                return RaporHareketsizCarilerData.GetHareketsizCariler(connection, cariPersonelKodu, eskiDavranis);
            }
        }

        public List<RaporHareketsizCariler> GetHareketsizCarilerTarihli(string cariPersonelKodu, DateTime baslangic, DateTime bitis)
        {
            using (var connection = _factory.CreateOpenConnection())
            {
                return RaporHareketsizCarilerData.GetHareketsizCarilerTarihli(connection, cariPersonelKodu, baslangic, bitis);
            }
        }

        /// <summary>
        /// The interface has no switch for the old query, so it takes the default one (the fast
        /// query, as when HareketsizCariHizliSorguKapat is not set).
        /// </summary>
        public Task<List<RaporHareketsizCariler>> GetHareketsizCarilerAsync(string cariPersonelKodu, CancellationToken ct = default)
        {
            // The query runs synchronously on the calling thread; the token is checked only before
            // it starts and cannot stop a query already running.
            ct.ThrowIfCancellationRequested();
            // Passing false means a query error propagates to the caller instead of returning an
            // empty list.
            return Task.FromResult(GetHareketsizCariler(cariPersonelKodu, false));
        }

        public Task<List<RaporHareketsizCariler>> GetHareketsizCarilerTarihliAsync(
            string cariPersonelKodu, DateTime baslangic, DateTime bitis, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            return Task.FromResult(GetHareketsizCarilerTarihli(cariPersonelKodu, baslangic, bitis));
        }
    }
}
