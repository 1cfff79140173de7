/*
 * Opens a connection from the injected factory, checks cancellation once and runs the bulk balance
 * read synchronously. The result is returned as an already completed task. A null request is
 * replaced with a default one before the read.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Utility;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public class CariBakiyeTopluSqlRepository : ICariBakiyeTopluRepository
    {
        private readonly ISqlConnectionFactory _factory;
        public CariBakiyeTopluSqlRepository(ISqlConnectionFactory factory) => _factory = factory;

        public Task<CariBakiyeTopluSonucu> GetTopluAsync(CariBakiyeTopluIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            return Task.FromResult(CariBakiyeTopluData.GetToplu(conn, istek ?? new CariBakiyeTopluIstegi()));
        }
    }
}
