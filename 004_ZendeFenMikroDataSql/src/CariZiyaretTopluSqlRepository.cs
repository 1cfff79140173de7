/*
 * Passes a bulk visit request straight to CariZiyaretData.GetZiyaretler on a freshly opened
 * connection and returns the result as an already completed task. The token is checked only before
 * the connection opens, and the connection is closed when the method returns.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL Server <see cref="ICariZiyaretTopluRepository"/> over CariZiyaretData.</summary>
public class CariZiyaretTopluSqlRepository : ICariZiyaretTopluRepository
{
    private readonly ISqlConnectionFactory _factory;

    public CariZiyaretTopluSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    public Task<CariZiyaretTopluSonucu> GetZiyaretlerAsync(CariZiyaretTopluIstegi istek, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        return Task.FromResult(CariZiyaretData.GetZiyaretler(conn, istek));
    }
}
