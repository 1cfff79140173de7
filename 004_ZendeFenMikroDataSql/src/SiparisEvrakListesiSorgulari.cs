/*
 * Builds the SQL text and parameter dictionary for paged order-document lists but never runs them.
 * One list reads SIPARISLER joined to account cards and the other reads inter-warehouse orders.
 * Each builder appends its optional filters and groups the lines into one row per document. It
 * then adds the delivery-state HAVING, the ORDER BY and the optional page, in that order, because
 * OFFSET needs an ORDER BY before it. The caller must bind every entry of Parametreler to the
 * command that runs Metin.
 */
using System.Collections.Generic;
using System.Text;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Query text and the values it refers to.
/// </summary>
public sealed class SiparisEvrakListesiSorgusu
{
    public string Metin { get; set; } = "";
    public Dictionary<string, object> Parametreler { get; } = new Dictionary<string, object>();
}

/// <summary>
/// Order document lists, one row per document.
/// Orders: 0 seri, 1 sira, 2 tarih, 3 teslim tarihi, 4 müşteri, 5 Σmiktar, 6 Σteslim, 7 sip_tip,
/// 8 sip_cins, 9 açıklama, 10 cari_unvan1, 11 cari_unvan2.
/// Inter-warehouse orders: 0 seri, 1 sira, 2 tarih, 3 teslim tarihi, 4 Σmiktar, 5 Σteslim.
/// </summary>
public static class SiparisEvrakListesiSorgulari
{
    /// <summary>
    /// This is the extra sip_cins value accepted next to the requested Cins when DisTicaretDahilMi
    /// is set.
    /// </summary>
    private const int DisTicaretCinsi = 3;

    public static SiparisEvrakListesiSorgusu EvrakListesi(SiparisEvrakListesiIstegi istek)
    {
        var q = new SiparisEvrakListesiSorgusu();
        var p = q.Parametreler;
        var s = new StringBuilder();
        // MIN and SUM collapse a document's lines into one row. Dates, description and titles take
        // the lowest value among the lines, while ordered and delivered quantities are totalled.
        s.Append("SELECT sip.sip_evrakno_seri, sip.sip_evrakno_sira, MIN(sip.sip_tarih), MIN(sip.sip_teslim_tarih), sip.sip_musteri_kod,");
        s.Append(" SUM(sip.sip_miktar), SUM(sip.sip_teslim_miktar), sip.sip_tip, sip.sip_cins, MIN(sip.sip_aciklama),");
        s.Append(" MIN(cari.cari_unvan1), MIN(cari.cari_unvan2)");
        // A LEFT JOIN keeps orders whose customer code has no account card; their title columns
        // come back NULL.
        s.Append(" FROM SIPARISLER AS sip LEFT JOIN CARI_HESAPLAR AS cari ON cari.cari_kod = sip.sip_musteri_kod");
        s.Append(" WHERE sip.sip_tip = @tip");
        p["@tip"] = istek.Tip;
        // With foreign trade included, a document matches when its cins is either the requested
        // one or DisTicaretCinsi. For that reason @disticaret is added only in that case.
        s.Append(istek.DisTicaretDahilMi ? " AND (sip.sip_cins = @cins OR sip.sip_cins = @disticaret)" : " AND sip.sip_cins = @cins");
        p["@cins"] = istek.Cins;
        if (istek.DisTicaretDahilMi) p["@disticaret"] = DisTicaretCinsi;
        s.Append(" AND sip.sip_tarih BETWEEN @baslangic AND @bitis");
        p["@baslangic"] = istek.BaslangicTarihi;
        p["@bitis"] = istek.BitisTarihi;
        // Empty strings and warehouse numbers of 0 or less mean no filter, so they add neither
        // text nor a parameter.
        if (istek.Seri != "") { s.Append(" AND sip.sip_evrakno_seri = @seri"); p["@seri"] = istek.Seri; }
        if (istek.CariKodu != "") { s.Append(" AND sip.sip_musteri_kod = @cari_kodu"); p["@cari_kodu"] = istek.CariKodu; }
        if (istek.DepoNo > 0) { s.Append(" AND sip.sip_depono = @depo"); p["@depo"] = istek.DepoNo; }
        if (istek.Arama != "")
        {
            s.Append(" AND (sip.sip_evrakno_seri LIKE @arama OR sip.sip_musteri_kod LIKE @arama OR cari.cari_unvan1 LIKE @arama OR cari.cari_unvan2 LIKE @arama)");
            // The search text is wrapped in %, so it matches anywhere in the series, customer code
            // or either title; for example "AB" becomes "%AB%".
            p["@arama"] = "%" + istek.Arama + "%";
        }
        s.Append(" GROUP BY sip.sip_evrakno_seri, sip.sip_evrakno_sira, sip.sip_musteri_kod, sip.sip_tip, sip.sip_cins");
        // Teslim appends a HAVING on the grouped sums. Value 1 keeps documents with ordered
        // greater than delivered (10 ordered and 4 delivered is pending), and 2 keeps ordered less
        // than or equal to delivered. Any other value adds nothing.
        s.Append(Teslim(istek.TeslimDurumu, "sip.sip_miktar", "sip.sip_teslim_miktar"));
        // Sirala sorts by order date by default, by delivery date for 1, or by series and number
        // for 2. The trailing series and number keep rows that share a date in a fixed order
        // across pages.
        s.Append(Sirala(istek.Siralama, "MIN(sip.sip_tarih)", "MIN(sip.sip_teslim_tarih)", "sip.sip_evrakno_seri, sip.sip_evrakno_sira"));
        Sayfa(s, p, istek.Imlec, istek.Adet);
        q.Metin = s.ToString();
        return q;
    }

    public static SiparisEvrakListesiSorgusu DepolarArasi(DepolarArasiEvrakListesiIstegi istek)
    {
        var q = new SiparisEvrakListesiSorgusu();
        var p = q.Parametreler;
        var s = new StringBuilder();
        s.Append("SELECT ssip_evrakno_seri, ssip_evrakno_sira, MIN(ssip_tarih), MIN(ssip_teslim_tarih), SUM(ssip_miktar), SUM(ssip_teslim_miktar)");
        // "1 = 1" lets every optional filter start with AND, whether or not an earlier filter was
        // added.
        s.Append(" FROM DEPOLAR_ARASI_SIPARISLER WHERE 1 = 1");
        if (istek.Seri != "") { s.Append(" AND ssip_evrakno_seri = @seri"); p["@seri"] = istek.Seri; }
        // Source and target warehouse numbers of 0 or less leave that side unrestricted; here the
        // search matches only the series.
        if (istek.KaynakDepo > 0) { s.Append(" AND ssip_cikdepo = @kaynak"); p["@kaynak"] = istek.KaynakDepo; }
        if (istek.HedefDepo > 0) { s.Append(" AND ssip_girdepo = @hedef"); p["@hedef"] = istek.HedefDepo; }
        if (istek.Arama != "") { s.Append(" AND ssip_evrakno_seri LIKE @arama"); p["@arama"] = "%" + istek.Arama + "%"; }
        s.Append(" GROUP BY ssip_evrakno_seri, ssip_evrakno_sira");
        s.Append(Teslim(istek.TeslimDurumu, "ssip_miktar", "ssip_teslim_miktar"));
        s.Append(Sirala(istek.Siralama, "MIN(ssip_tarih)", "MIN(ssip_teslim_tarih)", "ssip_evrakno_seri, ssip_evrakno_sira"));
        Sayfa(s, p, istek.Imlec, istek.Adet);
        q.Metin = s.ToString();
        return q;
    }

    // siparis_teslim_durumu: 0 Hepsi, 1 Bekleyenler, 2 Tamamlananlar.
    private static string Teslim(int durum, string miktar, string teslim) => durum switch
    {
        1 => " HAVING SUM(" + miktar + ") > SUM(" + teslim + ")",
        2 => " HAVING SUM(" + miktar + ") <= SUM(" + teslim + ")",
        _ => "",
    };

    // enum_sip_orderby: 0 SiparisTarihi, 1 TeslimTarihi, 2 SeriSira.
    private static string Sirala(int siralama, string tarih, string teslimTarihi, string seriSira) => " ORDER BY " + siralama switch
    {
        1 => teslimTarihi + ", " + seriSira,
        2 => seriSira,
        _ => tarih + ", " + seriSira,
    };

    /// <summary>
    /// Adds the page only when adet is positive; otherwise every matching document is returned.
    /// imlec is the count of rows skipped, so imlec 40 with adet 20 returns rows 41 to 60 in the
    /// chosen order.
    /// </summary>
    private static void Sayfa(StringBuilder s, Dictionary<string, object> p, int imlec, int adet)
    {
        if (adet <= 0) return;
        s.Append(" OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY");
        p["@imlec"] = imlec;
        p["@adet"] = adet;
    }
}
