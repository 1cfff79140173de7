using System;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Kurlar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>Exchange rates (DOVIZ_KURLARI of the Mikro main database).</summary>
public static class KurData
{
    /// <summary>
    /// The latest rate of the currency on or before the date, from rate column dov_fiyat1 … 4
    /// (fiyatNo "1" … "4"); the local currency (0) is 1, and a currency without a rate gives 0.
    /// </summary>
    public static Kur GetKur(SqlBaglantiBilgileri baglanti, int dovizCinsi, string fiyatNo, DateTime tarih, string anaDb)
    {
        var kur = new Kur { dov_no = dovizCinsi, dov_tarih = tarih, dov_fiyat = dovizCinsi == 0 ? 1 : 0 };
        if (dovizCinsi == 0) return kur;
        string kolon = fiyatNo switch { "2" => "dov_fiyat2", "3" => "dov_fiyat3", "4" => "dov_fiyat4", _ => "dov_fiyat1" };
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, anaDb);
        using var cmd = sql.Connection.CreateCommand();
        cmd.CommandText = "SELECT TOP 1 dov_tarih, " + kolon + " FROM DOVIZ_KURLARI WITH (NOLOCK) WHERE dov_no = @no AND dov_tarih <= @tarih ORDER BY dov_tarih DESC";
        cmd.Parameters.AddWithValue("@no", dovizCinsi);
        cmd.Parameters.AddWithValue("@tarih", tarih);
        using var r = cmd.ExecuteReader();
        if (r.Read())
        {
            kur.dov_tarih = r.GetSafeDateTime(0);
            kur.dov_fiyat = r.GetSafeDouble(1);
        }
        return kur;
    }
}
