/*
 * Builds SQL text fragments for offer queries that read table alias t together with the regular
 * account table and the candidate account table. Most public builders take a flag telling whether
 * t.tkl_cari_tipi exists; without it the type expression is the literal 0, so every row is treated
 * as a regular account. The representative, title, scope and search fragments refer to the aliases
 * cari and aday, so the query must also contain the join fragment. Filters add their values to the
 * given parameter collection and return text starting with " AND ", or an empty string when
 * nothing applies.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZendeFen.Mikro.Data.Sql;

internal static class TeklifSqlParcalari
{
    /// <summary>
    /// A null, zero or negative rate becomes 1, so multiplying an amount by it leaves that amount
    /// unchanged.
    /// </summary>
    public const string Kur = "(CASE WHEN ISNULL(t.tkl_doviz_kur,0) > 0 THEN t.tkl_doviz_kur ELSE 1 END)";

    public static string CariTipi(bool cariTipiVar) =>
        cariTipiVar ? "ISNULL(t.tkl_cari_tipi,0)" : "0";

    public static string Temsilci(bool cariTipiVar) =>
        TemsilciIfadesi("t.tkl_Sorumlu_Kod", CariTipi(cariTipiVar));

    /// <summary>
    /// NULLIF turns an empty responsible code into NULL, so COALESCE falls through to the account's
    /// own representative, then to ''. For example, an empty responsible code with type 0 and
    /// cari_temsilci_kodu 'P1' yields 'P1'.
    /// </summary>
    internal static string TemsilciIfadesi(string sorumluKolonu, string cariTipi) =>
        "COALESCE(NULLIF(" + sorumluKolonu + ",''), " +
        "CASE WHEN " + cariTipi + " = 1 THEN aday.adaycr_temsilci_kodu ELSE cari.cari_temsilci_kodu END, '')";

    /// <summary>Aday ve kesin cari için ortak birlesimler fıkrası.</summary>
    public static string Birlesimler(bool cariTipiVar) =>
        BirlesimlerIfadesi(CariTipi(cariTipiVar), "t.tkl_cari_kod");

    /// <summary>
    /// The type test sits inside each ON clause, so at most one join matches a row and the other
    /// alias stays NULL; rows without any account are still kept.
    /// </summary>
    internal static string BirlesimlerIfadesi(string cariTipi, string cariKoduKolonu) =>
        " LEFT JOIN CARI_HESAPLAR AS cari WITH (NOLOCK) ON " +
        cariTipi + " = 0 AND cari.cari_kod = " + cariKoduKolonu +
        " LEFT JOIN ADAY_CARI_HESAPLAR AS aday WITH (NOLOCK) ON " +
        cariTipi + " = 1 AND aday.adaycr_kod = " + cariKoduKolonu;

    public static string Unvan(bool cariTipiVar) =>
        UnvanIfadesi(CariTipi(cariTipiVar));

    /// <summary>
    /// Null title parts become '', so the result is never NULL; a row with no matching account
    /// yields a single space.
    /// </summary>
    internal static string UnvanIfadesi(string cariTipi) =>
        "CASE WHEN " + cariTipi + " = 1 THEN ISNULL(aday.adaycr_unvan1,'') + ' ' + ISNULL(aday.adaycr_unvan2,'') " +
        "ELSE ISNULL(cari.cari_unvan1,'') + ' ' + ISNULL(cari.cari_unvan2,'') END";

    /// <summary>
    /// Teklif tarafı için kapsam filtresi. Sorumlu, teklif satırında tutulduğu
    /// için önce aynı kaydın kendisine bakar; boş kalırsa eski cari/aday
    /// sorumlusu kullanılır.
    /// </summary>
    public static string KapsamSuzgeci(int secenek, string aktifGrup, string temsilciKodu,
        SqlParameterCollection p, bool cariTipiVar) =>
        KapsamSuzgeciIfadelerle(secenek, aktifGrup, temsilciKodu, p, CariTipi(cariTipiVar), Temsilci(cariTipiVar));

    internal static string KapsamSuzgeciIfadelerle(int secenek, string aktifGrup, string temsilciKodu,
        SqlParameterCollection p, string cariTipi, string temsilci)
    {
        string sql;
        var liste = aktifGrup ?? "";
        // Values outside the four handled options return "" and add no parameters, which leaves
        // the query unrestricted.
        switch ((enum_CariListelemeSecenekleri)secenek)
        {
            case enum_CariListelemeSecenekleri.bolgeye_gore:
                sql = "(CASE WHEN " + cariTipi + " = 1 THEN aday.adaycr_bolge_kodu ELSE cari.cari_bolge_kodu END)";
                break;
            case enum_CariListelemeSecenekleri.gruba_gore:
                sql = "(CASE WHEN " + cariTipi + " = 1 THEN aday.adaycr_grup_kodu ELSE cari.cari_grup_kodu END)";
                break;
            case enum_CariListelemeSecenekleri.sektore_gore:
                sql = "(CASE WHEN " + cariTipi + " = 1 THEN aday.adaycr_sektor_kodu ELSE cari.cari_sektor_kodu END)";
                break;
            case enum_CariListelemeSecenekleri.plasiyere_gore:
                sql = temsilci;
                // With no group list, the representative scope falls back to the given
                // representative code.
                if (liste == "") liste = temsilciKodu ?? "";
                break;
            default:
                return "";
        }
        return KodListesiSuzgeci(sql, liste, p);
    }

    /// <summary>Sadece aday listesi/sayacı için kapsam filtresi.</summary>
    public static string AdayKapsamSuzgeci(int secenek, string aktifGrup, string temsilciKodu,
        SqlParameterCollection p)
    {
        string kolon;
        var liste = aktifGrup ?? "";
        switch ((enum_CariListelemeSecenekleri)secenek)
        {
            case enum_CariListelemeSecenekleri.bolgeye_gore:
                kolon = "aday.adaycr_bolge_kodu";
                break;
            case enum_CariListelemeSecenekleri.gruba_gore:
                kolon = "aday.adaycr_grup_kodu";
                break;
            case enum_CariListelemeSecenekleri.sektore_gore:
                kolon = "aday.adaycr_sektor_kodu";
                break;
            case enum_CariListelemeSecenekleri.plasiyere_gore:
                kolon = "ISNULL(aday.adaycr_temsilci_kodu,'')";
                if (liste == "") liste = temsilciKodu ?? "";
                break;
            default:
                return "";
        }
        return KodListesiSuzgeci(kolon, liste, p);
    }

    private static string KodListesiSuzgeci(string kolon, string liste, SqlParameterCollection p)
    {
        var kodlar = (liste ?? "").Split(',').Select(k => k.Trim()).ToList();
        var isimler = new List<string>();
        for (var i = 0; i < kodlar.Count; i++)
        {
            var isim = "@k" + i.ToString(CultureInfo.InvariantCulture);
            isimler.Add(isim);
            p.AddWithValue(isim, kodlar[i]);
        }
        return " AND " + kolon + " IN (" + string.Join(",", isimler) + ")";
    }

    public static string AramaSuzgeci(string arama, SqlParameterCollection p)
    {
        // Blank or whitespace-only input adds neither a parameter nor a condition.
        var a = (arama ?? "").Trim();
        if (a.Length == 0)
            return "";
        p.AddWithValue("@arama", AramaDeseni(a));
        return " AND (t.tkl_evrakno_seri LIKE @arama OR t.tkl_cari_kod LIKE @arama " +
            "OR ISNULL(cari.cari_unvan1,'') LIKE @arama OR ISNULL(aday.adaycr_unvan1,'') LIKE @arama)";
    }

    /// <summary>
    /// The text is first passed through TurkceArama.HarfDuyarsizLikeDeseni, then spaces become %,
    /// so "ab cd" matches "ab" followed later by "cd".
    /// </summary>
    public static string AramaDeseni(string metin) =>
        "%" + TurkceArama.HarfDuyarsizLikeDeseni(metin).Replace(" ", "%") + "%";

    public static string AdayAramaSuzgeci(string arama, SqlParameterCollection p)
    {
        var a = (arama ?? "").Trim();
        if (a.Length == 0)
            return "";
        p.AddWithValue("@arama", AramaDeseni(a));
        return " AND (aday.adaycr_kod LIKE @arama OR aday.adaycr_unvan1 LIKE @arama " +
            "OR aday.adaycr_unvan2 LIKE @arama OR aday.adaycr_yetkili1_isim LIKE @arama " +
            "OR aday.adaycr_yetkili1_cep_telno LIKE @arama OR aday.adaycr_adr1_tel_no1 LIKE @arama)";
    }
}
