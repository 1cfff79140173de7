/*
 * Reads a stock manufacturer's name by its code over a connection the caller has already opened
 * and still owns. An empty code returns before any query runs.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Stok üreticileri (STOK_URETICILERI).</summary>
public static class UreticiData
{
    /// <summary>Kodun adı; bilinmeyen ya da boş kodda "".</summary>
    public static string GetUreticiAdi(SqlConnection openedconnection, string kod)
    {
        if (string.IsNullOrEmpty(kod)) return "";
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 urt_ismi FROM STOK_URETICILERI WITH (NOLOCK) WHERE urt_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        // Only the first matching row is read. No row gives an empty string, the same result as an
        // empty code.
        return r.Read() ? r.GetSafeString(0) : "";
    }
}
