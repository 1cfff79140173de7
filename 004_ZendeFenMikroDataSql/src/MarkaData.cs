/*
 * Returns the name for a code from the first matching row of STOK_MARKALARI, on a connection the
 * caller has already opened.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Stok markaları (STOK_MARKALARI).</summary>
public static class MarkaData
{
    /// <summary>Kodun adı; bilinmeyen ya da boş kodda "".</summary>
    public static string GetMarkaAdi(SqlConnection openedconnection, string kod)
    {
        if (string.IsNullOrEmpty(kod)) return "";
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 mrk_ismi FROM STOK_MARKALARI WITH (NOLOCK) WHERE mrk_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        // A missing row and an empty code both give an empty string, so callers cannot tell the
        // two apart.
        return r.Read() ? r.GetSafeString(0) : "";
    }
}
