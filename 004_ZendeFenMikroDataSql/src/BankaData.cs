/*
 * Reads one bank account card by code into a Banka object, either on a caller-opened connection or
 * on one opened and disposed here. Both an empty code and a missing row give a fresh empty Banka,
 * so callers cannot tell the two apart.
 */
using System;
using System.Globalization;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Bankalar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Bank accounts of the firm (BANKALAR).</summary>
public static class BankaData
{
    /// <summary>The bank account with this code; an unknown or empty code gives an empty card (ban_kod "").</summary>
    public static Banka GetBanka(SqlConnection openedconnection, string kod)
    {
        if (string.IsNullOrEmpty(kod)) return new Banka();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 ban_kod, ban_ismi, ban_sube, ban_hesapno, ban_doviz_cinsi FROM BANKALAR WITH (NOLOCK) WHERE ban_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        // No matching row gives the same empty card as an empty code.
        if (!r.Read()) return new Banka();
        return new Banka
        {
            ban_kod = r.GetSafeString(0),
            ban_ismi = r.GetSafeString(1),
            ban_sube = r.GetSafeString(2),
            ban_hesapno = r.IsDBNull(3) ? "" : Convert.ToString(r.GetValue(3), CultureInfo.InvariantCulture) ?? "",
            ban_doviz_cinsi = r.GetSafeByte(4),
        };
    }

    /// <summary>
    /// Opens its own connection for the given database and disposes it when the lookup returns.
    /// </summary>
    public static Banka GetBanka(SqlBaglantiBilgileri baglanti, string db, string kod)
    {
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        return GetBanka(sql.Connection, kod);
    }
}
