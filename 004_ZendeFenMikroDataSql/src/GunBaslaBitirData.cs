using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.Temsilciler;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Representatives' day start and day end records (<see cref="GuneBaslaBitir"/>), one row each in
/// the program's own table <see cref="Tablo"/>, created when missing.
/// </summary>
public static class GunBaslaBitirData
{
    public const string Tablo = "_FENVELIA_GUN_BASLA_BITIR";

    /// <summary>Writes the record on the caller's transaction; a record already there (every field the same) is not written again.</summary>
    public static void Kaydet(SqlConnection openedconnection, SqlTransaction islem, GuneBaslaBitir g)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.Transaction = islem;
        cmd.CommandText =
            "IF OBJECT_ID(N'" + Tablo + "', N'U') IS NULL CREATE TABLE " + Tablo + " (" +
            "Tipi int NOT NULL, Temsilci_Kodu nvarchar(25) NOT NULL, Tarih datetime NOT NULL, Saati datetime NOT NULL, " +
            "Enlem float NOT NULL, Boylam float NOT NULL, Arac_Km int NOT NULL, Mesaj nvarchar(max) NOT NULL)";
        cmd.ExecuteNonQuery();
        cmd.CommandText =
            "IF NOT EXISTS (SELECT 1 FROM " + Tablo + " WHERE Tipi = @tipi AND Temsilci_Kodu = @temsilci AND Tarih = @tarih AND Saati = @saati " +
            "AND Enlem = @enlem AND Boylam = @boylam AND Arac_Km = @km AND Mesaj = @mesaj) " +
            "INSERT INTO " + Tablo + " (Tipi, Temsilci_Kodu, Tarih, Saati, Enlem, Boylam, Arac_Km, Mesaj) " +
            "VALUES (@tipi, @temsilci, @tarih, @saati, @enlem, @boylam, @km, @mesaj)";
        cmd.Parameters.AddWithValue("@tipi", (int)g.Tipi);
        cmd.Parameters.AddWithValue("@temsilci", g.Temsilci_Kodu ?? "");
        cmd.Parameters.AddWithValue("@tarih", g.Tarih);
        cmd.Parameters.AddWithValue("@saati", g.Saati);
        cmd.Parameters.AddWithValue("@enlem", g.Enlem);
        cmd.Parameters.AddWithValue("@boylam", g.Boylam);
        cmd.Parameters.AddWithValue("@km", g.Arac_Km);
        cmd.Parameters.AddWithValue("@mesaj", g.Mesaj ?? "");
        cmd.ExecuteNonQuery();
    }
}
