using System;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Reads and writes parameter sets in _FENVELIA_PARAMETRELER. A row is keyed by program, user,
/// main group, sub group and name; the value is text.
/// </summary>
public static class ParametreData
{
    private const string OkumaMetni =
        "SELECT ParametreAdi, ParametreDegeri FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
        "WHERE ParametreProgram = @program AND ParametreUser = @user AND ParametreAnaGrubu = @ana AND ParametreAltGrubu = @alt";

    private const string YazmaMetni =
        "UPDATE _FENVELIA_PARAMETRELER SET ParametreDegeri = @deger " +
        "WHERE ParametreProgram = @program AND ParametreUser = @user AND ParametreAnaGrubu = @ana AND ParametreAltGrubu = @alt AND ParametreAdi = @adi; " +
        "IF @@ROWCOUNT = 0 INSERT INTO _FENVELIA_PARAMETRELER " +
        "(ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreAdi, ParametreDegeri) " +
        "VALUES (@program, @user, @ana, @alt, @adi, @deger)";

    /// <summary>
    /// Fills the set from the stored rows of one program/user/group. Every parameter of the set
    /// takes these keys, so a later ParametreYaz writes back to the same place; a stored name not
    /// in the set is added to it. Parameters with no stored row keep their default values.
    /// </summary>
    public static void ParametreOku(SqlBaglantiBilgileri baglantiBilgileri, string dbName, Parametreler parametreler,
        string program, string user = "", string anaGrubu = "", string altGrubu = "")
    {
        using var sqldb = new SqlDB();
        sqldb.ConnectionOpen(baglantiBilgileri, dbName);
        ParametreOku(sqldb.Connection, parametreler, program, user, anaGrubu, altGrubu);
        sqldb.ConnectionClose();
    }

    public static void ParametreOku(SqlConnection openedconnection, Parametreler parametreler,
        string program, string user = "", string anaGrubu = "", string altGrubu = "")
    {
        program ??= ""; user ??= ""; anaGrubu ??= ""; altGrubu ??= "";
        foreach (var p in parametreler.ParametreListesi)
            Anahtarla(p, program, user, anaGrubu, altGrubu);

        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = OkumaMetni;
        cmd.Parameters.AddWithValue("@program", program);
        cmd.Parameters.AddWithValue("@user", user);
        cmd.Parameters.AddWithValue("@ana", anaGrubu);
        cmd.Parameters.AddWithValue("@alt", altGrubu);
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            string adi = SQL.GetSafeString(reader, 0);
            string deger = SQL.GetSafeString(reader, 1);
            Parametre p = parametreler.ParametreListesi.Find(x => x != null && x.ParametreAdi == adi);
            if (p == null)
            {
                p = new Parametre(program, user, anaGrubu, altGrubu, 0, adi, "");
                parametreler.ParametreListesi.Add(p);
            }
            p.ParametreDegeri = deger;
            p.ParametreDBDegeri = deger;
        }
    }

    /// <summary>
    /// Writes every parameter of the set under its own keys, in one transaction. Returns false,
    /// writing nothing, when the database refuses.
    /// </summary>
    public static bool ParametreYaz(SqlBaglantiBilgileri baglantiBilgileri, string dbName, Parametreler parametreler)
    {
        using var sqldb = new SqlDB();
        sqldb.ConnectionOpen(baglantiBilgileri, dbName);
        try
        {
            sqldb.TransactionBegin();
            foreach (var p in parametreler.ParametreListesi)
            {
                if (p == null) continue;
                using var cmd = sqldb.Connection.CreateCommand();
                cmd.Transaction = sqldb.Transaction;
                cmd.CommandText = YazmaMetni;
                cmd.Parameters.AddWithValue("@program", p.ParametreProgram ?? "");
                cmd.Parameters.AddWithValue("@user", p.ParametreUser ?? "");
                cmd.Parameters.AddWithValue("@ana", p.ParametreAnaGrubu ?? "");
                cmd.Parameters.AddWithValue("@alt", p.ParametreAltGrubu ?? "");
                cmd.Parameters.AddWithValue("@adi", p.ParametreAdi ?? "");
                cmd.Parameters.AddWithValue("@deger", p.ParametreDegeri ?? "");
                cmd.ExecuteNonQuery();
            }
            sqldb.TransactionCommit();
        }
        catch (SqlException)
        {
            sqldb.ConnectionClose();
            return false;
        }
        foreach (var p in parametreler.ParametreListesi)
            if (p != null) p.ParametreDBDegeri = p.ParametreDegeri;
        sqldb.ConnectionClose();
        return true;
    }

    private static void Anahtarla(Parametre p, string program, string user, string anaGrubu, string altGrubu)
    {
        if (p == null) return;
        p.ParametreProgram = program;
        p.ParametreUser = user;
        p.ParametreAnaGrubu = anaGrubu;
        p.ParametreAltGrubu = altGrubu;
    }
}
