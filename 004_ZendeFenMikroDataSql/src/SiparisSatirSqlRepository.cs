using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL Server <see cref="ISiparisSatirRepository"/>: order lines over SiparislerData.</summary>
public class SiparisSatirSqlRepository : ISiparisSatirRepository
{
    private readonly ISqlConnectionFactory _factory;

    public SiparisSatirSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    /// <summary>Cancellation is checked before the query only; the read itself is synchronous.</summary>
    public Task<List<SIPARISLER>> GetSatirlarAsync(SiparisSatirIstegi istek, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        return Task.FromResult(SiparislerData.GetSiparisSatirlari(conn, istek));
    }
}
