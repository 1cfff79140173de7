using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Order approval (SIPARISLER.sip_OnaylayanKulNo): the documents waiting for approval, approve
/// and reject. A proforma order is an order of kind ProformaSiparis; the others are normal orders.
/// </summary>
public static class SiparisOnaylamaData
{
    /// <summary>A missing, zero or negative rate counts as 1.</summary>
    private const string Kur = "(CASE WHEN ISNULL(sip.sip_doviz_kuru,0) > 0 THEN sip.sip_doviz_kuru ELSE 1 END)";

    /// <summary>
    /// A line waits for approval while it is not cancelled or closed, has no approver and still has
    /// quantity to deliver.
    /// </summary>
    public const string OnayBekleyenAcikSatir =
        "sip.sip_iptal = 0 AND sip.sip_kapat_fl = 0 AND sip.sip_OnaylayanKulNo = 0 AND sip.sip_miktar > sip.sip_teslim_miktar";

    /// <summary>The order's representative, else the customer's.</summary>
    private static readonly string Temsilci = TeklifSqlParcalari.TemsilciIfadesi("sip.sip_satici_kod", "0");

    private static readonly string Birlesimler = TeklifSqlParcalari.BirlesimlerIfadesi("0", "sip.sip_musteri_kod");

    /// <summary>Kind of the orders the list and the updates work on.</summary>
    public static enum_sip_cins Cins(bool proforma) => proforma ? enum_sip_cins.ProformaSiparis : enum_sip_cins.NormalSiparis;

    /// <summary>
    /// The pending documents of the type and kind within the customer scope, newest first; adet 0
    /// gives them all, otherwise one page from row imlec.
    /// </summary>
    public static List<SiparisOnaylamaListItem> OnayBekleyenler(SqlConnection openedconnection,
        enum_CariListelemeSecenekleri secenek, string aktifGrup, string temsilciKodu, bool proforma, enum_sip_tip sipTip,
        int imlec, int adet)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = ListeMetni(secenek, aktifGrup, temsilciKodu, proforma, sipTip, imlec, adet, cmd.Parameters);
        var liste = new List<SiparisOnaylamaListItem>();
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            liste.Add(new SiparisOnaylamaListItem
            {
                EvrakSeri = SQL.GetSafeString(r, 0),
                EvrakSira = SQL.GetSafeInt32(r, 1),
                EvrakTarihi = SQL.GetSafeDateTime(r, 2),
                TeslimTarihi = SQL.GetSafeDateTime(r, 3),
                CariKodu = SQL.GetSafeString(r, 4),
                CariUnvan = SQL.GetSafeString(r, 5).Trim(),
                TemsilciKodu = SQL.GetSafeString(r, 6),
                TemsilciAdi = SQL.GetSafeString(r, 7),
                TemsilciSoyadi = SQL.GetSafeString(r, 8),
                AraToplam = SQL.GetSafeDouble(r, 9),
                Iskonto = SQL.GetSafeDouble(r, 10),
                Masraf = SQL.GetSafeDouble(r, 11),
                Vergi = SQL.GetSafeDouble(r, 12),
                SatirSayisi = SQL.GetSafeInt32(r, 13),
                DovizCinsi = SQL.GetSafeInt32(r, 14),
            });
        }
        return liste;
    }

    /// <summary>The statement of <see cref="OnayBekleyenler"/>; every value goes in as a parameter.</summary>
    public static string ListeMetni(enum_CariListelemeSecenekleri secenek, string aktifGrup, string temsilciKodu,
        bool proforma, enum_sip_tip sipTip, int imlec, int adet, SqlParameterCollection p)
    {
        string s =
            "SELECT sip.sip_evrakno_seri, sip.sip_evrakno_sira, MIN(sip.sip_tarih), MIN(sip.sip_teslim_tarih), " +
            "MAX(sip.sip_musteri_kod), MAX(" + TeklifSqlParcalari.UnvanIfadesi("0") + "), MAX(" + Temsilci + "), " +
            "MAX(ISNULL(cp.cari_per_adi,'')), MAX(ISNULL(cp.cari_per_soyadi,'')), " +
            "SUM(sip.sip_tutar * " + Kur + "), " +
            "SUM((sip.sip_iskonto_1 + sip.sip_iskonto_2 + sip.sip_iskonto_3 + sip.sip_iskonto_4 + sip.sip_iskonto_5 + sip.sip_iskonto_6) * " + Kur + "), " +
            "SUM((sip.sip_masraf_1 + sip.sip_masraf_2 + sip.sip_masraf_3 + sip.sip_masraf_4) * " + Kur + "), " +
            "SUM(sip.sip_vergi * " + Kur + "), COUNT(*), MAX(CAST(ISNULL(sip.sip_doviz_cinsi,0) AS int)) " +
            "FROM SIPARISLER AS sip WITH (NOLOCK)" + Birlesimler +
            " LEFT JOIN CARI_PERSONEL_TANIMLARI AS cp WITH (NOLOCK) ON cp.cari_per_kod = " + Temsilci +
            " WHERE sip.sip_tip = @tip AND sip.sip_cins = @cins AND " + OnayBekleyenAcikSatir;
        p.AddWithValue("@tip", (byte)sipTip);
        p.AddWithValue("@cins", (byte)Cins(proforma));
        s += TeklifSqlParcalari.KapsamSuzgeciIfadelerle((int)secenek, aktifGrup, temsilciKodu, p, "0", Temsilci);
        s += " GROUP BY sip.sip_evrakno_seri, sip.sip_evrakno_sira ORDER BY MIN(sip.sip_tarih) DESC, sip.sip_evrakno_seri, sip.sip_evrakno_sira";
        if (adet > 0)
        {
            s += " OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
            p.AddWithValue("@imlec", imlec < 0 ? 0 : imlec);
            p.AddWithValue("@adet", adet);
        }
        return s;
    }

    /// <summary>
    /// Writes the user as the approver on the document's pending lines; returns how many lines
    /// were approved (0 when the document is missing or waits for nothing).
    /// </summary>
    public static int Onayla(SqlConnection openedconnection, string evrakSeri, int evrakSira, bool proforma,
        enum_sip_tip sipTip, int mikroKullaniciNo)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText =
            "UPDATE sip SET sip.sip_OnaylayanKulNo = @kullanici, sip.sip_lastup_user = @kullanici, sip.sip_lastup_date = GETDATE() " +
            "FROM SIPARISLER AS sip WHERE " + Belge() + " AND " + OnayBekleyenAcikSatir;
        Parametreler(cmd.Parameters, evrakSeri, evrakSira, proforma, sipTip);
        cmd.Parameters.AddWithValue("@kullanici", mikroKullaniciNo);
        return cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Closes the document's pending lines with the closing reason; returns how many lines were
    /// closed.
    /// </summary>
    public static int Reddet(SqlConnection openedconnection, string evrakSeri, int evrakSira, string kapamaNedeni,
        bool proforma, enum_sip_tip sipTip, int mikroKullaniciNo)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText =
            "UPDATE sip SET sip.sip_kapat_fl = 1, sip.sip_kapatmanedenkod = @neden, sip.sip_lastup_user = @kullanici, sip.sip_lastup_date = GETDATE() " +
            "FROM SIPARISLER AS sip WHERE " + Belge() + " AND " + OnayBekleyenAcikSatir;
        Parametreler(cmd.Parameters, evrakSeri, evrakSira, proforma, sipTip);
        cmd.Parameters.AddWithValue("@neden", kapamaNedeni ?? "");
        cmd.Parameters.AddWithValue("@kullanici", mikroKullaniciNo);
        return cmd.ExecuteNonQuery();
    }

    private static string Belge() =>
        "sip.sip_evrakno_seri = @seri AND sip.sip_evrakno_sira = @sira AND sip.sip_tip = @tip AND sip.sip_cins = @cins";

    private static void Parametreler(SqlParameterCollection p, string evrakSeri, int evrakSira, bool proforma, enum_sip_tip sipTip)
    {
        p.AddWithValue("@seri", evrakSeri ?? "");
        p.AddWithValue("@sira", evrakSira);
        p.AddWithValue("@tip", (byte)sipTip);
        p.AddWithValue("@cins", (byte)Cins(proforma));
    }
}
