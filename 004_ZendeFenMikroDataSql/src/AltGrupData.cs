using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Stok alt grupları (STOK_ALT_GRUPLARI); alt grup kodu ana grubuyla birlikte tekildir.</summary>
public static class AltGrupData
{
    /// <summary>Ana grubundaki alt grubun adı; bilinmeyen ya da boş kodda "".</summary>
    public static string GetAltGrupAdi(SqlConnection openedconnection, string kod, string anaGrupKodu)
    {
        if (string.IsNullOrEmpty(kod)) return "";
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 sta_isim FROM STOK_ALT_GRUPLARI WITH (NOLOCK) WHERE sta_kod = @kod AND sta_ana_grup_kod = @ana";
        cmd.Parameters.AddWithValue("@kod", kod);
        cmd.Parameters.AddWithValue("@ana", anaGrupKodu ?? "");
        using var r = cmd.ExecuteReader();
        return r.Read() ? r.GetSafeString(0) : "";
    }
}
