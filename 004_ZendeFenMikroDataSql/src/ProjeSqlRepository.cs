/*
 * Adapts ProjeData to IProjeRepository. Each call checks for cancellation, opens a connection from
 * the factory, runs the static ProjeData method synchronously, and returns the result as a
 * completed task. Null inputs become empty strings before they reach ProjeData.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Projeler;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>SQL Server <see cref="IProjeRepository"/> over ProjeData.</summary>
public class ProjeSqlRepository : IProjeRepository
{
    private readonly ISqlConnectionFactory _factory;

    public ProjeSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    /// <summary>Null when no project has the code.</summary>
    public Task<Proje?> GetirAsync(string projeKodu, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        Proje proje = ProjeData.GetProje(conn, projeKodu ?? "");
        // ProjeData returns an empty card, not null, for an unknown or empty code; an empty
        // pro_kodu is mapped to null here so that callers see a missing project.
        return Task.FromResult<Proje?>(string.IsNullOrEmpty(proje.pro_kodu) ? null : proje);
    }

    public Task<List<GenelListe>> ListeAsync(string? aramaMetni, string? cariKodu, bool cariyeGoreGetir, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        using var conn = _factory.CreateOpenConnection();
        // Null search text and customer code become "", which ProjeData treats as no search and,
        // when cariyeGoreGetir is set, as a match on an empty customer code.
        return Task.FromResult(ProjeData.GetProjeGenelList(conn, aramaMetni ?? "", cariKodu ?? "", cariyeGoreGetir));
    }
}
