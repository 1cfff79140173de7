/*
 * Exposes the AlinanTeklifCagirmaData list and line queries through the async repository
 * interface. Each call checks cancellation, opens a connection from the factory, runs the query
 * synchronously and returns an already completed task. The scope given at construction goes to
 * every query.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql
{
    public class AlinanTeklifCagirmaSqlRepository : IAlinanTeklifCagirmaRepository
    {
        private readonly ISqlConnectionFactory _factory;
        /// <summary>
        /// May be null. It is forwarded unchanged to both queries.
        /// </summary>
        private readonly TeklifKapsami? _kapsam;

        public AlinanTeklifCagirmaSqlRepository(
            ISqlConnectionFactory factory,
            TeklifKapsami? kapsam = null)
        {
            _factory = factory;
            _kapsam = kapsam;
        }

        public Task<List<TeklifCagirmaListItem>> TekliflerAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default)
        {
            // The token is checked only here and is not passed to the query, so cancellation after
            // this point has no effect.
            ct.ThrowIfCancellationRequested();
            using var cn = _factory.CreateOpenConnection();
            // A null request is replaced by a default one. The list is fully built before the
            // connection is disposed at method exit.
            return Task.FromResult(AlinanTeklifCagirmaData.Teklifler(
                cn,
                istek ?? new TeklifCagirmaIstegi(),
                _kapsam));
        }

        public Task<List<TeklifCagirmaSatiri>> SatirlarAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var cn = _factory.CreateOpenConnection();
            return Task.FromResult(AlinanTeklifCagirmaData.Satirlar(
                cn,
                istek ?? new TeklifCagirmaIstegi(),
                _kapsam));
        }
    }
}
