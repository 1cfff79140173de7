/*
 * Serves cari account movement requests from SQL Server. Each method opens a connection from the
 * injected factory and passes the request fields to the static CariHesapHareketleriData methods.
 * The result comes back in an already-completed Task, so all database work runs synchronously on
 * the caller's thread.
 */
using Microsoft.Data.SqlClient;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Data.Abstract;

using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary> SQL Server <see cref="ICariHesapHareketRepository"/> implementasyonu; mevcut statik motoru kullanır. </summary>
    public class CariHesapHareketSqlRepository : ICariHesapHareketRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public CariHesapHareketSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<double?> GetBakiyeAsync(CariHesapHareketIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            // A null request, or one whose Bos() returns true, yields a balance of 0 rather than
            // null and never opens a connection.
            if (istek is null || istek.Bos())
                return Task.FromResult<double?>(0d);

            using (SqlConnection conn = _factory.CreateOpenConnection())
            {
                // A null CariKodu is passed on as an empty string; unlike the ekstre call,
                // OzetTablodanOku is forwarded here.
                double bakiye = CariHesapHareketleriData.GetCariHesapBakiye(
                    conn, istek.CariKodu ?? "", istek.CariCins, istek.GrupNolariGuvenli(),
                    istek.BaslangicTarihi, istek.BitisTarihi, istek.OzetTablodanOku);
                return Task.FromResult<double?>(bakiye);
            }
        }

        public Task<List<CariHesapEkstre>> GetEkstreAsync(CariHesapHareketIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            if (istek is null || istek.Bos())
                return Task.FromResult(new List<CariHesapEkstre>());

            using (SqlConnection conn = _factory.CreateOpenConnection())
            {
                List<CariHesapEkstre> liste = CariHesapHareketleriData.GetCariHesapEkstre(
                    conn, istek.CariKodu ?? "", istek.CariCins, istek.GrupNolariGuvenli(),
                    istek.BaslangicTarihi, istek.BitisTarihi);
                return Task.FromResult(liste);
            }
        }
    }
}
