using System.Data;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Mikro users (KULLANICILAR of the Mikro main database).</summary>
public static class MikroKullaniciData
{
    /// <summary>The users by number, as the columns "KULLANICI NO" and "KULLANICI ADI".</summary>
    public static DataTable GetKullanicilarDataTable(SqlBaglantiBilgileri baglanti, string anaDb)
    {
        var tablo = new DataTable("KULLANICILAR");
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, anaDb);
        using var cmd = sql.Connection.CreateCommand();
        cmd.CommandText = "SELECT User_no AS [KULLANICI NO], User_name AS [KULLANICI ADI] FROM KULLANICILAR WITH (NOLOCK) ORDER BY User_no";
        using var adapter = new SqlDataAdapter(cmd);
        adapter.Fill(tablo);
        return tablo;
    }
}
