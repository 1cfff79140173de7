/*
 * Exposes SorumlulukMerkeziData through the repository interface, opening a fresh connection for
 * each call and returning already completed tasks.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.SorumlulukMerkezleri;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL Server <see cref="ISorumlulukMerkeziRepository"/> over SorumlulukMerkeziData.</summary>
public class SorumlulukMerkeziSqlRepository : ISorumlulukMerkeziRepository
{
    private readonly ISqlConnectionFactory _factory;

    public SorumlulukMerkeziSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    /// <summary>Null when no centre has the code.</summary>
    public Task<SorumlulukMerkezi?> GetirAsync(string kod, CancellationToken ct = default)
    {
        // Cancellation is checked only before the connection opens.
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // A null code is sent as "". The data layer's empty-card result for an unknown or empty
        // code is turned into null here.
        SorumlulukMerkezi merkez = SorumlulukMerkeziData.GetSorumlulukMerkezi(conn, kod ?? "");
        return Task.FromResult<SorumlulukMerkezi?>(string.IsNullOrEmpty(merkez.som_kod) ? null : merkez);
    }

    public Task<List<GenelListe>> ListeAsync(string? aramaMetni, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // A null search is sent as "", which lists every centre.
        return Task.FromResult(SorumlulukMerkeziData.GetSorumlulukMerkeziGenelList(conn, aramaMetni ?? ""));
    }
}
