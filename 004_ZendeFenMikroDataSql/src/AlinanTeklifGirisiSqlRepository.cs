/*
 * Exposes the AlinanTeklifTanimData list and open calls behind async-shaped methods. Each call
 * runs synchronously on a freshly opened connection, which is disposed on return, and returns a
 * completed task.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql
{
    public class AlinanTeklifGirisiSqlRepository : IAlinanTeklifGirisiRepository
    {
        private readonly ISqlConnectionFactory _factory;
        /// <summary>
        /// Used only when opening a single card in TanimAcAsync, not for the list query.
        /// </summary>
        private readonly int _mikroKullaniciNo;

        public AlinanTeklifGirisiSqlRepository(ISqlConnectionFactory factory, int mikroKullaniciNo)
        {
            _factory = factory;
            _mikroKullaniciNo = mikroKullaniciNo;
        }

        public Task<List<AlinanTeklifTanimKarti>> TanimlarAsync(
            AlinanTeklifTanimIstegi istek,
            CancellationToken ct = default)
        {
            // Cancellation is checked once before connecting, and the token is not forwarded to
            // the query.
            ct.ThrowIfCancellationRequested();
            using var cn = _factory.CreateOpenConnection();
            return Task.FromResult(AlinanTeklifTanimData.Tanimlar(cn, istek ?? new AlinanTeklifTanimIstegi()));
        }

        public Task<AlinanTeklifTanimKarti> TanimAcAsync(
            AlinanTeklifTanimAcIstegi istek,
            CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var cn = _factory.CreateOpenConnection();
            // A null request becomes a default request, so Ac never receives null.
            return Task.FromResult(AlinanTeklifTanimData.Ac(
                cn,
                istek ?? new AlinanTeklifTanimAcIstegi(),
                _mikroKullaniciNo));
        }
    }
}
