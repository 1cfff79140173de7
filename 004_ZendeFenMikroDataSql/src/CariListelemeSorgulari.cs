/*
 * Builds the SQL text for a paged customer list and binds its parameters, so SunucuMetni and
 * ParametreleriEkle must be run on the same request to give every @name in the text a value. The
 * three flags change the columns and the search. The request's option, open-order switch, ordering
 * and page size add WHERE, ORDER BY and OFFSET clauses. The parameter set is always the same five
 * values, whichever clauses the text holds.
 */
using System.Text;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Customer list query. Columns: 0 cari_kod, 1 cari_unvan1, 2 cari_unvan2, 3-5 currencies 0/1/2,
/// 6 hareket tipi, 7 cari tipi (bağlantı tipi), 8 locked, [9 e-invoice]. Values go in through
/// <see cref="ParametreleriEkle"/>.
/// </summary>
public static class CariListelemeSorgulari
{
    /// <summary>
    /// efaturaVar adds a tenth column, baglantiTipiVar picks the real link type column or a
    /// constant, and unvan2Ile widens the search to the second title.
    /// </summary>
    public static string SunucuMetni(CariListelemeIstegi istek, bool efaturaVar, bool baglantiTipiVar, bool unvan2Ile)
    {
        var s = new StringBuilder();
        s.Append("SELECT cari_kod, cari_unvan1, cari_unvan2, cari_doviz_cinsi, cari_doviz_cinsi1, cari_doviz_cinsi2, cari_hareket_tipi, ");
        // A constant tinyint 0 keeps column 7 in place when the link type column is absent, so
        // readers can keep using fixed ordinals.
        s.Append(baglantiTipiVar ? "cari_baglanti_tipi" : "CAST(0 AS tinyint)");
        s.Append(", CAST(ISNULL(cari_cari_kilitli_flg, 0) AS bit)");
        if (efaturaVar) s.Append(", CAST(ISNULL(cari_efatura_fl, 0) AS bit)");
        // A card whose cari_iptal is non-zero never appears, and a NULL flag counts as not
        // cancelled.
        s.Append(" FROM CARI_HESAPLAR WITH (NOLOCK) WHERE ISNULL(cari_iptal, 0) = 0");

        // A null or empty search text adds no filter; otherwise @arama is bound as the text
        // wrapped in %, so "ABC" matches any code or title containing ABC.
        if ((istek.AramaMetni ?? "") != "")
        {
            s.Append(" AND (cari_kod LIKE @arama OR cari_unvan1 LIKE @arama");
            if (unvan2Ile) s.Append(" OR cari_unvan2 LIKE @arama");
            s.Append(')');
        }

        switch (istek.Secenek)
        {
            case enum_CariListelemeSecenekleri.BolgeKodunaGore: s.Append(" AND cari_bolge_kodu = @aktif_grup"); break;
            case enum_CariListelemeSecenekleri.GrupKodunaGore: s.Append(" AND cari_grup_kodu = @aktif_grup"); break;
            case enum_CariListelemeSecenekleri.SektorKodunaGore: s.Append(" AND cari_sektor_kodu = @aktif_grup"); break;
            // TemsilciCariKartMiAdresMi 1 matches a representative set on any of the card's
            // addresses; any other value matches the card's own representative code.
            case enum_CariListelemeSecenekleri.TemsilciKodunaGore:
                s.Append(istek.TemsilciCariKartMiAdresMi == 1
                    ? " AND EXISTS (SELECT 1 FROM CARI_HESAP_ADRESLERI WITH (NOLOCK) WHERE adr_cari_kod = cari_kod AND adr_temsilci_kodu = @temsilci)"
                    : " AND cari_temsilci_kodu = @temsilci");
                break;
        }

        // A customer counts as having an open order when some order line of theirs still has more
        // ordered than delivered.
        if (istek.SadeceAcikSiparisiOlanlar)
            s.Append(" AND EXISTS (SELECT 1 FROM SIPARISLER WITH (NOLOCK) WHERE sip_musteri_kod = cari_kod AND sip_miktar > sip_teslim_miktar)");

        s.Append(" ORDER BY ");
        // Title orderings end with cari_kod so rows with equal titles keep one order from page to
        // page; any other value falls back to code ascending.
        s.Append(istek.Siralama switch
        {
            CariSiralamaSekli.KodaGoreAzalan => "cari_kod DESC",
            CariSiralamaSekli.Unvan1Artan => "cari_unvan1, cari_kod",
            CariSiralamaSekli.Unvan1Azalan => "cari_unvan1 DESC, cari_kod",
            CariSiralamaSekli.Unvan2Artan => "cari_unvan2, cari_kod",
            CariSiralamaSekli.Unvan2Azalan => "cari_unvan2 DESC, cari_kod",
            _ => "cari_kod",
        });
        // Paging applies only when Adet is positive: Imlec rows are skipped, so Imlec 40 and Adet
        // 20 return rows 41 to 60, and Adet 0 returns every row.
        if (istek.Adet > 0) s.Append(" OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY");
        return s.ToString();
    }

    /// <summary>
    /// Binds the values the text of <see cref="SunucuMetni"/> refers to.
    /// </summary>
    public static void ParametreleriEkle(SqlParameterCollection p, CariListelemeIstegi istek)
    {
        // All five are bound whatever clauses the text holds, with null strings turned into empty
        // ones before binding.
        p.AddWithValue("@arama", "%" + (istek.AramaMetni ?? "") + "%");
        p.AddWithValue("@aktif_grup", istek.AktifGrup ?? "");
        p.AddWithValue("@temsilci", istek.TemsilciKodu ?? "");
        p.AddWithValue("@imlec", istek.Imlec);
        p.AddWithValue("@adet", istek.Adet);
    }
}
