/*
 * Adapts the synchronous list query to the async repository interface: it opens a connection from
 * the factory, runs the query and returns an already completed Task.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Core;
using ZendeFen.Mikro.Evraklar;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

public class GenelEvrakListesiSqlRepository : IGenelEvrakListesiRepository
{
    private readonly ISqlConnectionFactory _factory;
    public GenelEvrakListesiSqlRepository(ISqlConnectionFactory factory) => _factory = factory;

    public Task<CustomObservableCollection<GenelEvrakListItem>> GetListeAsync(GenelEvrakListesiIstegi istek, CancellationToken ct = default)
    {
        // Cancellation is checked only once, before the connection opens; the query itself cannot
        // be cancelled.
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // A null request is replaced by a default one. The connection is disposed only after
        // GetListe has fully returned, because the call is synchronous.
        return Task.FromResult(
            GenelEvrakListesiData.GetListe(conn, istek ?? new GenelEvrakListesiIstegi()));
    }
}
