/*
 * Provides the statement repository on SQL Server by opening a connection from the factory and
 * handing it to CariEkstreData. The work runs synchronously, and the result is wrapped in a
 * completed task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL Server <see cref="ICariEkstreRepository"/> over CariEkstreData.</summary>
public class CariEkstreSqlRepository : ICariEkstreRepository
{
    private readonly ISqlConnectionFactory _factory;

    public CariEkstreSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    public Task<List<CariEkstre>> GetEkstreAsync(CariEkstreIstegi istek, CancellationToken ct = default)
    {
        // Cancellation is checked only once, before the connection is opened; the query itself is
        // not cancelled.
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // The list is fully built before the return, so disposing the connection afterwards does
        // not affect it.
        return Task.FromResult(CariEkstreData.GetCariEkstre(conn, istek));
    }
}
