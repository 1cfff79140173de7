/*
 * Reads code and name pairs from one of three movement-group tables picked by group number. The
 * prefix "hg" plus the number plus an underscore builds the column names. Both lookups run
 * synchronously and return completed tasks. Any exception is caught, so a failure looks the same
 * as finding nothing.
 */
using System.Linq.Expressions;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.HareketGruplari;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// IHareketGrubuRepository — MSSQL implementation.
/// </summary>
public class HareketGrubuSqlRepository : ZendeFen.Data.Abstract.IHareketGrubuRepository
{
    private readonly ISqlConnectionFactory _factory;

    public HareketGrubuSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// Only 1, 2 and 3 map to a table. Any other number returns null, and both methods then return
    /// early without touching the database.
    /// </summary>
    private static string? TabloAdi(int grupNo) => grupNo switch
    {
        1 => "HAREKET_GRUBU_1",
        2 => "HAREKET_GRUBU_2",
        3 => "HAREKET_GRUBU_3",
        _ => null,
    };

    public Task<IReadOnlyList<HareketGrubu>> GetListeAsync(int grupNo, string? aramaMetni, CancellationToken ct = default)
    {
        var liste = new List<HareketGrubu>();
        var tablo = TabloAdi(grupNo);
        if (tablo == null) return Task.FromResult<IReadOnlyList<HareketGrubu>>(liste);

        // For grupNo 2 the prefix is "hg2_", so the query reads columns hg2_kod and hg2_isim from
        // HAREKET_GRUBU_2.
        var p = "hg" + grupNo + "_";
        try
        {
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // ISNULL turns NULL columns into empty strings, so GetString below never meets DBNull.
            // A null or blank search returns every row sorted by name.
            if (string.IsNullOrWhiteSpace(aramaMetni))
                cmd.CommandText = "SELECT ISNULL(" + p + "kod,''),ISNULL(" + p + "isim,'') FROM " + tablo + " WITH (NOLOCK) ORDER BY " + p + "isim";
            else
            {
                cmd.CommandText = "SELECT ISNULL(" + p + "kod,''),ISNULL(" + p + "isim,'') FROM " + tablo
                    + " WITH (NOLOCK) WHERE " + p + "kod LIKE @ara OR " + p + "isim LIKE @ara ORDER BY " + p + "isim";
                // The trimmed search text is wrapped in % signs, so " ab " becomes "%ab%" and
                // matches any code or name that contains it.
                cmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@ara", "%" + aramaMetni.Trim() + "%"));
            }
            using var r = cmd.ExecuteReader();
            while (r.Read())
                liste.Add(new HareketGrubu(grupNo, r.GetString(0), r.GetString(1)));
        }
        catch { }
        // If reading fails partway, the rows added before the failure are still returned.
        return Task.FromResult<IReadOnlyList<HareketGrubu>>(liste);
    }

    public Task<HareketGrubu?> GetByKodAsync(int grupNo, string kod, CancellationToken ct = default)
    {
        HareketGrubu? sonuc = null;
        var tablo = TabloAdi(grupNo);
        // A null or empty code returns null without a query.
        if (tablo == null || string.IsNullOrEmpty(kod)) return Task.FromResult(sonuc);

        var p = "hg" + grupNo + "_";
        try
        {
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT ISNULL(" + p + "kod,''),ISNULL(" + p + "isim,'') FROM " + tablo + " WITH (NOLOCK) WHERE " + p + "kod=@kod";
            cmd.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@kod", kod));
            using var r = cmd.ExecuteReader();
            // Only the first matching row is used.
            if (r.Read())
                sonuc = new HareketGrubu(grupNo, r.GetString(0), r.GetString(1));
        }
        catch { }
        return Task.FromResult(sonuc);
    }
}
