using System;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Customer visits the mobile devices send (zyrt_* fields of a visit), kept in the program's own
/// table <see cref="Tablo"/>. A visit counts once it is finished (zyrt_Tamamlandi); its last
/// update is the finishing time.
/// </summary>
public static class CariZiyaretData
{
    public const string Tablo = "_FENVELIA_ZIYARETLER";

    /// <summary>
    /// The customer/address pairs the representative finished a visit at on the request's day;
    /// none while the table does not exist.
    /// </summary>
    public static CariZiyaretTopluSonucu GetZiyaretler(SqlConnection openedconnection, CariZiyaretTopluIstegi istek)
    {
        istek = (istek ?? new CariZiyaretTopluIstegi()).Normalize();
        var sonuc = new CariZiyaretTopluSonucu();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText =
            "IF OBJECT_ID(N'dbo." + Tablo + "', N'U') IS NOT NULL " +
            "SELECT DISTINCT zyrt_Cari_Kodu, zyrt_Cari_Adres_No FROM " + Tablo + " WITH (NOLOCK) " +
            "WHERE zyrt_Temsilci_Kodu = @temsilci AND zyrt_Tamamlandi = 1 AND zyrt_Lastup_Date >= @gun AND zyrt_Lastup_Date < @ertesi " +
            "ORDER BY zyrt_Cari_Kodu, zyrt_Cari_Adres_No";
        cmd.Parameters.AddWithValue("@temsilci", istek.TemsilciKodu);
        cmd.Parameters.AddWithValue("@gun", istek.Tarih);
        cmd.Parameters.AddWithValue("@ertesi", istek.Tarih.AddDays(1));
        using var r = cmd.ExecuteReader();
        while (r.Read())
            sonuc.Ziyaretler.Add(new CariZiyaretSatiri { CariKodu = r.GetSafeString(0), AdresNo = r.GetSafeInt32(1) });
        return sonuc;
    }
}
