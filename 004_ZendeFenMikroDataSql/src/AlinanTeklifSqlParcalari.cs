/*
 * Holds SQL text fragments for queries over the received-quote table under alias a, which callers
 * join into WHERE, SELECT and JOIN clauses. Status conditions, money expressions and joins are
 * plain constants. The representative, joins and title come from the shared TeklifSqlParcalari
 * builders, fed with this table's columns. The search and scope filters return text starting with
 * AND, or empty text when there is nothing to filter, and they register their parameters in the
 * caller's collection.
 */
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Alınan tekliflerin kendi tipine özgü parçaları (<see cref="TeklifSqlParcalari"/> ortaktır).
/// </summary>
/// <remarks>
/// <para>
/// Satır anahtarı <c>altkl_teklif_kodu + altkl_sira_no</c>; cari <c>altkl_cari_kodu</c> + <c>altkl_cari_tipi</c>
/// ile aranır; siparişe dönmemiş satırda <c>altkl_siparis_uid</c> boş Guid'dir.
/// </para>
/// </remarks>
public static class AlinanTeklifSqlParcalari
{
    /// <summary>
    /// Cari type with NULL read as 0; it is passed to the shared builders below as this table's
    /// type expression.
    /// </summary>
    public const string CariTipi = "ISNULL(a.altkl_cari_tipi,0)";

    // Durum alanı: 0 = onay bekliyor, 1 = onaylı, 2 = kapatılmış.
    public const string Durumu = "ISNULL(a.altkl_durumu,0)";

    public const string BosGuid = "CAST(0x0 AS uniqueidentifier)";
    /// <summary>
    /// NULL and the sentinel Guid both count as not linked, so a row whose link column was never
    /// written is treated as open.
    /// </summary>
    public const string SiparisBagiBos = "ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)";
    public const string SiparisBagiDolu = "ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) <> CAST(0x0 AS uniqueidentifier)";

    // İptal: 0 geçerli, 1 iptal.
    public const string IptalDegil = "ISNULL(a.altkl_iptal,0) = 0";
    // Açık: kapatılmamış ve siparişe dönmemiş satır.
    public const string AcikSatir =
        "(ISNULL(a.altkl_durumu,0) <> 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier))";

    /// <summary>
    /// Each of the three status sets also requires an unlinked row, so a linked row falls only
    /// under DonenSatir whatever its durumu. An unlinked row with durumu outside 0, 1 and 2 lies in
    /// none of the three but still in AcikSatir.
    /// </summary>
    public const string OnayBekleyenSatir =
        "(ISNULL(a.altkl_durumu,0) = 0 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier))";

    public const string OnayliSatir =
        "(ISNULL(a.altkl_durumu,0) = 1 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier))";

    public const string KapatilanSatir =
        "(ISNULL(a.altkl_durumu,0) = 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier))";

    public const string DonenSatir = "(ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) <> CAST(0x0 AS uniqueidentifier))";

    // Net tutar: brüt tutar (altkl_tutar) - satır iskonto toplamı + satır masraf toplamı; hepsi satır para biriminde.
    public const string IskontoToplami =
        "(ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0))";

    /// <summary>
    /// Sums the four expense columns, each NULL taken as 0.
    /// </summary>
    public const string MasrafToplami =
        "(ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0))";

    /// <summary>
    /// Spells out the IskontoToplami and MasrafToplami text instead of referring to them, so
    /// changing either sum also means editing this and the AnaDoviz forms. Example: tutar 1000,
    /// discounts 100 and 50, and expenses 20 give 1000 - 150 + 20 = 870.
    /// </summary>
    public const string NetTutar =
        "(ISNULL(a.altkl_tutar,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0)))";

    /// <summary>
    /// Line tax plus expense tax, with NULL as 0, in the line's currency.
    /// </summary>
    public const string Vergi = "(ISNULL(a.altkl_vergi,0) + ISNULL(a.altkl_masraf_vergi,0))";

    // Net birim fiyat: birim fiyat - iskonto toplamı / miktar + masraf toplamı / miktar; miktarı olmayan satırda 0.
    public const string NetBirimFiyati =
        "(CASE WHEN ISNULL(a.altkl_miktar,0) > 0 THEN " +
        "ISNULL(a.altkl_birim_fiyati,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) / a.altkl_miktar + " +
        "(ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0)) / a.altkl_miktar " +
        "ELSE 0 END)";

    /// <summary>
    /// A NULL, zero or negative rate becomes 1, so such rows keep their amounts unchanged when
    /// converted.
    /// </summary>
    public const string Kur = "(CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END)";

    // Ana para birimi karşılıkları: satır tutarları döviz kuru ile çarpılır (kur yoksa 1).
    public const string AnaDovizNetTutar = "((ISNULL(a.altkl_tutar,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0))) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END))";
    /// <summary>
    /// Converts tax the same way AnaDovizNetTutar converts the net amount.
    /// </summary>
    public const string AnaDovizVergi = "((ISNULL(a.altkl_vergi,0) + ISNULL(a.altkl_masraf_vergi,0)) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END))";
    /// <summary>
    /// Net unit price scaled by the rate: price 100, quantity 4, discounts 40 and expenses 8 give
    /// 100 - 10 + 2 = 92, or 184 at rate 2. A quantity of 0 or less gives 0 before scaling, and the
    /// CASE also keeps the division from running on a zero quantity.
    /// </summary>
    public const string AnaDovizNetBirimFiyati = "((CASE WHEN ISNULL(a.altkl_miktar,0) > 0 THEN ISNULL(a.altkl_birim_fiyati,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) / a.altkl_miktar + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0)) / a.altkl_miktar ELSE 0 END) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END))";

    /// <summary>
    /// NOLOCK reads without waiting for locks, so uncommitted rows may appear. The left join keeps
    /// lines that have no definition.
    /// </summary>
    public const string TanimBirlesimi =
        " LEFT JOIN TEKLIF_TANIMLARI AS tt WITH (NOLOCK) ON tt.teklif_kodu = a.altkl_teklif_kodu";

    // Satırın döndüğü sipariş — varsa.
    public const string SiparisBirlesimi =
        " LEFT JOIN SIPARISLER AS sp WITH (NOLOCK) ON sp.sip_Guid = a.altkl_siparis_uid";

    /// <summary>
    /// Passes the sorumlu column and cari type to the shared builder; SorumluBirlesimi joins on
    /// this same expression.
    /// </summary>
    public static string Temsilci => TeklifSqlParcalari.TemsilciIfadesi("a.altkl_sorumlu_kodu", CariTipi);

    public static string Birlesimler => TeklifSqlParcalari.BirlesimlerIfadesi(CariTipi, "a.altkl_cari_kodu");

    public static string Unvan => TeklifSqlParcalari.UnvanIfadesi(CariTipi);

    public static string SorumluBirlesimi =>
        " LEFT JOIN CARI_PERSONEL_TANIMLARI AS cp WITH (NOLOCK) ON cp.cari_per_kod = " + Temsilci;

    /// <summary>Kapsam süzgeci: cari listeleme seçeneği, aktif grup ve temsilci koduna göre; kapsam yoksa boş.</summary>
    public static string KapsamSuzgeci(Teklif.TeklifKapsami? kapsam, SqlParameterCollection p)
        => kapsam == null
            ? ""
            : TeklifSqlParcalari.KapsamSuzgeciIfadelerle(
                kapsam.CariListelemeSecenek, kapsam.AktifGrup, kapsam.TemsilciKodu, p,
                CariTipi, Temsilci);

    public static string AramaSuzgeci(string? arama, SqlParameterCollection p)
    {
        var deger = (arama ?? "").Trim();
        if (deger.Length == 0) return "";
        p.AddWithValue("@arama", TeklifSqlParcalari.AramaDeseni(deger));
        return " AND (" +
               "a.altkl_teklif_kodu LIKE @arama OR " +
               "ISNULL(tt.teklif_ismi,'') LIKE @arama OR " +
               "a.altkl_cari_kodu LIKE @arama OR " +
               "ISNULL(cari.cari_unvan1,'') LIKE @arama OR " +
               "ISNULL(aday.adaycr_unvan1,'') LIKE @arama)";
    }

    /// <summary>Tanım arama süzgeci — yalnız teklif kodu, adı ve açıklaması üzerinde.</summary>
    public static string TanimAramaSuzgeci(string? arama, SqlParameterCollection p)
    {
        // Needs only tt alongside a, so it suits queries without the cari and aday aliases. Blank
        // text again returns empty text.
        var deger = (arama ?? "").Trim();
        if (deger.Length == 0) return "";
        p.AddWithValue("@arama", TeklifSqlParcalari.AramaDeseni(deger));
        return " AND (" +
               "a.altkl_teklif_kodu LIKE @arama OR " +
               "ISNULL(tt.teklif_ismi,'') LIKE @arama OR " +
               "ISNULL(tt.teklif_aciklama,'') LIKE @arama)";
    }
}
