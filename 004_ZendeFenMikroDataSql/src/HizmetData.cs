using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Hizmetler;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Service cards (HIZMET_HESAPLARI).</summary>
public static class HizmetData
{
    /// <summary>The card with this code; an unknown or empty code gives an empty card (hiz_kod "").</summary>
    public static Hizmet GetHizmet(SqlConnection openedconnection, string kod)
    {
        if (string.IsNullOrEmpty(kod)) return new Hizmet();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 hiz_kod, hiz_isim, hiz_vergi_pntr FROM HIZMET_HESAPLARI WITH (NOLOCK) WHERE hiz_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        if (!r.Read()) return new Hizmet();
        return new Hizmet { hiz_kod = r.GetSafeString(0), hiz_isim = r.GetSafeString(1), hiz_KDV = r.GetSafeByte(2) };
    }

    public static Hizmet GetHizmet(SqlBaglantiBilgileri baglanti, string db, string kod)
    {
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        return GetHizmet(sql.Connection, kod);
    }
}
