/*
 * Exposes barcode lookups and barcode saving as a repository. Each call opens one connection from
 * the injected factory and passes it to static data helpers; for lot barcodes it runs a scalar
 * query directly instead. Each method checks the cancellation token once before any work, then
 * runs synchronously and wraps the finished value in a completed task, so awaiting it adds no
 * asynchrony. The connection is disposed when the method returns, after the helper has already
 * produced its result.
 */
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    public class BarkodSqlRepository : IBarkodRepository
    {
        private readonly ISqlConnectionFactory _factory;
        public BarkodSqlRepository(ISqlConnectionFactory factory) => _factory = factory;

        /// <summary>
        /// Passes the connection's own database name along with the barcode, so the lookup targets
        /// whichever database the factory connected to.
        /// </summary>
        public Task<Barkod?> GetBarkodBilgisiAsync(string barkod, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(BarkodData.GetBarkodBilgisi(conn, conn.Database, barkod));
        }

        public Task<string> GetBarkodKoduAsync(string stokKodu, int birimPntr,
            int? renkPntr = null, int? bedenPntr = null, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(BarkodData.GetBarkodKodu(conn, stokKodu, birimPntr, renkPntr, bedenPntr));
        }

        public Task<List<GenelListe>?> GetBarkodListAsync(string stokKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(BarkodData.GetBarkodList(conn, stokKodu));
        }

        public Task<List<string>?> GetStokBarkodlariAsync(string stokKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(StokData.GetStokBarkodlari(conn, stokKodu));
        }

        public Task<List<BEDEN_HAREKETLERI>?> GetAsortiListAsync(string stokKodu, string asortiTanimKodu,
            int bedenSira, int renkSira, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(BarkodData.GetAsortiList(conn, conn.Database, stokKodu, asortiTanimKodu, bedenSira, renkSira));
        }

        /// <summary>
        /// Delegates to BarkodYazici.Kaydet, which throws on a blank barcode or stock code. It
        /// yields false without writing when the barcode already exists.
        /// </summary>
        public Task<bool> KaydetAsync(string barkod, string stokKodu, int birimPntr, int mikroKullaniciNo,
            CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(BarkodYazici.Kaydet(
                conn, barkod, stokKodu, birimPntr, mikroKullaniciNo));
        }

        /// <summary>
        /// Blank stock or lot codes return an empty string before any connection is opened. A
        /// missing row or a database null also ends as an empty string, so callers get "" in all
        /// three cases.
        /// </summary>
        public Task<string> GetPartiBarkoduAsync(string stokKodu, string partiKodu, int lotNo,
            CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            if (string.IsNullOrWhiteSpace(stokKodu) || string.IsNullOrWhiteSpace(partiKodu))
                return Task.FromResult("");

            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = PartiEtiketiSorgulari.PartiBarkoduMssql();
            cmd.Parameters.AddWithValue("@stok", stokKodu);
            cmd.Parameters.AddWithValue("@parti", partiKodu);
            cmd.Parameters.AddWithValue("@lot", lotNo);

            var sonuc = cmd.ExecuteScalar();
            return Task.FromResult(sonuc == null || sonuc is DBNull ? "" : SkalarDeger.Metin(sonuc));
        }
    }
}
