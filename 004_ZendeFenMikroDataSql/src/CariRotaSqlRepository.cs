/*
 * Exposes CariRotaData.GetRota through the route repository interface: after a cancellation check
 * it opens a connection from the factory, reads the route synchronously and returns it as a
 * completed task. The connection closes when the method returns, and the token is only honoured
 * before the read starts.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Temsilci;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL Server <see cref="ICariRotaRepository"/> over CariRotaData.</summary>
public class CariRotaSqlRepository : ICariRotaRepository
{
    private readonly ISqlConnectionFactory _factory;

    public CariRotaSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    public Task<List<CariListItem>> GetRotaAsync(CariRotaIstegi istek, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        return Task.FromResult(CariRotaData.GetRota(conn, istek));
    }
}
