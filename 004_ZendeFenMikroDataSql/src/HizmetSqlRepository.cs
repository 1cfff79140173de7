/*
 * Fetches one service record by code, synchronously: cancellation is checked only before work
 * starts, a factory connection serves a single HizmetData query and is disposed, and a completed
 * task carries the result.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Hizmetler;

namespace ZendeFen.Mikro.Data.Sql;

public class HizmetSqlRepository : IHizmetRepository
{
    private readonly ISqlConnectionFactory _factory;

    public HizmetSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    public Task<Hizmet> GetirAsync(string hizmetKodu, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();

        using SqlConnection connection = _factory.CreateOpenConnection();
        Hizmet? hizmet = HizmetData.GetHizmet(connection, hizmetKodu ?? string.Empty);
        return Task.FromResult(hizmet);
    }
}
