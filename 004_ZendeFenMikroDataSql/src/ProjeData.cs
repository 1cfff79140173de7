/*
 * Reads and writes project cards in the PROJELER table through SqlClient. The card read and the
 * insert share one column list, and Oku maps reader columns to Proje fields by position in that
 * list. Reads take a connection the caller has already opened, while the overloads that take
 * connection details open and dispose their own SqlDB. The list query builds its WHERE clause step
 * by step and binds every user value as a parameter.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Projeler;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Project cards (PROJELER): read one, list, write a new one.</summary>
public static class ProjeData
{
    /// <summary>
    /// The column order here is the contract: the SELECT in GetProje reads these ten columns, Oku
    /// reads them by index 0 to 9, and the INSERT lists its values in the same order. Adding or
    /// moving a column means changing all three together.
    /// </summary>
    private const string Kolonlar =
        "pro_kodu, pro_adi, pro_aciklama, pro_ana_projekodu, pro_bolgekodu, pro_grupkodu, pro_muh_kod_artikeli, " +
        "pro_musterikodu, pro_sektorkodu, pro_sormerkodu";

    /// <summary>The project with this code; an unknown or empty code gives an empty card (pro_kodu "").</summary>
    public static Proje GetProje(SqlConnection openedconnection, string projeKodu)
    {
        if (string.IsNullOrEmpty(projeKodu)) return new Proje();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 " + Kolonlar + " FROM PROJELER WITH (NOLOCK) WHERE pro_kodu = @kod";
        cmd.Parameters.AddWithValue("@kod", projeKodu);
        using var r = cmd.ExecuteReader();
        // With no matching row, the method returns a new Proje rather than null;
        // ProjeSqlRepository relies on the empty pro_kodu of that card to tell "not found".
        return r.Read() ? Oku(r) : new Proje();
    }

    /// <summary>
    /// Opens a dedicated connection through SqlDB for the given database and disposes it when the
    /// read returns.
    /// </summary>
    public static Proje GetProje(SqlBaglantiBilgileri baglanti, string db, string projeKodu)
    {
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        return GetProje(sql.Connection, projeKodu);
    }

    /// <summary>
    /// Code/name pairs by code; the search matches code or name anywhere, and with cariyeGoreGetir
    /// only the customer's projects come.
    /// </summary>
    public static List<GenelListe> GetProjeGenelList(SqlConnection openedconnection, string aramaMetni, string cariKodu, bool cariyeGoreGetir)
    {
        using var cmd = openedconnection.CreateCommand();
        // "WHERE 1 = 1" lets each optional filter below be appended with a leading AND, whether or
        // not an earlier one was added.
        cmd.CommandText = "SELECT pro_kodu, pro_adi FROM PROJELER WITH (NOLOCK) WHERE 1 = 1";
        if (!string.IsNullOrWhiteSpace(aramaMetni))
        {
            cmd.CommandText += " AND (pro_kodu LIKE @ara OR pro_adi LIKE @ara)";
            // The search text is trimmed and wrapped in wildcards, so " ab " becomes "%ab%" and
            // matches any code or name containing "ab". It is bound as a parameter, but % or _
            // typed by the user still act as LIKE wildcards.
            cmd.Parameters.AddWithValue("@ara", "%" + aramaMetni.Trim() + "%");
        }
        if (cariyeGoreGetir)
        {
            cmd.CommandText += " AND pro_musterikodu = @cari";
            // With cariyeGoreGetir set, a null customer code is sent as an empty string and so
            // matches only projects with no customer code. Without the flag, the customer code is
            // ignored.
            cmd.Parameters.AddWithValue("@cari", cariKodu ?? "");
        }
        cmd.CommandText += " ORDER BY pro_kodu";
        var liste = new List<GenelListe>();
        using var r = cmd.ExecuteReader();
        while (r.Read()) liste.Add(new GenelListe(r.GetSafeString(0), r.GetSafeString(1)));
        return liste;
    }

    /// <summary>Writes the card as a new project by the given Mikro user; true when a row was written.</summary>
    public static bool YeniProjeKaydet(SqlBaglantiBilgileri baglanti, string db, Proje proje, int mikroKullaniciNo)
    {
        // A null card or an empty code returns false without opening a connection, so a project is
        // never written without its key.
        if (proje == null || string.IsNullOrEmpty(proje.pro_kodu)) return false;
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        using var cmd = sql.Connection.CreateCommand();
        // Both the creating and the last-updating user are set to the given Mikro user number, and
        // both dates to the server's GETDATE(). The row also gets a fresh Guid. Null text fields
        // are written as empty strings.
        cmd.CommandText =
            "INSERT INTO PROJELER (pro_Guid, pro_create_user, pro_create_date, pro_lastup_user, pro_lastup_date, " + Kolonlar + ") " +
            "VALUES (@guid, @kul, GETDATE(), @kul, GETDATE(), @kod, @adi, @aciklama, @ana, @bolge, @grup, @artikel, @musteri, @sektor, @sormer)";
        cmd.Parameters.AddWithValue("@guid", Guid.NewGuid());
        cmd.Parameters.AddWithValue("@kul", mikroKullaniciNo);
        cmd.Parameters.AddWithValue("@kod", proje.pro_kodu);
        cmd.Parameters.AddWithValue("@adi", proje.pro_adi ?? "");
        cmd.Parameters.AddWithValue("@aciklama", proje.pro_aciklama ?? "");
        cmd.Parameters.AddWithValue("@ana", proje.pro_ana_projekodu ?? "");
        cmd.Parameters.AddWithValue("@bolge", proje.pro_bolgekodu ?? "");
        cmd.Parameters.AddWithValue("@grup", proje.pro_grupkodu ?? "");
        cmd.Parameters.AddWithValue("@artikel", proje.pro_muh_kod_artikeli ?? "");
        cmd.Parameters.AddWithValue("@musteri", proje.pro_musterikodu ?? "");
        cmd.Parameters.AddWithValue("@sektor", proje.pro_sektorkodu ?? "");
        cmd.Parameters.AddWithValue("@sormer", proje.pro_sormerkodu ?? "");
        return cmd.ExecuteNonQuery() > 0;
    }

    private static Proje Oku(SqlDataReader r) => new Proje
    {
        pro_kodu = r.GetSafeString(0),
        pro_adi = r.GetSafeString(1),
        pro_aciklama = r.GetSafeString(2),
        pro_ana_projekodu = r.GetSafeString(3),
        pro_bolgekodu = r.GetSafeString(4),
        pro_grupkodu = r.GetSafeString(5),
        pro_muh_kod_artikeli = r.GetSafeString(6),
        pro_musterikodu = r.GetSafeString(7),
        pro_sektorkodu = r.GetSafeString(8),
        pro_sormerkodu = r.GetSafeString(9),
    };
}
