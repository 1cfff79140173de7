/*
 * Reads and inserts rows of HIZMET_HESAPLARI as Hizmet objects. The overload that takes connection
 * details opens its own SqlDB and hands off to the one that works on a connection the caller has
 * already opened. The insert always opens its own connection.
 */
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
        // No query is sent for a null or empty code.
        if (string.IsNullOrEmpty(kod)) return new Hizmet();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 hiz_kod, hiz_isim, hiz_vergi_pntr FROM HIZMET_HESAPLARI WITH (NOLOCK) WHERE hiz_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        if (!r.Read()) return new Hizmet();
        return new Hizmet { hiz_kod = r.GetSafeString(0), hiz_isim = r.GetSafeString(1), hiz_KDV = r.GetSafeByte(2) };
    }

    /// <summary>Writes the card as a new service by the given Mikro user; true when a row was written.</summary>
    public static bool YeniHizmetKaydet(SqlBaglantiBilgileri baglanti, string db, Hizmet hizmet, int mikroKullaniciNo)
    {
        // A null card or an empty code writes nothing and returns false, before any connection is
        // opened.
        if (hizmet == null || string.IsNullOrEmpty(hizmet.hiz_kod)) return false;
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        using var cmd = sql.Connection.CreateCommand();
        cmd.CommandText =
            "INSERT INTO HIZMET_HESAPLARI (hiz_Guid, hiz_create_user, hiz_create_date, hiz_lastup_user, hiz_lastup_date, hiz_kod, hiz_isim, hiz_vergi_pntr) " +
            "VALUES (@guid, @kul, GETDATE(), @kul, GETDATE(), @kod, @isim, @vergi)";
        cmd.Parameters.AddWithValue("@guid", Guid.NewGuid());
        // The same user number fills both the creation and last-update user columns, and GETDATE()
        // stamps both dates on the server.
        cmd.Parameters.AddWithValue("@kul", mikroKullaniciNo);
        cmd.Parameters.AddWithValue("@kod", hizmet.hiz_kod);
        // A null name is stored as an empty string.
        cmd.Parameters.AddWithValue("@isim", hizmet.hiz_isim ?? "");
        cmd.Parameters.AddWithValue("@vergi", hizmet.hiz_KDV);
        return cmd.ExecuteNonQuery() > 0;
    }

    /// <summary>
    /// Opens its own SqlDB and disposes it on every call, so each repeated lookup pays for a new
    /// connect.
    /// </summary>
    public static Hizmet GetHizmet(SqlBaglantiBilgileri baglanti, string db, string kod)
    {
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        return GetHizmet(sql.Connection, kod);
    }
}
