/*
 * Reads order lines with their stock card names and unit conversions, and creates the staging
 * table used by order picking. SatirMetni turns a SiparisSatirIstegi into one statement whose
 * values go straight into the command's parameter collection. GetSiparisSatirlari runs that
 * statement, and Oku maps each row by position. The column list in SatirKolonlari and the read
 * order in Oku must stay in step, because inserting a column shifts every later index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Order lines (SIPARISLER) with their stock names and units, and the staging table of the
/// desktop order picking.
/// </summary>
public static class SiparislerData
{
    /// <summary>Staging table of picked orders waiting to become waybills.</summary>
    public const string KarsilamaAraTablosu = "_SIPARIS_KARSILAMA_ARA_TABLO";

    /// <summary>
    /// Creates the picking staging table when it is missing: one row per picked order with the
    /// serialized document and, once transferred, the waybill's series and number.
    /// </summary>
    public static void SiparisKarsilamaAraTabloOlustur(SqlBaglantiBilgileri baglanti, string db)
    {
        // The table is created on a connection this method opens and closes itself, separate from
        // any connection the caller holds.
        using var sql = new SqlDB();
        sql.ConnectionOpen(baglanti, db);
        // OBJECT_ID with type U finds an existing user table, so running this again leaves the
        // table and its rows untouched.
        using var cmd = new SqlCommand(
            "IF OBJECT_ID(N'dbo." + KarsilamaAraTablosu + "', N'U') IS NULL " +
            "CREATE TABLE " + KarsilamaAraTablosu + " (" +
            "RECno int IDENTITY(1,1) NOT NULL PRIMARY KEY, " +
            "SiparisSeriNo nvarchar(20) NOT NULL DEFAULT (''), " +
            "SiparisSiraNo int NOT NULL DEFAULT (0), " +
            "SiparisKarsilanmaTarihi datetime NULL, " +
            "MikroyaAktarildi bit NOT NULL DEFAULT (0), " +
            "EvrakTipi nvarchar(50) NOT NULL DEFAULT (''), " +
            "MikroSeriNo nvarchar(20) NOT NULL DEFAULT (''), " +
            "MikroSiraNo int NOT NULL DEFAULT (0), " +
            "MikroyaAktarilmaTarihi datetime NULL, " +
            "EvrakIcerik varbinary(max) NULL)", sql.Connection);
        cmd.ExecuteNonQuery();
        sql.ConnectionClose();
    }

    /// <summary>
    /// Order lines of the request, each with its stock card's name and units. Without a page
    /// (Adet 0) at most Limit lines come back (0: all).
    /// </summary>
    public static List<SIPARISLER> GetSiparisSatirlari(SqlConnection openedconnection, SiparisSatirIstegi istek)
    {
        // A null request is replaced by a default one, so the query runs with default filters
        // instead of failing.
        istek ??= new SiparisSatirIstegi();
        using var cmd = openedconnection.CreateCommand();
        // SatirMetni adds its parameters to this same command, so the text and its values cannot
        // drift apart.
        cmd.CommandText = SatirMetni(istek, cmd.Parameters);
        var liste = new List<SIPARISLER>();
        using var r = cmd.ExecuteReader();
        while (r.Read()) liste.Add(Oku(r));
        return liste;
    }

    /// <summary>The statement of <see cref="GetSiparisSatirlari"/>; every value goes in as a parameter.</summary>
    public static string SatirMetni(SiparisSatirIstegi istek, SqlParameterCollection p)
    {
        var sql = new StringBuilder();
        // A positive Adet switches to OFFSET paging and Limit is then ignored. For example, Adet 0
        // with Limit 100 gives TOP (100), while Adet 20 with Limit 100 gives pages of 20.
        bool sayfali = istek.Adet > 0;
        sql.Append("SELECT ");
        if (!sayfali && istek.Limit > 0)
        {
            sql.Append("TOP (@limit) ");
            p.AddWithValue("@limit", istek.Limit);
        }
        sql.Append(SatirKolonlari)
           .Append(" FROM SIPARISLER sip WITH (NOLOCK) ")
           .Append(istek.EslesmeyenStokDahil ? "LEFT" : "INNER")
           .Append(" JOIN STOKLAR sto WITH (NOLOCK) ON sto.sto_kod = sip.sip_stok_kod ")
           .Append("WHERE sip.sip_tip = @tip");
        // The order type enum is sent as a byte value.
        p.AddWithValue("@tip", (byte)istek.SiparisTipi);

        if (!string.IsNullOrEmpty(istek.CariKodu))
        {
            sql.Append(" AND sip.sip_musteri_kod = @cari");
            p.AddWithValue("@cari", istek.CariKodu);
        }
        switch (istek.TeslimDurumu)
        {
            // Pending means still open with delivered below ordered; completed means closed or
            // fully delivered. So a closed line with 3 of 10 delivered counts as completed, and
            // any other state adds no condition.
            case siparis_teslim_durumu.Bekleyenler:
                sql.Append(" AND sip.sip_kapat_fl = 0 AND sip.sip_teslim_miktar < sip.sip_miktar");
                break;
            case siparis_teslim_durumu.Tamamlananlar:
                sql.Append(" AND (sip.sip_kapat_fl = 1 OR sip.sip_teslim_miktar >= sip.sip_miktar)");
                break;
        }
        if (!string.IsNullOrWhiteSpace(istek.AramaMetni))
        {
            sql.Append(" AND (sip.sip_stok_kod LIKE @ara OR ISNULL(sto.sto_isim, '') LIKE @ara OR sip.sip_evrakno_seri LIKE @ara OR sip.sip_belgeno LIKE @ara)");
            // The search text is trimmed and wrapped in %, matching the stock code, stock name,
            // series or document number anywhere.
            p.AddWithValue("@ara", "%" + istek.AramaMetni.Trim() + "%");
        }
        // For group, firm, branch and Cins, a negative number turns the filter off and 0 filters
        // for 0. The warehouse filter instead needs a number above 0.
        Esit(sql, p, istek.CariGrupNo >= 0, "sip.sip_cari_grupno", "@grup", istek.CariGrupNo);
        Esit(sql, p, istek.FirmaNo >= 0, "sip.sip_firmano", "@firma", istek.FirmaNo);
        Esit(sql, p, istek.SubeNo >= 0, "sip.sip_subeno", "@sube", istek.SubeNo);
        // The responsibility-centre filter is driven by its own flag, and a null code is compared
        // as "".
        Esit(sql, p, istek.SorumlulukMerkeziDetayli, "sip.sip_cari_sormerk", "@srm", istek.SorumlulukMerkeziKodu ?? "");
        Esit(sql, p, istek.DepoNo > 0, "sip.sip_depono", "@depo", istek.DepoNo);
        Esit(sql, p, istek.Cins >= 0, "sip.sip_cins", "@cins", istek.Cins);
        // A non-negative HaricCins excludes that cins and can be combined with Cins.
        if (istek.HaricCins >= 0)
        {
            sql.Append(" AND sip.sip_cins <> @haric");
            p.AddWithValue("@haric", istek.HaricCins);
        }

        // Every ordering ends with series, number and line number, so the lines of one document
        // stay together in line order even when dates are equal.
        sql.Append(istek.Siralama switch
        {
            enum_sip_orderby.TeslimTarihi => " ORDER BY sip.sip_teslim_tarih, sip.sip_evrakno_seri, sip.sip_evrakno_sira, sip.sip_satirno",
            enum_sip_orderby.SeriSira => " ORDER BY sip.sip_evrakno_seri, sip.sip_evrakno_sira, sip.sip_satirno",
            _ => " ORDER BY sip.sip_tarih, sip.sip_evrakno_seri, sip.sip_evrakno_sira, sip.sip_satirno",
        });
        if (sayfali)
        {
            sql.Append(" OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY");
            // A negative cursor is raised to 0, so OFFSET never receives a negative row count.
            p.AddWithValue("@imlec", Math.Max(0, istek.Imlec));
            p.AddWithValue("@adet", istek.Adet);
        }
        return sql.ToString();
    }

    /// <summary>
    /// Appends the equality and its parameter together, only when the condition holds, so text and
    /// parameters always match; each name is used once per statement.
    /// </summary>
    private static void Esit(StringBuilder sql, SqlParameterCollection p, bool kosul, string kolon, string ad, object deger)
    {
        if (!kosul) return;
        sql.Append(" AND ").Append(kolon).Append(" = ").Append(ad);
        p.AddWithValue(ad, deger);
    }

    /// <summary>
    /// Oku reads these columns by index in exactly this order, with the stock columns last.
    /// </summary>
    private const string SatirKolonlari =
        "sip.sip_Guid, sip.sip_evrakno_seri, sip.sip_evrakno_sira, sip.sip_satirno, sip.sip_tarih, sip.sip_teslim_tarih, " +
        "sip.sip_tip, sip.sip_cins, sip.sip_belgeno, sip.sip_belge_tarih, sip.sip_satici_kod, sip.sip_musteri_kod, " +
        "sip.sip_stok_kod, sip.sip_b_fiyat, sip.sip_miktar, sip.sip_birim_pntr, sip.sip_teslim_miktar, sip.sip_tutar, " +
        "sip.sip_iskonto_1, sip.sip_iskonto_2, sip.sip_iskonto_3, sip.sip_iskonto_4, sip.sip_iskonto_5, sip.sip_iskonto_6, " +
        "sip.sip_vergi_pntr, sip.sip_vergi, sip.sip_aciklama, sip.sip_aciklama2, sip.sip_depono, sip.sip_kapat_fl, " +
        "sip.sip_cari_sormerk, sip.sip_stok_sormerk, sip.sip_doviz_cinsi, sip.sip_doviz_kuru, sip.sip_alt_doviz_kuru, " +
        "sip.sip_adresno, sip.sip_projekodu, sip.sip_firmano, sip.sip_subeno, sip.sip_durumu, sip.sip_fiyat_liste_no, " +
        "sip.sip_parti_kodu, sip.sip_paket_kod, sip.sip_harekettipi, sip.sip_teklif_uid, sip.sip_OnaylayanKulNo, " +
        "ISNULL(sto.sto_isim, ''), ISNULL(sto.sto_birim1_ad, ''), ISNULL(sto.sto_birim1_katsayi, 0), " +
        "ISNULL(sto.sto_birim2_ad, ''), ISNULL(sto.sto_birim2_katsayi, 0), ISNULL(sto.sto_birim3_ad, ''), " +
        "ISNULL(sto.sto_birim3_katsayi, 0), ISNULL(sto.sto_birim4_ad, ''), ISNULL(sto.sto_birim4_katsayi, 0)";

    private static SIPARISLER Oku(SqlDataReader r)
    {
        // i advances once per field, so the k-th initializer reads the k-th column of
        // SatirKolonlari.
        int i = 0;
        // Tam and Ondalik turn NULL into 0 and convert whatever integer, bit or numeric type the
        // column holds. Convert.ToInt32(true) is 1, so sip_kapat_fl is true when the bit is set. A
        // value outside the int range throws OverflowException.
        return new SIPARISLER
        {
            sip_Guid = r.GetSafeGuid(i++),
            sip_evrakno_seri = r.GetSafeString(i++),
            sip_evrakno_sira = Tam(r, i++),
            sip_satirno = Tam(r, i++),
            sip_tarih = r.GetSafeDateTime(i++),
            sip_teslim_tarih = r.GetSafeDateTime(i++),
            sip_tip = (enum_sip_tip)Tam(r, i++),
            sip_cins = (enum_sip_cins)Tam(r, i++),
            sip_belgeno = r.GetSafeString(i++),
            sip_belge_tarih = r.GetSafeDateTime(i++),
            sip_satici_kod = r.GetSafeString(i++),
            sip_musteri_kod = r.GetSafeString(i++),
            sip_stok_kod = r.GetSafeString(i++),
            sip_b_fiyat = Ondalik(r, i++),
            sip_miktar = Ondalik(r, i++),
            sip_birim_pntr = Tam(r, i++),
            sip_teslim_miktar = Ondalik(r, i++),
            sip_tutar = Ondalik(r, i++),
            sip_iskonto_1 = Ondalik(r, i++),
            sip_iskonto_2 = Ondalik(r, i++),
            sip_iskonto_3 = Ondalik(r, i++),
            sip_iskonto_4 = Ondalik(r, i++),
            sip_iskonto_5 = Ondalik(r, i++),
            sip_iskonto_6 = Ondalik(r, i++),
            sip_vergi_pntr = Tam(r, i++),
            sip_vergi = Ondalik(r, i++),
            sip_aciklama = r.GetSafeString(i++),
            sip_aciklama2 = r.GetSafeString(i++),
            sip_depono = Tam(r, i++),
            sip_kapat_fl = Tam(r, i++) != 0,
            sip_cari_sormerk = r.GetSafeString(i++),
            sip_stok_sormerk = r.GetSafeString(i++),
            sip_doviz_cinsi = Tam(r, i++),
            sip_doviz_kuru = Ondalik(r, i++),
            sip_alt_doviz_kuru = Ondalik(r, i++),
            sip_adresno = Tam(r, i++),
            sip_projekodu = r.GetSafeString(i++),
            sip_firmano = Tam(r, i++),
            sip_subeno = Tam(r, i++),
            sip_durumu = (enum_sip_durumu)Tam(r, i++),
            sip_fiyat_liste_no = Tam(r, i++),
            sip_parti_kodu = r.GetSafeString(i++),
            sip_paket_kod = r.GetSafeString(i++),
            sip_harekettipi = (enum_sip_harekettipi)Tam(r, i++),
            sip_teklif_uid = r.GetSafeGuid(i++),
            sip_OnaylayanKulNo = Tam(r, i++),
            sto_isim = r.GetSafeString(i++),
            sto_birim1_ad = r.GetSafeString(i++),
            sto_birim1_katsayi = Ondalik(r, i++),
            sto_birim2_ad = r.GetSafeString(i++),
            sto_birim2_katsayi = Ondalik(r, i++),
            sto_birim3_ad = r.GetSafeString(i++),
            sto_birim3_katsayi = Ondalik(r, i++),
            sto_birim4_ad = r.GetSafeString(i++),
            sto_birim4_katsayi = Ondalik(r, i++),
        };
    }

    /// <summary>A whole number of any integer or bit column; NULL is 0.</summary>
    internal static int Tam(SqlDataReader r, int i)
        => r.IsDBNull(i) ? 0 : Convert.ToInt32(r.GetValue(i), CultureInfo.InvariantCulture);

    /// <summary>A number of any numeric column; NULL is 0.</summary>
    internal static double Ondalik(SqlDataReader r, int i)
        => r.IsDBNull(i) ? 0 : Convert.ToDouble(r.GetValue(i), CultureInfo.InvariantCulture);
}
