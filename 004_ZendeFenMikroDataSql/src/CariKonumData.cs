/*
 * Updates the GPS latitude and longitude of one customer address, found by the customer code and
 * address number, on an open connection. It also sets the last-update date to the server's current
 * time and reports whether any row changed.
 */
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Carinin adres konumu (CARI_HESAP_ADRESLERI.adr_gps_enlem / adr_gps_boylam).</summary>
public static class CariKonumData
{
    /// <summary>Carinin bu adresine enlem ve boylamı yazar; adres yoksa false.</summary>
    public static bool KonumYaz(SqlConnection openedconnection, string cariKod, int adresNo, double enlem, double boylam)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "UPDATE CARI_HESAP_ADRESLERI SET adr_gps_enlem = @enlem, adr_gps_boylam = @boylam, adr_lastup_date = getdate() " +
                          "WHERE adr_cari_kod = @kod AND adr_adres_no = @no";
        cmd.Parameters.AddWithValue("@enlem", enlem);
        cmd.Parameters.AddWithValue("@boylam", boylam);
        // A null customer code is sent as "", which matches only addresses whose code is empty.
        cmd.Parameters.AddWithValue("@kod", cariKod ?? "");
        cmd.Parameters.AddWithValue("@no", adresNo);
        // Zero affected rows, meaning no such address, gives false.
        return cmd.ExecuteNonQuery() > 0;
    }
}
