using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using ZendeFen.Core.Data.Sqlite;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sqlite;

/// <summary>
/// The device's synced copy of the ERP tables as the static readers (<c>BankaSqlite</c>,
/// <c>KasaSqlite</c> …) open it: the host sets <see cref="DosyaYolu"/> once the firm's file is known.
/// While it is unset or the file is missing, every static reader answers empty.
/// </summary>
public static class YerelVeriTabani
{
    public static string DosyaYolu { get; set; } = "";

    /// <summary>Runs <paramref name="oku"/> on a connection to <see cref="DosyaYolu"/>, or returns <paramref name="bos"/>.</summary>
    internal static T Oku<T>(string tablo, Func<SqliteConnection, T> oku, T bos)
    {
        string yol = DosyaYolu ?? "";
        if (yol.Length == 0 || !File.Exists(yol))
            return bos;
        var yardimci = new SqliteDatabaseHelper(yol);
        try
        {
            return YerelTablo.Oku(yardimci.GetConnectionWriteable(), tablo, oku, bos);
        }
        finally
        {
            yardimci.CloseConnection();
        }
    }
}

/// <summary>
/// Shared reading of one mirrored table (tables and columns as TabloHelperV16 mirrors them). A
/// table the copy does not hold, or a failing read, answers <c>bos</c> and is reported to
/// <see cref="SenkronTelemetri"/>; the callers then fall back to the definitions cache.
/// </summary>
internal static class YerelTablo
{
    public static T Oku<T>(SqliteConnectionFactory? fabrika, string tablo, Func<SqliteConnection, T> oku, T bos)
    {
        string yol = fabrika?.DbPath ?? "";
        if (yol.Length == 0 || !File.Exists(yol))
            return bos;
        using var baglanti = fabrika!.CreateConnection();
        baglanti.Open();
        return Oku(baglanti, tablo, oku, bos);
    }

    public static T Oku<T>(SqliteConnection baglanti, string tablo, Func<SqliteConnection, T> oku, T bos)
    {
        try
        {
            using (var komut = baglanti.CreateCommand())
            {
                komut.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @tablo";
                komut.Parameters.AddWithValue("@tablo", tablo);
                if (Convert.ToInt64(komut.ExecuteScalar(), CultureInfo.InvariantCulture) == 0)
                    return bos;
            }
            return oku(baglanti);
        }
        catch (SqliteException ex)
        {
            SenkronTelemetri.Hata("yerel_tablo_okuma", ex, tablo);
            return bos;
        }
    }

    /// <summary>Runs a query with its parameters (name, value pairs) and maps every row.</summary>
    public static List<T> Satirlar<T>(SqliteConnection baglanti, string sql, Func<SqliteDataReader, T> satir, params object?[] parametreler)
    {
        using var komut = baglanti.CreateCommand();
        komut.CommandText = sql;
        for (int i = 0; i + 1 < parametreler.Length; i += 2)
            komut.Parameters.AddWithValue((string)parametreler[i]!, parametreler[i + 1] ?? DBNull.Value);
        var liste = new List<T>();
        using var r = komut.ExecuteReader();
        while (r.Read())
            liste.Add(satir(r));
        return liste;
    }

    public static string S(SqliteDataReader r, int i) => r.IsDBNull(i) ? "" : Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture) ?? "";

    public static int I(SqliteDataReader r, int i) => r.IsDBNull(i) ? 0 : Convert.ToInt32(r.GetValue(i), CultureInfo.InvariantCulture);

    public static double F(SqliteDataReader r, int i) => r.IsDBNull(i) ? 0 : Convert.ToDouble(r.GetValue(i), CultureInfo.InvariantCulture);

    public static bool B(SqliteDataReader r, int i) => !r.IsDBNull(i) && Convert.ToInt64(r.GetValue(i), CultureInfo.InvariantCulture) != 0;

    /// <summary>Dates are mirrored as text; an unreadable one is MinValue.</summary>
    public static DateTime D(SqliteDataReader r, int i)
        => !r.IsDBNull(i) && DateTime.TryParse(Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture), CultureInfo.InvariantCulture,
            DateTimeStyles.None, out DateTime t) ? t : DateTime.MinValue;

    public static GenelListe Liste(SqliteDataReader r) => new GenelListe(S(r, 0), S(r, 1));

    /// <summary>A "%text%" pattern for LIKE, or null when there is nothing to search.</summary>
    public static string? Arama(string? metin) => string.IsNullOrWhiteSpace(metin) ? null : "%" + metin!.Trim() + "%";

    /// <summary>
    /// A comma-separated code list as an IN clause over <paramref name="kolon"/> with one parameter
    /// per code (added to <paramref name="parametreler"/>); empty when the list is empty (no filter).
    /// </summary>
    public static string KodSuzgeci(string kolon, string? kodlar, List<object?> parametreler)
    {
        var liste = (kodlar ?? "").Split(',').Select(k => k.Trim()).Where(k => k.Length > 0).Distinct(StringComparer.Ordinal).ToList();
        if (liste.Count == 0)
            return "";
        var adlar = new List<string>();
        for (int i = 0; i < liste.Count; i++)
        {
            adlar.Add("@kod" + i.ToString(CultureInfo.InvariantCulture));
            parametreler.Add(adlar[i]);
            parametreler.Add(liste[i]);
        }
        return " AND " + kolon + " IN (" + string.Join(", ", adlar) + ")";
    }
}
