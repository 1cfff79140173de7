using System;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Temsilciler;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Customer visits the mobile devices send (zyrt_* fields of a visit), kept in
/// <see cref="Tablo"/>, the table the download sync mirrors to the devices. A visit counts once it
/// is finished (zyrt_Tamamlandi); its last update is the finishing time.
/// </summary>
public static class CariZiyaretData
{
    public const string Tablo = "_ZIYARET_HAREKETLERI";

    /// <summary>Writes the visit on the caller's transaction: its row (by zyrt_Guid) is updated, or added when there is none.</summary>
    public static void Kaydet(SqlConnection openedconnection, SqlTransaction islem, Ziyaret z)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.Transaction = islem;
        cmd.CommandText =
            "UPDATE " + Tablo + " SET zyrt_Create_Date = @olusturma, zyrt_Lastup_Date = @degisme, zyrt_Tarihi = @tarih, " +
            "zyrt_Baslama_Saati = @baslama, zyrt_Temsilci_Kodu = @temsilci, zyrt_Bolge_Kodu = @bolge, zyrt_Cari_Kodu = @cari, " +
            "zyrt_Cari_Adres_No = @adres, zyrt_Sor_Mer_Kodu = @sormer, zyrt_Proje_Kodu = @proje, zyrt_Tamamlandi = @tamam WHERE zyrt_Guid = @guid";
        cmd.Parameters.AddWithValue("@guid", z.zyrt_Guid);
        cmd.Parameters.AddWithValue("@olusturma", z.zyrt_Create_Date);
        cmd.Parameters.AddWithValue("@degisme", z.zyrt_Lastup_Date);
        cmd.Parameters.AddWithValue("@tarih", z.zyrt_Tarihi);
        cmd.Parameters.AddWithValue("@baslama", z.zyrt_Baslama_Saati);
        cmd.Parameters.AddWithValue("@temsilci", z.zyrt_Temsilci_Kodu ?? "");
        cmd.Parameters.AddWithValue("@bolge", z.zyrt_Bolge_Kodu ?? "");
        cmd.Parameters.AddWithValue("@cari", z.zyrt_Cari_Kodu ?? "");
        cmd.Parameters.AddWithValue("@adres", z.zyrt_Cari_Adres_No);
        cmd.Parameters.AddWithValue("@sormer", z.zyrt_Sor_Mer_Kodu ?? "");
        cmd.Parameters.AddWithValue("@proje", z.zyrt_Proje_Kodu ?? "");
        cmd.Parameters.AddWithValue("@tamam", z.zyrt_Tamamlandi);
        if (cmd.ExecuteNonQuery() > 0) return;
        cmd.CommandText =
            "INSERT INTO " + Tablo + " (zyrt_Guid, zyrt_Create_Date, zyrt_Lastup_Date, zyrt_Tarihi, zyrt_Baslama_Saati, zyrt_Temsilci_Kodu, " +
            "zyrt_Bolge_Kodu, zyrt_Cari_Kodu, zyrt_Cari_Adres_No, zyrt_Sor_Mer_Kodu, zyrt_Proje_Kodu, zyrt_Tamamlandi) VALUES " +
            "(@guid, @olusturma, @degisme, @tarih, @baslama, @temsilci, @bolge, @cari, @adres, @sormer, @proje, @tamam)";
        cmd.ExecuteNonQuery();
    }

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
