/*
 * Looks up warehouse names by number, either on a connection the caller already opened or on one
 * opened from connection details and a database name for this call alone.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Depolar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Warehouses (DEPOLAR).</summary>
public static class DepoData
{
    /// <summary>The warehouse with this number; an unknown one keeps its number with an empty name.</summary>
    public static Depo GetDepo(SqlConnection openedconnection, int depoNo)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 dep_adi FROM DEPOLAR WITH (NOLOCK) WHERE dep_no = @no";
        cmd.Parameters.AddWithValue("@no", depoNo);
        using var r = cmd.ExecuteReader();
        // The Depo always carries the requested number; only its name depends on whether a row
        // came back.
        return new Depo(depoNo) { dep_adi = r.Read() ? r.GetSafeString(0) : "" };
    }

    /// <summary>
    /// The connection opened here lives only for this one lookup and is disposed before the method
    /// returns.
    /// </summary>
    public static Depo GetDepo(SqlBaglantiBilgileri baglanti, string db, int depoNo)
    {
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        return GetDepo(sql.Connection, depoNo);
    }
}
