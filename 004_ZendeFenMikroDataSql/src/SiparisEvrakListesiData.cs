/*
 * Runs the order-document list query and the inter-warehouse document list query on a connection
 * the caller has already opened. Neither method opens or closes that connection. Each method
 * normalizes the request and gets the query text and a parameter dictionary from
 * SiparisEvrakListesiSorgulari. It converts the text with SorguLehcesi.MssqlCevir, binds each
 * parameter by name, and maps each row by column position into a SiparisEvrakListItem. Any
 * exception is sent to SenkronTelemetri and swallowed, so callers get an empty or partial list
 * instead of an error.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

public static class SiparisEvrakListesiData
{
    /// <summary>Sipariş evrak listesini, isteğe göre oluşturulan parametreli sorgu ile getirir. Hata olursa kaydedilir ve o ana kadar okunanlar döner.</summary>
    public static List<SiparisEvrakListItem> GetEvrakListesi(SqlConnection openedconnection, SiparisEvrakListesiIstegi istek)
    {
        var liste = new List<SiparisEvrakListItem>();
        try
        {
            // The query is built from the normalized request, not the raw one passed in.
            var sorgu = SiparisEvrakListesiSorgulari.EvrakListesi(istek.Normalize());
            using var cmd = openedconnection.CreateCommand();
            // The text is converted before it runs, so the parameter names in sorgu.Parametreler
            // must match the placeholders that remain after conversion.
            cmd.CommandText = SorguLehcesi.MssqlCevir(sorgu.Metin);
            foreach (var parametre in sorgu.Parametreler)
            {
                // AddWithValue takes the SQL parameter type from the .NET type of each value.
                cmd.Parameters.AddWithValue(parametre.Key, parametre.Value);
            }
            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // The ordinals 0 to 11 must follow the column order of the SELECT built by
                // EvrakListesi, because fields are read by position. Cari_unvan joins columns 10
                // and 11 with a single space, so the parts "A" and "B" give "A B".
                liste.Add(new SiparisEvrakListItem
                {
                    sip_evrakno_seri = SQL.GetSafeString(reader, 0),
                    sip_evrakno_sira = SQL.GetSafeInt32(reader, 1),
                    sip_tarih = SQL.GetSafeDateTime(reader, 2),
                    sip_teslim_tarih= SQL.GetSafeDateTime(reader, 3),
                    sip_musteri_kod = SQL.GetSafeString(reader, 4),
                    sip_miktar = SQL.GetSafeDouble(reader, 5),
                    sip_teslim_miktar = SQL.GetSafeDouble(reader, 6),
                    sip_tip = (enum_sip_tip) SQL.GetSafeByte(reader, 7),
                    sip_cins = (enum_sip_cins) SQL.GetSafeByte(reader, 8),
                    satir_aciklama = SQL.GetSafeString(reader, 9),
                    Cari_unvan = SQL.GetSafeString(reader, 10)
                                + " "
                                + SQL.GetSafeString(reader, 11)
                });
            }
        }
        catch (Exception ex)
        {
            // The list keeps the rows read before the failure. For example, if the fourth row
            // fails to map, the caller receives three items and no exception.
            SenkronTelemetri.Hata("GetSiparisEvrakListesi", ex);
        }
        return liste;
    }

    /// <summary>Depolar arası evrak listesini, isteğe göre oluşturulan parametreli sorgu ile getirir. Hata olursa kaydedilir ve o ana kadar okunanlar döner.</summary>
    public static List<SiparisEvrakListItem> GetDepolarArasiListesi(SqlConnection openedconnection, DepolarArasiEvrakListesiIstegi istek)
    {
        var liste = new List<SiparisEvrakListItem>();
        try
        {
            var sorgu = SiparisEvrakListesiSorgulari.DepolarArasi(istek.Normalize());
            using var cmd = openedconnection.CreateCommand();
            cmd.CommandText = SorguLehcesi.MssqlCevir(sorgu.Metin);
            foreach (var parametre in sorgu.Parametreler)
            {
                cmd.Parameters.AddWithValue(parametre.Key, parametre.Value);
            }
            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // This mapping uses a different layout from the order list: delivery date is
                // column 3, quantity is 4, and delivered quantity is 5. Customer code is fixed to
                // empty, type to 0, and kind to Depolar_Arasi.
                liste.Add(new SiparisEvrakListItem
                {
                    sip_evrakno_seri = SQL.GetSafeString(reader, 0),
                    sip_evrakno_sira = SQL.GetSafeInt32(reader, 1),
                    sip_tarih = SQL.GetSafeDateTime(reader, 2),
                    sip_musteri_kod = "",
                    sip_miktar = SQL.GetSafeDouble(reader, 4),
                    sip_teslim_tarih = SQL.GetSafeDateTime(reader, 3),
                    sip_teslim_miktar = SQL.GetSafeDouble(reader, 5),
                    sip_tip = 0,
                    sip_cins = enum_sip_cins.Depolar_Arasi
                });
            }
        }
        catch (Exception ex)
        {
            // As in the order list, rows read before the failure are returned, and the caller sees
            // no exception.
            SenkronTelemetri.Hata("GetDepolarArasiEvrakListesi", ex);
        }
        return liste;
    }
}
