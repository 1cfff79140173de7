using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Masraflar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Expense cards (MASRAF_HESAPLARI).</summary>
public static class MasrafData
{
    /// <summary>
    /// The expense card with this code as a document expense: its name as the description and its tax
    /// pointer; an unknown or empty code gives an empty expense (tax pointer 0).
    /// </summary>
    public static Masraf GetMasraf(SqlConnection openedconnection, string kod)
    {
        if (string.IsNullOrEmpty(kod)) return new Masraf();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 msr_isim, msr_vergi_pntr FROM MASRAF_HESAPLARI WITH (NOLOCK) WHERE msr_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        if (!r.Read()) return new Masraf();
        return new Masraf { aciklama = r.GetSafeString(0), vergi_pntr = r.GetSafeByte(1) };
    }

    public static Masraf GetMasraf(SqlBaglantiBilgileri baglanti, string db, string kod)
    {
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        return GetMasraf(sql.Connection, kod);
    }
}
