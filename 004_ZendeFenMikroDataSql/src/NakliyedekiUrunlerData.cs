using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Nakliyedeki (yoldaki) ürünler: bir nakliye deposu üzerinden hedef depoya gönderilmiş, henüz
/// teslim alınmamış depolar arası transfer satırları.
/// </summary>
public static class NakliyedekiUrunlerData
{
    /// <summary>
    /// Nakliye deposu <paramref name="nakliyeDepoNo"/>, giriş deposu <paramref name="hedefDepoNo"/>
    /// olan, nakliye durumu Yolda ve iptal edilmemiş transfer satırları; 0 verilen depo süzülmez.
    /// Tarih ve evrak sırasıyla döner.
    /// </summary>
    public static List<STOK_HAREKETLERI> GetNakliyedekiUrunler(SqlConnection openedconnection, int nakliyeDepoNo, int hedefDepoNo)
    {
        string sql = "SELECT " + StokHareketleriData.Kolonlar + " FROM " + StokHareketleriData.Kaynak +
                     " WHERE H.sth_evraktip = @evraktip AND H.sth_nakliyedeposu <> 0 AND H.sth_nakliyedurumu = @yolda AND H.sth_iptal = 0";
        using var cmd = openedconnection.CreateCommand();
        cmd.Parameters.AddWithValue("@evraktip", (int)enum_sth_evraktip.DepolarArasiTransferFisi);
        cmd.Parameters.AddWithValue("@yolda", (int)enum_sth_nakliyedurumu.Yolda);
        if (nakliyeDepoNo > 0)
        {
            sql += " AND H.sth_nakliyedeposu = @nakliye";
            cmd.Parameters.AddWithValue("@nakliye", nakliyeDepoNo);
        }
        if (hedefDepoNo > 0)
        {
            sql += " AND H.sth_giris_depo_no = @hedef";
            cmd.Parameters.AddWithValue("@hedef", hedefDepoNo);
        }
        cmd.CommandText = sql + " ORDER BY H.sth_tarih, H.sth_evrakno_seri, H.sth_evrakno_sira, H.sth_satirno";
        var liste = new List<STOK_HAREKETLERI>();
        using var r = cmd.ExecuteReader();
        while (r.Read())
            liste.Add(StokHareketleriData.Oku(r));
        return liste;
    }
}
