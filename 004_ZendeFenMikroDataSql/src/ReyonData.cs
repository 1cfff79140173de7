/*
 * Looks up a shelf name by code with one parameterized query, on a connection the caller has
 * already opened and still owns.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Stok reyonları (STOK_REYONLARI).</summary>
public static class ReyonData
{
    /// <summary>Kodun adı; bilinmeyen ya da boş kodda "".</summary>
    public static string GetReyonAdi(SqlConnection openedconnection, string kod)
    {
        // An empty or null code returns "" without running any query.
        if (string.IsNullOrEmpty(kod)) return "";
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 ryn_ismi FROM STOK_REYONLARI WITH (NOLOCK) WHERE ryn_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        return r.Read() ? r.GetSafeString(0) : "";
    }
}
