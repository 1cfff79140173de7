/*
 * Looks up one row of KASALAR by code on a connection the caller has already opened, and returns a
 * blank Kasa when nothing matches.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Kasalar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Kasalar (KASALAR).</summary>
public static class KasaData
{
    /// <summary>Bu koddaki kasa; bilinmeyen ya da boş kodda boş kart (kas_kod "").</summary>
    public static Kasa GetKasa(SqlConnection openedconnection, string kod)
    {
        if (string.IsNullOrEmpty(kod)) return new Kasa();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 kas_kod, kas_isim, kas_tip, kas_doviz_cinsi FROM KASALAR WITH (NOLOCK) WHERE kas_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod);
        using var r = cmd.ExecuteReader();
        if (!r.Read()) return new Kasa();
        // kas_tip is cast straight from its byte value to enum_kas_tip, so any stored number
        // carries through even if the enum does not name it.
        return new Kasa
        {
            kas_kod = r.GetSafeString(0),
            kas_isim = r.GetSafeString(1),
            kas_tip = (enum_kas_tip)r.GetSafeByte(2),
            kas_doviz_cinsi = r.GetSafeByte(3),
        };
    }
}
