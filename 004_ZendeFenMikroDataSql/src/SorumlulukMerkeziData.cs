/*
 * Reads, lists and inserts responsibility centres with parameterized SQL. The read and list
 * methods run on a connection the caller has opened. The overload that takes connection details,
 * and the insert, open and dispose their own connection through SqlDB.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Responsibility centres (SORUMLULUK_MERKEZLERI): read one, list, write a new one.</summary>
public static class SorumlulukMerkeziData
{
    /// <summary>The centre with this code; an unknown or empty code gives an empty card (som_kod "").</summary>
    public static SorumlulukMerkezi GetSorumlulukMerkezi(SqlConnection openedconnection, string kod)
    {
        // An empty code skips the query and gives the same empty card as a code that is not found,
        // so callers detect "missing" by som_kod being "".
        if (string.IsNullOrEmpty(kod)) return new SorumlulukMerkezi();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 som_kod, som_isim, som_MuhArtikeli FROM SORUMLULUK_MERKEZLERI WITH (NOLOCK) WHERE som_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        if (!r.Read()) return new SorumlulukMerkezi();
        return new SorumlulukMerkezi(r.GetSafeString(0)) { som_isim = r.GetSafeString(1), som_MuhArtikeli = r.GetSafeString(2) };
    }

    /// <summary>
    /// Opens a connection for this one lookup and disposes it when the result is returned; by then
    /// the inner reader is already closed.
    /// </summary>
    public static SorumlulukMerkezi GetSorumlulukMerkezi(SqlBaglantiBilgileri baglanti, string db, string kod)
    {
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        return GetSorumlulukMerkezi(sql.Connection, kod);
    }

    /// <summary>Code/name pairs by code; the search matches code or name anywhere.</summary>
    public static List<GenelListe> GetSorumlulukMerkeziGenelList(SqlConnection openedconnection, string aramaMetni)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT som_kod, som_isim FROM SORUMLULUK_MERKEZLERI WITH (NOLOCK)";
        // Blank or whitespace-only search text lists every centre. Otherwise the trimmed text is
        // wrapped in %, so "  ab " becomes "%ab%".
        if (!string.IsNullOrWhiteSpace(aramaMetni))
        {
            cmd.CommandText += " WHERE som_kod LIKE @ara OR som_isim LIKE @ara";
            cmd.Parameters.AddWithValue("@ara", "%" + aramaMetni.Trim() + "%");
        }
        cmd.CommandText += " ORDER BY som_kod";
        var liste = new List<GenelListe>();
        using var r = cmd.ExecuteReader();
        while (r.Read()) liste.Add(new GenelListe(r.GetSafeString(0), r.GetSafeString(1)));
        return liste;
    }

    /// <summary>Writes the card as a new centre by the given Mikro user; true when a row was written.</summary>
    public static bool YeniSorumlulukMerkeziKaydet(SqlBaglantiBilgileri baglanti, string db, SorumlulukMerkezi merkez, int mikroKullaniciNo)
    {
        // A null card or an empty code returns false before any connection is opened.
        if (merkez == null || string.IsNullOrEmpty(merkez.som_kod)) return false;
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        using var cmd = sql.Connection.CreateCommand();
        // The creation and last-update fields get the same user and the server's GETDATE(), and
        // every insert gets a fresh Guid. A null name or account text is stored as "".
        cmd.CommandText =
            "INSERT INTO SORUMLULUK_MERKEZLERI (som_Guid, som_create_user, som_create_date, som_lastup_user, som_lastup_date, som_kod, som_isim, som_MuhArtikeli) " +
            "VALUES (@guid, @kul, GETDATE(), @kul, GETDATE(), @kod, @isim, @artikel)";
        cmd.Parameters.AddWithValue("@guid", Guid.NewGuid());
        cmd.Parameters.AddWithValue("@kul", mikroKullaniciNo);
        cmd.Parameters.AddWithValue("@kod", merkez.som_kod);
        cmd.Parameters.AddWithValue("@isim", merkez.som_isim ?? "");
        cmd.Parameters.AddWithValue("@artikel", merkez.som_MuhArtikeli ?? "");
        return cmd.ExecuteNonQuery() > 0;
    }
}
