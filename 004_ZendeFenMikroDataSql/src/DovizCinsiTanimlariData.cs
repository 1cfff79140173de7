/*
 * Reads every currency definition from the main database named by anaDb, in currency number order,
 * over a connection opened and closed within the call. Each row becomes one definition with its
 * number, symbol and name, and an empty table gives an empty set.
 */
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Dovizler;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Currency names (KUR_ISIMLERI of the Mikro main database).</summary>
public static class DovizCinsiTanimlariData
{
    public static DovizCinsiTanimlari GetDovizCinsiTanimlari(SqlBaglantiBilgileri baglanti, string anaDb)
    {
        var tanimlar = new DovizCinsiTanimlari();
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, anaDb);
        using var cmd = sql.Connection.CreateCommand();
        cmd.CommandText = "SELECT Kur_no, Kur_sembol, Kur_adi FROM KUR_ISIMLERI WITH (NOLOCK) ORDER BY Kur_no";
        using var r = cmd.ExecuteReader();
        while (r.Read())
            tanimlar.Tanimlar.Add(new DovizCinsiTanimi { Kur_no = r.GetSafeByte(0), Kur_sembol = r.GetSafeString(1), Kur_adi = r.GetSafeString(2) });
        return tanimlar;
    }
}
