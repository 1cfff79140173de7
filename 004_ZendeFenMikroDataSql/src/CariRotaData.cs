/*
 * Reads a representative's visit route for one date. RotaMetni builds a query joining addresses to
 * their customer cards, and GetRota runs it and turns each row into a customer list item carrying
 * that address. The weekday of the request date picks which visit day flag column must be set, and
 * a schema check decides whether the link type column is selected. Columns 0 to 8 follow the
 * customer list layout and 9 to 17 carry the address, so a customer with two matching addresses
 * appears twice.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.Temsilci;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// A representative's route for a day: the customer addresses whose visit day flag of that weekday
/// (adr_ziygunu2_1 Monday … adr_ziygunu2_7 Sunday) is set, where the address's representative,
/// or the card's when the address has none, is the given one. One row per address.
/// </summary>
public static class CariRotaData
{
    public static List<CariListItem> GetRota(SqlConnection openedconnection, CariRotaIstegi istek)
    {
        // A null request becomes a default one, whose date, representative code and options then
        // drive the query.
        istek ??= new CariRotaIstegi();
        // The column check runs on the same connection just before the text is built, so the text
        // and the read of ordinal 7 always agree.
        bool baglantiTipiVar = MikroSemaBilgisi.BaglantiTipiKolonuVarMi(openedconnection);
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = RotaMetni(istek, baglantiTipiVar);
        // Only the representative code is a parameter; the date becomes part of a column name and
        // the options become fixed text.
        cmd.Parameters.AddWithValue("@temsilci", istek.TemsilciKodu ?? "");
        var liste = new List<CariListItem>();
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            // Address fields come from ordinals 9 to 17, and the customer code and first title are
            // copied into the address as well.
            var adres = new CariAdres
            {
                adr_cari_kod = r.GetSafeString(0),
                adr_adres_no = r.GetSafeInt32(9),
                adr_cadde = r.GetSafeString(10),
                adr_sokak = r.GetSafeString(11),
                adr_ilce = r.GetSafeString(12),
                adr_il = r.GetSafeString(13),
                adr_ozel_not = r.GetSafeString(14),
                adr_gps_enlem = r.GetSafeDouble(15),
                adr_gps_boylam = r.GetSafeDouble(16),
                adr_temsilci_kodu = r.GetSafeString(17),
                CariUnvan = r.GetSafeString(1),
            };
            // KilitliMiBulundu is always true because the lock flag is always selected, and
            // district and city come from the route address.
            liste.Add(new CariListItem
            {
                cari_kod = r.GetSafeString(0),
                cari_unvan1 = r.GetSafeString(1),
                cari_unvan2 = r.GetSafeString(2),
                cari_doviz_cinsi0 = r.GetSafeByte(3),
                cari_doviz_cinsi1 = r.GetSafeByte(4),
                cari_doviz_cinsi2 = r.GetSafeByte(5),
                cari_hareket_tipi = (enum_cari_hareket_tipi)r.GetSafeByte(6),
                cari_tipi = (enum_cari_tipi)r.GetSafeByte(7),
                KilitliMi = r.GetSafeBoolean(8),
                KilitliMiBulundu = true,
                CariAdres = adres,
                cari_ilce = adres.adr_ilce,
                cari_il = adres.adr_il,
                RotaMi = true,
            });
        }
        return liste;
    }

    /// <summary>Weekday number of the visit day flags: Monday 1 … Sunday 7.</summary>
    public static int HaftaGunu(DateTime tarih) => tarih.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)tarih.DayOfWeek;

    /// <summary>
    /// DayOfWeek numbers Sunday as 0, which HaftaGunu turns into 7, so a Sunday date selects
    /// adr_ziygunu2_7 and a Wednesday adr_ziygunu2_3.
    /// </summary>
    public static string RotaMetni(CariRotaIstegi istek, bool baglantiTipiVar)
    {
        // Both cancellation flags are checked, so a cancelled card or a cancelled address drops
        // the row.
        string s =
            "SELECT cari.cari_kod, cari.cari_unvan1, cari.cari_unvan2, cari.cari_doviz_cinsi, cari.cari_doviz_cinsi1, cari.cari_doviz_cinsi2, " +
            "cari.cari_hareket_tipi, " + (baglantiTipiVar ? "cari.cari_baglanti_tipi" : "CAST(0 AS tinyint)") +
            ", CAST(ISNULL(cari.cari_cari_kilitli_flg, 0) AS bit), adr.adr_adres_no, adr.adr_cadde, adr.adr_sokak, adr.adr_ilce, adr.adr_il, " +
            "adr.adr_ozel_not, adr.adr_gps_enlem, adr.adr_gps_boylam, adr.adr_temsilci_kodu " +
            "FROM CARI_HESAP_ADRESLERI AS adr WITH (NOLOCK) INNER JOIN CARI_HESAPLAR AS cari WITH (NOLOCK) ON cari.cari_kod = adr.adr_cari_kod " +
            "WHERE ISNULL(cari.cari_iptal, 0) = 0 AND ISNULL(adr.adr_iptal, 0) = 0 " +
            "AND (adr.adr_temsilci_kodu = @temsilci OR (ISNULL(adr.adr_temsilci_kodu, '') = '' AND cari.cari_temsilci_kodu = @temsilci)) " +
            // The flag column is picked by the weekday number, never by a value from the request.
            "AND adr.adr_ziygunu2_" + HaftaGunu(istek.Tarih) + " = 1";
        // Unlike the list query, an open order here must also be a sip_tip 0 order whose
        // sip_kapat_fl is 0.
        if (istek.SadeceAcikSiparisiOlanlar)
            s += " AND EXISTS (SELECT 1 FROM SIPARISLER AS sip WITH (NOLOCK) WHERE sip.sip_musteri_kod = cari.cari_kod " +
                 "AND sip.sip_tip = 0 AND sip.sip_kapat_fl = 0 AND sip.sip_miktar > sip.sip_teslim_miktar)";
        // Siralama is cast to CariSiralamaSekli before matching, and every ordering ends with
        // adr_adres_no so a customer's addresses stay in address number order.
        s += " ORDER BY " + (CariSiralamaSekli)istek.Siralama switch
        {
            CariSiralamaSekli.KodaGoreAzalan => "cari.cari_kod DESC, adr.adr_adres_no",
            CariSiralamaSekli.Unvan1Artan => "cari.cari_unvan1, cari.cari_kod, adr.adr_adres_no",
            CariSiralamaSekli.Unvan1Azalan => "cari.cari_unvan1 DESC, cari.cari_kod, adr.adr_adres_no",
            CariSiralamaSekli.Unvan2Artan => "cari.cari_unvan2, cari.cari_kod, adr.adr_adres_no",
            CariSiralamaSekli.Unvan2Azalan => "cari.cari_unvan2 DESC, cari.cari_kod, adr.adr_adres_no",
            _ => "cari.cari_kod, adr.adr_adres_no",
        };
        return s;
    }
}
