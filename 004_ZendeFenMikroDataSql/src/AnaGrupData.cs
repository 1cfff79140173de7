/*
 * Looks up a stock main group's name by its code on a connection the caller has already opened. It
 * reads at most one row with NOLOCK and gives an empty string when the code is empty or not found.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Stok ana grupları (STOK_ANA_GRUPLARI).</summary>
public static class AnaGrupData
{
    /// <summary>Kodun adı; bilinmeyen ya da boş kodda "".</summary>
    public static string GetAnaGrupAdi(SqlConnection openedconnection, string kod)
    {
        // An empty or null code returns early without running a query.
        if (string.IsNullOrEmpty(kod)) return "";
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 san_isim FROM STOK_ANA_GRUPLARI WITH (NOLOCK) WHERE san_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        return r.Read() ? r.GetSafeString(0) : "";
    }
}
