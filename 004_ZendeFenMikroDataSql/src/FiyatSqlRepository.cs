/*
 * Serves single price reads and price saves. Each call opens a new connection from the injected
 * factory, passes it to the static StokData or StokFiyatYazici helper, and disposes it when the
 * method returns.
 */
using System.Data.Common;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public class FiyatSqlRepository : IFiyatRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public FiyatSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<FiyatTanimlamasi> GetFiyatAsync(FiyatIstegi istek, System.Threading.CancellationToken ct = default)
        {
            // The work runs synchronously, so cancellation is checked only here, before the
            // connection opens.
            ct.ThrowIfCancellationRequested();
            using SqlConnection connection = _factory.CreateOpenConnection();
            // Task.FromResult wraps a value that has already been computed, so the connection is
            // not disposed until the read has finished.
            return Task.FromResult(StokData.GetFiyatFromMultiSource(connection, istek));
        }

        public Task<bool> FiyatKaydetAsync(string stokKodu, int listeSiraNo, double fiyat, int birimPntr, int mikroKullaniciNo, System.Threading.CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using SqlConnection connection = _factory.CreateOpenConnection();
            return Task.FromResult(StokFiyatYazici.Kaydet(connection, stokKodu, listeSiraNo, fiyat, birimPntr, mikroKullaniciNo));
        }
    }
}
