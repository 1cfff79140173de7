/*
 * Adapts the synchronous StokData stock-card routines to the async IStokRepository interface.
 * Every method checks the token, opens its own connection from the factory, passes it to one
 * StokData call and wraps the finished result in Task.FromResult. V17RenkBedenEsle is forwarded
 * only to the single and bulk reads.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Stok kartı okuma/kaydetme (<see cref="StokData"/> üzerinden). Okumalar eşzamanlıdır ve
    /// tamamlanmış görev döner; iptal yalnızca bağlantı açılmadan önce denetlenir.
    /// </summary>
    public class StokSqlRepository : IStokRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public StokSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        /// <summary>V17'de renk/beden takibinin karttaki kodlardan çıkarılması (varsayılan açık).</summary>
        public bool V17RenkBedenEsle { get; set; } = true;

        public Task<Stok?> GetStokAsync(string stokKodu, enum_toptan_perakende toptanPerakende, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            // The StokData call completes before Task.FromResult is built, so the connection is
            // open for the whole read and is disposed when the method returns.
            return Task.FromResult<Stok?>(StokData.GetStok(conn, stokKodu, toptanPerakende, V17RenkBedenEsle));
        }

        public Task<bool> KaydetAsync(Stok stok, int mikroKullaniciNo, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            // The save receives the Mikro user number, and its boolean outcome is returned as is.
            // V17RenkBedenEsle plays no part here.
            return Task.FromResult(StokData.StokKaydet(conn, stok, mikroKullaniciNo));
        }

        public Task<Dictionary<string, Stok>> GetStoklarTopluAsync(ICollection<string> stokKodlari, enum_toptan_perakende toptanPerakende, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            // All codes are read over this one connection, and the dictionary StokData builds is
            // returned unchanged.
            return Task.FromResult(StokData.GetStoklarToplu(conn, stokKodlari, toptanPerakende, V17RenkBedenEsle));
        }

        public Task<string> GetKaliteKontrolKoduAsync(string stokKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(StokData.GetKaliteKontrolKodu(conn, stokKodu));
        }
    }
}
