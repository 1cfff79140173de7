/*
 * Produces the raw row sets behind four reports: stock inventory, stock sales or purchases,
 * customer orders, and open collections or payments. Each public method replaces null options and
 * filters with defaults, opens its own connection, and starts a WHERE clause in a StringBuilder.
 * It resolves the date range with Aralik, and Suzgec and StokSuzgeci append IN lists while binding
 * the matching parameters on the same command. One query is then run and its columns are mapped by
 * position. The open-items report runs one step further in memory: it allocates each customer's
 * balance over its movements and only then applies the due-date range.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Rapor.Genel;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// SQL Server <see cref="IRaporAnaliziRepository"/>: the raw rows of the inventory, sales
/// (purchase), order and open-items reports. Filter fields take one code or a comma list; every
/// value goes in as a parameter. The report's date range is its own dates for OzelTarih, else
/// the period <see cref="GenelUtility.GetTarihCinsi"/> gives.
/// </summary>
public class RaporAnaliziSqlRepository : IRaporAnaliziRepository
{
    private readonly ISqlConnectionFactory _factory;

    public RaporAnaliziSqlRepository(ISqlConnectionFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// The all-zero GUID is the value sth_fat_uid holds on lines not tied to an invoice. It is
    /// written into the SQL text as a literal rather than bound.
    /// </summary>
    private const string BosGuid = "00000000-0000-0000-0000-000000000000";

    /// <summary>
    /// Quantity per stock and warehouse from the movements (entries into sth_giris_depo_no, exits
    /// from sth_cikis_depo_no, transfers both), with the unit price of the chosen valuation.
    /// Stocks at zero are left out unless the options ask for them.
    /// </summary>
    public Task<RaporStokEnvanterSonucHam> StokEnvanterAsync(RaporStokEnvanterSecenekleri secenekler,
        RaporStokEnvanterSuzgeci suzgec, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        // Null options or filters are replaced by fresh default objects, so the code below can
        // read their fields without null checks.
        secenekler ??= new RaporStokEnvanterSecenekleri();
        suzgec ??= new RaporStokEnvanterSuzgeci();
        var sonuc = new RaporStokEnvanterSonucHam();
        using SqlConnection conn = _factory.CreateOpenConnection();
        using SqlCommand cmd = conn.CreateCommand();

        // Picks the SQL expression for the unit price. The two "last price" choices use a
        // correlated subquery per stock, and the standard cost is wrapped in MAX because the query
        // is grouped. Any other valuation reads the highest price of the stock in the sales price
        // list @liste, with 0 when there is none.
        string fiyat = secenekler.degerleme_sekli switch
        {
            enum_stok_envanter_degerleme_sekli.SonSatisFiyati => SonFiyat("1", "1,4"),
            enum_stok_envanter_degerleme_sekli.SonAlisFiyati => SonFiyat("0", "3,13"),
            enum_stok_envanter_degerleme_sekli.StandartMaliyet => "MAX(s.sto_standartmaliyet)",
            _ => "ISNULL((SELECT MAX(f.sfiyat_fiyati) FROM STOK_SATIS_FIYAT_LISTELERI f WITH (NOLOCK) " +
                 "WHERE f.sfiyat_stokkod = s.sto_kod AND f.sfiyat_listesirano = @liste), 0)",
        };
        // @liste is bound in every case, even when the chosen price expression does not refer to
        // it.
        cmd.Parameters.AddWithValue("@liste", secenekler.fiyat_liste_no);

        var where = new StringBuilder("1=1");
        // The warehouse filter is numeric: only entries that parse as whole numbers are bound, and
        // it applies to the warehouse column of the unioned movements, not to a stock-card field.
        Suzgec(cmd, where, "h.depo", suzgec.DepoNo, "dp", sayi: true);
        Suzgec(cmd, where, "s.sto_kod", suzgec.StokKodu, "sk");
        Suzgec(cmd, where, "s.sto_anagrup_kod", suzgec.StokAnaGrupKodu, "ag");
        Suzgec(cmd, where, "s.sto_uretici_kodu", suzgec.StokUreticiKodu, "ur");
        Suzgec(cmd, where, "s.sto_marka_kodu", suzgec.StokMarkaKodu, "mr");
        Suzgec(cmd, where, "s.sto_reyon_kodu", suzgec.StokReyonKodu, "ry");
        Suzgec(cmd, where, "s.sto_kategori_kodu", suzgec.StokKategoriKodu, "kt");

        // The derived table h turns each movement into signed quantities per warehouse. Types 0
        // and 2 add the quantity to the entry warehouse, and types 1 and 2 subtract it from the
        // exit warehouse. A transfer of 5 from warehouse 1 to 2 thus gives -5 on 1 and +5 on 2,
        // and SUM per stock and warehouse yields the balance. The warehouse name goes through MAX
        // because it is not in GROUP BY.
        cmd.CommandText =
            "SELECT s.sto_kod, s.sto_isim, s.sto_birim1_ad, s.sto_birim2_ad, s.sto_birim3_ad, s.sto_birim2_katsayi, s.sto_birim3_katsayi, " +
            "s.sto_anagrup_kod, s.sto_uretici_kodu, s.sto_marka_kodu, s.sto_reyon_kodu, s.sto_kategori_kodu, " +
            "h.depo, ISNULL(MAX(d.dep_adi), ''), SUM(h.miktar), " + fiyat + " " +
            "FROM (SELECT sth_stok_kod AS stok, sth_giris_depo_no AS depo, sth_miktar AS miktar FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_tip IN (0,2) " +
            "UNION ALL SELECT sth_stok_kod, sth_cikis_depo_no, -sth_miktar FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_tip IN (1,2)) h " +
            "INNER JOIN STOKLAR s WITH (NOLOCK) ON s.sto_kod = h.stok " +
            "LEFT OUTER JOIN DEPOLAR d WITH (NOLOCK) ON d.dep_no = h.depo " +
            "WHERE " + where + " " +
            "GROUP BY s.sto_kod, s.sto_isim, s.sto_birim1_ad, s.sto_birim2_ad, s.sto_birim3_ad, s.sto_birim2_katsayi, s.sto_birim3_katsayi, " +
            "s.sto_anagrup_kod, s.sto_uretici_kodu, s.sto_marka_kodu, s.sto_reyon_kodu, s.sto_kategori_kodu, h.depo " +
            (secenekler.sifir_miktarlilari_goster ? "" : "HAVING SUM(h.miktar) <> 0 ") +
            "ORDER BY s.sto_kod, h.depo";

        using SqlDataReader r = cmd.ExecuteReader();
        // The warehouse number is read through Tamsayi, which accepts any integer type the column
        // returns and turns NULL into 0.
        while (r.Read())
            sonuc.Satirlar.Add(new RaporStokEnvanterSonucHam.Satir
            {
                stok_kodu = r.GetSafeString(0),
                stok_adi = r.GetSafeString(1),
                birim1_adi = r.GetSafeString(2),
                birim2_adi = r.GetSafeString(3),
                birim3_adi = r.GetSafeString(4),
                birim2_katsayi = r.GetSafeDouble(5),
                birim3_katsayi = r.GetSafeDouble(6),
                ana_grup_kodu = r.GetSafeString(7),
                uretici_kodu = r.GetSafeString(8),
                marka_kodu = r.GetSafeString(9),
                reyon_kodu = r.GetSafeString(10),
                kategori_kodu = r.GetSafeString(11),
                depo_no = Tamsayi(r.GetValue(12)),
                depo_adi = r.GetSafeString(13),
                miktar = r.GetSafeDouble(14),
                birim_fiyat = r.GetSafeDouble(15),
            });
        return Task.FromResult(sonuc);
    }

    /// <summary>Unit price of the stock's latest movement of the given type and document types.</summary>
    private static string SonFiyat(string tip, string evrakTipleri)
        => "ISNULL((SELECT TOP 1 x.sth_tutar / x.sth_miktar FROM STOK_HAREKETLERI x WITH (NOLOCK) " +
           "WHERE x.sth_stok_kod = s.sto_kod AND x.sth_tip = " + tip + " AND x.sth_evraktip IN (" + evrakTipleri + ") " +
           "AND x.sth_normal_iade = 0 AND x.sth_miktar <> 0 ORDER BY x.sth_tarih DESC), 0)";

    /// <summary>
    /// Sales (or purchase) lines in the date range: the normal lines of the direction and their
    /// returns (iade = true). For sales the normal lines are exits on waybills and invoices and the
    /// returns are entries; for purchases the other way round. The invoice state keeps invoiced
    /// lines (sth_fat_uid set) or those on a waybill only. The cost is that of the user's cost
    /// method: 0 main, 1 alternative, 2 original, 3 the standard cost of the stock card.
    /// </summary>
    public Task<RaporStokSatisSonucHam> StokSatisAsync(RaporStokSatisSecenekleri secenekler,
        RaporStokHareketSuzgeci suzgec, int maliyetHesaplamaSekli, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        secenekler ??= new RaporStokSatisSecenekleri();
        suzgec ??= new RaporStokHareketSuzgeci();
        var sonuc = new RaporStokSatisSonucHam();
        using SqlConnection conn = _factory.CreateOpenConnection();
        using SqlCommand cmd = conn.CreateCommand();

        // Every direction other than Satinalma is treated as sales.
        bool satis = secenekler.satis_satinalma != enum_rapor_satis_alis.Satinalma;
        // Normal lines: (tip, document types); returns: the opposite side with sth_normal_iade = 1.
        string normal = satis ? "(h.sth_tip = 1 AND h.sth_evraktip IN (1,4) AND h.sth_normal_iade = 0)"
                              : "(h.sth_tip = 0 AND h.sth_evraktip IN (3,13) AND h.sth_normal_iade = 0)";
        string iade = satis ? "(h.sth_tip = 0 AND h.sth_evraktip IN (3,13) AND h.sth_normal_iade = 1)"
                            : "(h.sth_tip = 1 AND h.sth_evraktip IN (1,4) AND h.sth_normal_iade = 1)";
        // The warehouse of a line is the side the goods move on: for sales, the exit warehouse of
        // a normal exit and the entry warehouse of a returned entry; for purchases, the reverse.
        // The same expression is selected and filtered on.
        string depo = satis ? "CASE WHEN h.sth_tip = 1 THEN h.sth_cikis_depo_no ELSE h.sth_giris_depo_no END"
                            : "CASE WHEN h.sth_tip = 0 THEN h.sth_giris_depo_no ELSE h.sth_cikis_depo_no END";
        // Chooses the cost column. Value 3 multiplies the card's standard cost by the line
        // quantity, and any value other than 1, 2 or 3, including 0, falls back to
        // sth_maliyet_ana.
        string maliyet = maliyetHesaplamaSekli switch
        {
            1 => "h.sth_maliyet_alternatif",
            2 => "h.sth_maliyet_orjinal",
            3 => "s.sto_standartmaliyet * h.sth_miktar",
            _ => "h.sth_maliyet_ana",
        };

        // The normal and return conditions are wrapped in parentheses so that their OR cannot
        // swallow the date and filter conditions that are ANDed after it.
        var where = new StringBuilder("(" + normal + " OR " + iade + ") AND h.sth_tarih >= @bas AND h.sth_tarih <= @bit");
        (DateTime bas, DateTime bit) = Aralik(secenekler.tarih_cinsi, secenekler.baslangic_tarihi, secenekler.bitis_tarihi);
        cmd.Parameters.AddWithValue("@bas", bas);
        cmd.Parameters.AddWithValue("@bit", bit);
        // The "invoiced" state keeps lines whose invoice link is not the empty GUID, and the
        // "waybill" state keeps those whose link is empty. Any other state adds no condition.
        if (secenekler.fatura_durumu == enum_fatura_durumu_secenekleri.Faturalasmislar)
            where.Append(" AND h.sth_fat_uid <> '" + BosGuid + "'");
        else if (secenekler.fatura_durumu == enum_fatura_durumu_secenekleri.Irsaliyeler)
            where.Append(" AND h.sth_fat_uid = '" + BosGuid + "'");
        // The warehouse filter compares the CASE expression, which is parenthesised so that the IN
        // list applies to the whole expression.
        Suzgec(cmd, where, "(" + depo + ")", suzgec.DepoNo, "dp", sayi: true);
        Suzgec(cmd, where, "h.sth_proje_kodu", suzgec.ProjeKodu, "pj");
        Suzgec(cmd, where, "h.sth_stok_srm_merkezi", suzgec.SorumlulukMerkeziKodu, "sm");
        Suzgec(cmd, where, "h.sth_plasiyer_kodu", suzgec.CariPersonelKodu, "cp");
        StokSuzgeci(cmd, where, suzgec.StokKodu, suzgec.StokAnaGrupKodu, suzgec.StokUreticiKodu,
            suzgec.StokMarkaKodu, suzgec.StokReyonKodu, suzgec.StokKategoriKodu);
        Suzgec(cmd, where, "h.sth_cari_kodu", suzgec.CariKodu, "ck");
        // The region and group filters test the LEFT JOINed customer card. When one of them is
        // given, lines whose customer has no card, where those columns are NULL, drop out.
        Suzgec(cmd, where, "c.cari_bolge_kodu", suzgec.CariBolgeKodu, "cb");
        Suzgec(cmd, where, "c.cari_grup_kodu", suzgec.CariGrupKodu, "cg");

        // The return condition appears again as a CASE so that each row carries a 1/0 return flag.
        // The representative's name is first name, a space and surname, and Trim later removes the
        // stray space when either part is missing.
        cmd.CommandText =
            "SELECT h.sth_tarih, s.sto_kod, s.sto_isim, s.sto_birim1_ad, s.sto_birim2_katsayi, s.sto_birim3_katsayi, " +
            "s.sto_anagrup_kod, s.sto_uretici_kodu, s.sto_marka_kodu, s.sto_reyon_kodu, s.sto_kategori_kodu, " +
            "h.sth_cari_kodu, ISNULL(c.cari_unvan1, ''), ISNULL(c.cari_bolge_kodu, ''), ISNULL(c.cari_grup_kodu, ''), " +
            "h.sth_plasiyer_kodu, ISNULL(p.cari_per_adi, '') + ' ' + ISNULL(p.cari_per_soyadi, ''), h.sth_proje_kodu, h.sth_stok_srm_merkezi, " +
            depo + ", CASE WHEN " + iade + " THEN 1 ELSE 0 END, h.sth_miktar, h.sth_tutar, " +
            "h.sth_iskonto1 + h.sth_iskonto2 + h.sth_iskonto3 + h.sth_iskonto4 + h.sth_iskonto5 + h.sth_iskonto6, h.sth_vergi, " + maliyet + " " +
            "FROM STOK_HAREKETLERI h WITH (NOLOCK) " +
            "INNER JOIN STOKLAR s WITH (NOLOCK) ON s.sto_kod = h.sth_stok_kod " +
            "LEFT OUTER JOIN CARI_HESAPLAR c WITH (NOLOCK) ON c.cari_kod = h.sth_cari_kodu " +
            "LEFT OUTER JOIN CARI_PERSONEL_TANIMLARI p WITH (NOLOCK) ON p.cari_per_kod = h.sth_plasiyer_kodu " +
            "WHERE " + where + " ORDER BY h.sth_tarih, h.sth_evrakno_seri, h.sth_evrakno_sira, h.sth_satirno";

        using SqlDataReader r = cmd.ExecuteReader();
        while (r.Read())
            sonuc.Satirlar.Add(new RaporStokSatisSonucHam.Satir
            {
                tarih = r.GetSafeDateTime(0),
                stok_kodu = r.GetSafeString(1),
                stok_adi = r.GetSafeString(2),
                birim1_adi = r.GetSafeString(3),
                birim2_katsayi = r.GetSafeDouble(4),
                birim3_katsayi = r.GetSafeDouble(5),
                ana_grup_kodu = r.GetSafeString(6),
                uretici_kodu = r.GetSafeString(7),
                marka_kodu = r.GetSafeString(8),
                reyon_kodu = r.GetSafeString(9),
                kategori_kodu = r.GetSafeString(10),
                cari_kodu = r.GetSafeString(11),
                cari_unvan = r.GetSafeString(12),
                cari_bolge_kodu = r.GetSafeString(13),
                cari_grup_kodu = r.GetSafeString(14),
                temsilci_kodu = r.GetSafeString(15),
                temsilci_adi = r.GetSafeString(16).Trim(),
                proje_kodu = r.GetSafeString(17),
                sorumluluk_merkezi_kodu = r.GetSafeString(18),
                depo_no = Tamsayi(r.GetValue(19)),
                iade = Tamsayi(r.GetValue(20)) == 1,
                miktar = r.GetSafeDouble(21),
                brut_tutar = r.GetSafeDouble(22),
                iskonto_tutari = r.GetSafeDouble(23),
                vergi = r.GetSafeDouble(24),
                maliyet = r.GetSafeDouble(25),
            });
        return Task.FromResult(sonuc);
    }

    /// <summary>
    /// Lines of the received (customer) orders dated in the range. Delivered: delivered at least
    /// the ordered quantity; waiting: open and not fully delivered; given up: closed before full
    /// delivery (the rest is the given-up quantity).
    /// </summary>
    public Task<RaporStokSiparisSonucHam> StokSiparisAsync(RaporStokSiparisSecenekleri secenekler,
        RaporStokHareketSuzgeci suzgec, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        secenekler ??= new RaporStokSiparisSecenekleri();
        suzgec ??= new RaporStokHareketSuzgeci();
        var sonuc = new RaporStokSiparisSonucHam();
        using SqlConnection conn = _factory.CreateOpenConnection();
        using SqlCommand cmd = conn.CreateCommand();

        // sip_tip = 0 limits the rows to received orders. The date condition uses the order date,
        // not the delivery date.
        var where = new StringBuilder("h.sip_tip = 0 AND h.sip_tarih >= @bas AND h.sip_tarih <= @bit");
        (DateTime bas, DateTime bit) = Aralik(secenekler.tarih_cinsi, secenekler.baslangic_tarihi, secenekler.bitis_tarihi);
        cmd.Parameters.AddWithValue("@bas", bas);
        cmd.Parameters.AddWithValue("@bit", bit);
        // Example: 10 ordered and 6 delivered is "waiting" while sip_kapat_fl is 0 and "given up"
        // once it is 1, and the select then reports 4 as the given-up quantity. 10 or more
        // delivered counts as delivered whatever the flag. Any other state adds no condition.
        switch (secenekler.teslim_durumu)
        {
            case enum_siparis_teslim_durumu_secenekleri.Tamamlanan: where.Append(" AND h.sip_teslim_miktar >= h.sip_miktar"); break;
            case enum_siparis_teslim_durumu_secenekleri.Bekleyen: where.Append(" AND h.sip_teslim_miktar < h.sip_miktar AND h.sip_kapat_fl = 0"); break;
            case enum_siparis_teslim_durumu_secenekleri.Vazgeçilen: where.Append(" AND h.sip_teslim_miktar < h.sip_miktar AND h.sip_kapat_fl = 1"); break;
        }
        Suzgec(cmd, where, "h.sip_depono", suzgec.DepoNo, "dp", sayi: true);
        Suzgec(cmd, where, "h.sip_projekodu", suzgec.ProjeKodu, "pj");
        Suzgec(cmd, where, "h.sip_stok_sormerk", suzgec.SorumlulukMerkeziKodu, "sm");
        // For orders, the personnel filter tests the line's salesperson code, while the open-items
        // report tests the representative on the customer card.
        Suzgec(cmd, where, "h.sip_satici_kod", suzgec.CariPersonelKodu, "cp");
        StokSuzgeci(cmd, where, suzgec.StokKodu, suzgec.StokAnaGrupKodu, suzgec.StokUreticiKodu,
            suzgec.StokMarkaKodu, suzgec.StokReyonKodu, suzgec.StokKategoriKodu);
        Suzgec(cmd, where, "h.sip_musteri_kod", suzgec.CariKodu, "ck");
        Suzgec(cmd, where, "c.cari_bolge_kodu", suzgec.CariBolgeKodu, "cb");
        Suzgec(cmd, where, "c.cari_grup_kodu", suzgec.CariGrupKodu, "cg");

        cmd.CommandText =
            "SELECT h.sip_tarih, h.sip_teslim_tarih, s.sto_kod, s.sto_isim, s.sto_birim1_ad, s.sto_birim2_katsayi, s.sto_birim3_katsayi, " +
            "s.sto_anagrup_kod, s.sto_uretici_kodu, s.sto_marka_kodu, s.sto_reyon_kodu, s.sto_kategori_kodu, " +
            "h.sip_musteri_kod, ISNULL(c.cari_unvan1, ''), ISNULL(c.cari_bolge_kodu, ''), ISNULL(c.cari_grup_kodu, ''), " +
            "h.sip_satici_kod, ISNULL(p.cari_per_adi, '') + ' ' + ISNULL(p.cari_per_soyadi, ''), h.sip_projekodu, h.sip_stok_sormerk, h.sip_depono, " +
            "h.sip_miktar, h.sip_teslim_miktar, CASE WHEN h.sip_kapat_fl = 1 AND h.sip_teslim_miktar < h.sip_miktar THEN h.sip_miktar - h.sip_teslim_miktar ELSE 0 END, " +
            "h.sip_tutar, h.sip_iskonto_1 + h.sip_iskonto_2 + h.sip_iskonto_3 + h.sip_iskonto_4 + h.sip_iskonto_5 + h.sip_iskonto_6, h.sip_vergi " +
            "FROM SIPARISLER h WITH (NOLOCK) " +
            "INNER JOIN STOKLAR s WITH (NOLOCK) ON s.sto_kod = h.sip_stok_kod " +
            "LEFT OUTER JOIN CARI_HESAPLAR c WITH (NOLOCK) ON c.cari_kod = h.sip_musteri_kod " +
            "LEFT OUTER JOIN CARI_PERSONEL_TANIMLARI p WITH (NOLOCK) ON p.cari_per_kod = h.sip_satici_kod " +
            "WHERE " + where + " ORDER BY h.sip_tarih, h.sip_evrakno_seri, h.sip_evrakno_sira, h.sip_satirno";

        using SqlDataReader r = cmd.ExecuteReader();
        while (r.Read())
            sonuc.Satirlar.Add(new RaporStokSiparisSonucHam.Satir
            {
                tarih = r.GetSafeDateTime(0),
                teslim_tarihi = r.GetSafeDateTime(1),
                stok_kodu = r.GetSafeString(2),
                stok_adi = r.GetSafeString(3),
                birim1_adi = r.GetSafeString(4),
                birim2_katsayi = r.GetSafeDouble(5),
                birim3_katsayi = r.GetSafeDouble(6),
                ana_grup_kodu = r.GetSafeString(7),
                uretici_kodu = r.GetSafeString(8),
                marka_kodu = r.GetSafeString(9),
                reyon_kodu = r.GetSafeString(10),
                kategori_kodu = r.GetSafeString(11),
                cari_kodu = r.GetSafeString(12),
                cari_unvan = r.GetSafeString(13),
                cari_bolge_kodu = r.GetSafeString(14),
                cari_grup_kodu = r.GetSafeString(15),
                temsilci_kodu = r.GetSafeString(16),
                temsilci_adi = r.GetSafeString(17).Trim(),
                proje_kodu = r.GetSafeString(18),
                sorumluluk_merkezi_kodu = r.GetSafeString(19),
                depo_no = Tamsayi(r.GetValue(20)),
                siparis_miktari = r.GetSafeDouble(21),
                teslim_miktari = r.GetSafeDouble(22),
                vazgecilen_miktar = r.GetSafeDouble(23),
                brut_tutar = r.GetSafeDouble(24),
                iskonto_tutari = r.GetSafeDouble(25),
                vergi = r.GetSafeDouble(26),
            });
        return Task.FromResult(sonuc);
    }

    /// <summary>
    /// Open items of the customers: a customer's debit balance (credit balance for payments) is
    /// the unpaid part of its latest debit (credit) movements, so the balance is laid over those
    /// movements from the newest back; cancelled movements are left out. Rows whose due date falls
    /// in the range are returned.
    /// </summary>
    public Task<RaporYapilacakTahsilatlarSonucHam> YapilacakTahsilatlarAsync(RaporYapilacakTahsilatlarSecenekleri secenekler,
        RaporTahsilatSuzgeci suzgec, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();
        secenekler ??= new RaporYapilacakTahsilatlarSecenekleri();
        suzgec ??= new RaporTahsilatSuzgeci();
        var sonuc = new RaporYapilacakTahsilatlarSonucHam();
        // Every choice other than Odeme is treated as collection, meaning debit balances are
        // followed.
        bool tahsilat = secenekler.tahsilat_odeme != enum_rapor_tahsilat_odeme.Odeme;
        (DateTime bas, DateTime bit) = Aralik(secenekler.tarih_cinsi, secenekler.baslangic_tarihi, secenekler.bitis_tarihi);

        using SqlConnection conn = _factory.CreateOpenConnection();
        using SqlCommand cmd = conn.CreateCommand();
        // Only customer movements (cha_cari_cins = 0) that are not cancelled are read, with a NULL
        // cancel flag counting as not cancelled. There is no date condition here, because the
        // balance must be built from the whole history; the due-date range is applied after
        // allocation.
        var where = new StringBuilder("h.cha_cari_cins = 0 AND ISNULL(h.cha_iptal, 0) = 0");
        Suzgec(cmd, where, "h.cha_kod", suzgec.CariKodu, "ck");
        Suzgec(cmd, where, "c.cari_bolge_kodu", suzgec.CariBolgeKodu, "cb");
        Suzgec(cmd, where, "c.cari_grup_kodu", suzgec.CariGrupKodu, "cg");
        Suzgec(cmd, where, "c.cari_temsilci_kodu", suzgec.CariPersonelKodu, "cp");
        Suzgec(cmd, where, "h.cha_projekodu", suzgec.ProjeKodu, "pj");
        Suzgec(cmd, where, "h.cha_srmrkkodu", suzgec.SorumlulukMerkeziKodu, "sm");
        // Ordering by customer and then by date, document and line puts each customer's movements
        // in chronological order, which the newest-first walk below relies on.
        cmd.CommandText =
            "SELECT h.cha_kod, ISNULL(c.cari_unvan1, ''), ISNULL(c.cari_bolge_kodu, ''), ISNULL(c.cari_grup_kodu, ''), " +
            "ISNULL(c.cari_temsilci_kodu, ''), ISNULL(p.cari_per_adi, '') + ' ' + ISNULL(p.cari_per_soyadi, ''), " +
            "h.cha_projekodu, h.cha_srmrkkodu, h.cha_evrakno_seri, h.cha_evrakno_sira, h.cha_tarihi, h.cha_vade, h.cha_d_cins, h.cha_tip, h.cha_meblag " +
            "FROM CARI_HESAP_HAREKETLERI h WITH (NOLOCK) " +
            "LEFT OUTER JOIN CARI_HESAPLAR c WITH (NOLOCK) ON c.cari_kod = h.cha_kod " +
            "LEFT OUTER JOIN CARI_PERSONEL_TANIMLARI p WITH (NOLOCK) ON p.cari_per_kod = c.cari_temsilci_kodu " +
            "WHERE " + where + " ORDER BY h.cha_kod, h.cha_tarihi, h.cha_evrakno_seri, h.cha_evrakno_sira, h.cha_satir_no";

        var hareketler = new List<(RaporYapilacakTahsilatlarSonucHam.Satir satir, bool borc)>();
        // The payment plans are read from the same connection before the movement reader is opened
        // and are used to resolve each row's due date.
        OdemePlaniVadeleri planlar = CariData.OdemePlanlari(conn);
        using (SqlDataReader r = cmd.ExecuteReader())
            while (r.Read())
            {
                DateTime tarih = r.GetSafeDateTime(10);
                // The due date comes from VadeCozucu.Coz, given the document date, the cha_vade
                // value as an integer and the plans. Each row is paired with a flag that is true
                // when cha_tip is 0, and a debit counts as plus in the balance.
                hareketler.Add((new RaporYapilacakTahsilatlarSonucHam.Satir
                {
                    cari_kodu = r.GetSafeString(0),
                    cari_unvan = r.GetSafeString(1),
                    cari_bolge_kodu = r.GetSafeString(2),
                    cari_grup_kodu = r.GetSafeString(3),
                    temsilci_kodu = r.GetSafeString(4),
                    temsilci_adi = r.GetSafeString(5).Trim(),
                    proje_kodu = r.GetSafeString(6),
                    sorumluluk_merkezi_kodu = r.GetSafeString(7),
                    evrak_seri = r.GetSafeString(8),
                    evrak_sira = Tamsayi(r.GetValue(9)),
                    evrak_tarihi = tarih,
                    vade_tarihi = VadeCozucu.Coz(tarih, Tamsayi(r.GetValue(11)), planlar),
                    doviz_cinsi = Tamsayi(r.GetValue(12)),
                    tutar = r.GetSafeDouble(14),
                }, Tamsayi(r.GetValue(13)) == 0));
            }

        // GroupBy keeps the rows of each customer in the order the query returned them, so the
        // groups stay chronological.
        foreach (var cari in hareketler.GroupBy(h => h.satir.cari_kodu))
        {
            // Debits add and credits subtract. For payments the sign is flipped, so a customer is
            // skipped unless it owes in the direction asked.
            double bakiye = cari.Sum(h => h.borc ? h.satir.tutar : -h.satir.tutar);
            double acik = tahsilat ? bakiye : -bakiye;
            if (acik <= 0) continue;
            var satirlar = new List<RaporYapilacakTahsilatlarSonucHam.Satir>();
            // Walks from the newest movement back, using only movements on the balance's side and
            // giving each the smaller of the open amount and its own total. Example: debits 100
            // then 50, then a credit of 120, give 30 open. The debit of 50 gets kalan 30, the
            // amount reaches 0 and the walk stops, so the debit of 100 does not appear. kalan is
            // set on the row object itself.
            foreach (var h in cari.Reverse())
            {
                if (acik <= 0) break;
                if (h.borc != tahsilat) continue;
                h.satir.kalan = Math.Min(acik, h.satir.tutar);
                acik -= h.satir.kalan;
                satirlar.Add(h.satir);
            }
            // The chosen rows are put back into chronological order, and only then is the due-date
            // range applied. A row outside the range still takes up its share of the open amount.
            satirlar.Reverse();
            sonuc.Satirlar.AddRange(satirlar.Where(s => s.vade_tarihi >= bas && s.vade_tarihi <= bit));
        }
        return Task.FromResult(sonuc);
    }

    /// <summary>The report's own dates for OzelTarih, else the period's first and last moment.</summary>
    private static (DateTime bas, DateTime bit) Aralik(enum_tarih_cinsi cinsi, DateTime baslangic, DateTime bitis)
    {
        // For a custom range the end day is stretched to its last second, so an end date d covers
        // everything up to d at 23:59:59. The times of day on both inputs are dropped first.
        if (cinsi == enum_tarih_cinsi.OzelTarih)
            return (baslangic.Date, bitis.Date.AddDays(1).AddSeconds(-1));
        // Other periods take their bounds from GenelUtility.GetTarihCinsi, called with true for
        // the start and false for the end.
        return (GenelUtility.GetTarihCinsi(cinsi, true), GenelUtility.GetTarihCinsi(cinsi, false));
    }

    /// <summary>
    /// Applies the stock-card filters shared by the sales and order reports to the STOKLAR alias s,
    /// using the same parameter prefixes as the inventory report. Each command gets its own
    /// parameters, so the prefixes only have to differ within one query.
    /// </summary>
    private static void StokSuzgeci(SqlCommand cmd, StringBuilder where, string stokKodu, string anaGrup, string uretici,
        string marka, string reyon, string kategori)
    {
        Suzgec(cmd, where, "s.sto_kod", stokKodu, "sk");
        Suzgec(cmd, where, "s.sto_anagrup_kod", anaGrup, "ag");
        Suzgec(cmd, where, "s.sto_uretici_kodu", uretici, "ur");
        Suzgec(cmd, where, "s.sto_marka_kodu", marka, "mr");
        Suzgec(cmd, where, "s.sto_reyon_kodu", reyon, "ry");
        Suzgec(cmd, where, "s.sto_kategori_kodu", kategori, "kt");
    }

    /// <summary>
    /// Appends " AND kolon IN (@ad0, @ad1 …)" for the codes of a comma list and binds them; an empty
    /// list adds nothing. Numeric columns take the whole numbers of the list only.
    /// </summary>
    private static void Suzgec(SqlCommand cmd, StringBuilder where, string kolon, string liste, string ad, bool sayi = false)
    {
        // The list is split on commas and each part is trimmed, with empty parts dropped, so "A,
        // ,B " gives A and B. A null or blank list adds no condition at all.
        var kodlar = (liste ?? "").Split(',').Select(k => k.Trim()).Where(k => k.Length > 0).ToList();
        if (kodlar.Count == 0) return;
        var adlar = new List<string>();
        foreach (string kod in kodlar)
        {
            // Parameter names are numbered by the number of values already accepted, so a skipped
            // value leaves no gap: "1,x,3" on a numeric column binds @dp0 = 1 and @dp1 = 3.
            string p = "@" + ad + adlar.Count.ToString(CultureInfo.InvariantCulture);
            if (sayi)
            {
                if (!int.TryParse(kod, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n)) continue;
                cmd.Parameters.AddWithValue(p, n);
            }
            else
                cmd.Parameters.AddWithValue(p, kod);
            adlar.Add(p);
        }
        where.Append(adlar.Count == 0 ? " AND 1=0" : " AND " + kolon + " IN (" + string.Join(", ", adlar) + ")");
    }

    /// <summary>
    /// NULL and DBNull become 0, and other values go through Convert.ToInt32 with the invariant
    /// culture, which throws if a value does not fit in an int.
    /// </summary>
    private static int Tamsayi(object deger)
        => deger == null || deger is DBNull ? 0 : Convert.ToInt32(deger, CultureInfo.InvariantCulture);
}
