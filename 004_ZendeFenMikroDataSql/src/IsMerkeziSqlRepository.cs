/*
 * Reads work centre rows (code and description) from the IS_MERKEZLERI table over a new open
 * connection from the injected factory. Both methods run synchronously, dispose the connection
 * before returning, and wrap the result in a completed task without checking the token.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.IsMerkezleri;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

public class IsMerkeziSqlRepository : IIsMerkeziRepository
{
    private readonly ISqlConnectionFactory _factory;
    public IsMerkeziSqlRepository(ISqlConnectionFactory factory) { _factory = factory; }

    /// <summary>
    /// A blank search returns every row; otherwise the trimmed text is wrapped in % wildcards and
    /// matched against code or description, so " 01 " becomes "%01%".
    /// </summary>
    public Task<IReadOnlyList<IsMerkezi>> GetListeAsync(string? aramaMetni, CancellationToken ct = default)
    {
        var list = new List<IsMerkezi>();
        using var con = _factory.CreateOpenConnection();
        using var cmd = con.CreateCommand();
        if (string.IsNullOrWhiteSpace(aramaMetni))
        {
            cmd.CommandText = "SELECT ISNULL(IsM_Kodu,''),ISNULL(IsM_Aciklama,'') FROM IS_MERKEZLERI WITH (NOLOCK) ORDER BY IsM_Aciklama";
        }
        else
        {
            cmd.CommandText = "SELECT ISNULL(IsM_Kodu,''),ISNULL(IsM_Aciklama,'') FROM IS_MERKEZLERI WITH (NOLOCK) WHERE IsM_Kodu LIKE @ara OR IsM_Aciklama LIKE @ara ORDER BY IsM_Aciklama";
            cmd.Parameters.Add(new SqlParameter("@ara", "%" + aramaMetni.Trim() + "%"));
        }
        using var r = cmd.ExecuteReader();
        while (r.Read()) list.Add(new IsMerkezi(r.GetString(0), r.GetString(1)));
        return Task.FromResult<IReadOnlyList<IsMerkezi>>(list);
    }

    public Task<IsMerkezi?> GetByKodAsync(string isMerkeziKodu, CancellationToken ct = default)
    {
        IsMerkezi? result = null;
        // A null or empty code returns null without opening a connection; only the first matching
        // row is read.
        if (string.IsNullOrEmpty(isMerkeziKodu)) return Task.FromResult(result);
        using var con = _factory.CreateOpenConnection();
        using var cmd = con.CreateCommand();
        cmd.CommandText = "SELECT ISNULL(IsM_Kodu,''),ISNULL(IsM_Aciklama,'') FROM IS_MERKEZLERI WITH (NOLOCK) WHERE IsM_Kodu=@kod";
        cmd.Parameters.Add(new SqlParameter("@kod", isMerkeziKodu));
        using var r = cmd.ExecuteReader();
        if (r.Read()) result = new IsMerkezi(r.GetString(0), r.GetString(1));
        return Task.FromResult(result);
    }
}
