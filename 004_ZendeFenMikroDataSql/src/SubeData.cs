/*
 * Reads a branch's name from SUBELER by number. The first overload uses a connection the caller
 * has already opened. The second opens its own connection from the given connection details and
 * database name.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Subeler;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Branches (SUBELER).</summary>
public static class SubeData
{
    /// <summary>The branch with this number; an unknown one keeps its number with an empty name.</summary>
    public static Sube GetSube(SqlConnection openedconnection, int subeNo)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 Sube_adi FROM SUBELER WITH (NOLOCK) WHERE Sube_no = @no";
        cmd.Parameters.AddWithValue("@no", subeNo);
        using var r = cmd.ExecuteReader();
        return new Sube { Sube_no = subeNo, Sube_adi = r.Read() ? r.GetSafeString(0) : "" };
    }

    public static Sube GetSube(SqlBaglantiBilgileri baglanti, string db, int subeNo)
    {
        // The SqlDB instance holds this connection and disposes it when the method exits, after
        // the branch has been read.
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        return GetSube(sql.Connection, subeNo);
    }
}
