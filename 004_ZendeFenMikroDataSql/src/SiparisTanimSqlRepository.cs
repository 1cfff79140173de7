/*
 * Reads two lookup lists, closing-reason codes and delivery types. Each comes from one query on
 * its own connection, sorted by code, and is returned as a completed task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// SQL Server <see cref="ISiparisTanimRepository"/>: the closing reasons (codes of
/// KAPAMA_NEDENLERI_TANIMLARI, which order and quote closing check against) and the delivery types.
/// </summary>
public class SiparisTanimSqlRepository : ISiparisTanimRepository
{
    private readonly ISqlConnectionFactory _factory;

    public SiparisTanimSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    public Task<List<string>> GetKapamaNedenleriAsync(CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        var liste = new List<string>();
        // The connection is disposed when the method returns, after the reader and the command.
        using var conn = _factory.CreateOpenConnection();
        using var cmd = conn.CreateCommand();
        // ISNULL(...) <> '' drops rows whose code is NULL or empty, so every returned code is
        // non-empty.
        cmd.CommandText = "SELECT Kpm_kod FROM KAPAMA_NEDENLERI_TANIMLARI WITH (NOLOCK) WHERE ISNULL(Kpm_kod, '') <> '' ORDER BY Kpm_kod";
        using var r = cmd.ExecuteReader();
        while (r.Read()) liste.Add(r.GetSafeString(0));
        // An empty table gives an empty list, not null.
        return Task.FromResult(liste);
    }

    /// <summary>Code and name of each delivery type, by code.</summary>
    public Task<List<GenelListe>> GetTeslimTurleriAsync(CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        var liste = new List<GenelListe>();
        using var conn = _factory.CreateOpenConnection();
        using var cmd = conn.CreateCommand();
        // A missing name comes back as "", so each GenelListe gets both a code and a name.
        cmd.CommandText = "SELECT tslt_kod, ISNULL(tslt_ismi, '') FROM TESLIM_TURLERI WITH (NOLOCK) ORDER BY tslt_kod";
        using var r = cmd.ExecuteReader();
        while (r.Read()) liste.Add(new GenelListe(r.GetSafeString(0), r.GetSafeString(1)));
        return Task.FromResult(liste);
    }
}
