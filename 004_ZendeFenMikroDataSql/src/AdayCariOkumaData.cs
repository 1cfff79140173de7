/*
 * Reads prospective customer ("aday") records from ADAY_CARI_HESAPLAR and suggests the next free
 * code for them. Each column array holds entries that pair a SQL expression and alias with a
 * reader action. The same array both builds the SELECT list and fills the result object by
 * ordinal, so the two cannot drift apart. The list and card reads, and the code suggestion, first
 * pass through SurumKapisi and then run parameterised text built by ListeMetni, KartMetni or the
 * scalar queries. KodOnerisi combines EnBuyukNumara, the default-prefix query and an in-use check
 * to find an unused code.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;
using System.Data;
using System.Text;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Aday cari okuma SQL'i (ADAY_CARI_HESAPLAR).
/// </summary>
public static class AdayCariOkumaData
{
    #region Kolon tanımları

    /// <summary>
    /// One selected column: Ifade is the SQL expression, Ad is its alias, and Oku copies the value
    /// at ordinal i into the target object. The ordinal is the entry's array index, which holds
    /// only because the SELECT list is generated from the same array in the same order.
    /// </summary>
    private sealed record Kolon<T>(string Ifade, string Ad, Action<T, SqlDataReader, int> Oku);

    /// <summary>
    /// Yields bit 1 when CARI_HESAPLAR already has a row whose cari_kod equals the candidate's
    /// code, otherwise 0.
    /// </summary>
    public const string CariKartiVarIfadesi = "CAST(CASE WHEN EXISTS (SELECT 1 FROM CARI_HESAPLAR AS c WITH (NOLOCK) WHERE c.cari_kod = aday.adaycr_kod) THEN 1 ELSE 0 END AS bit)";

    /// <summary>
    /// Columns for the paged list, read in this exact order. TemsilciAdi and TemsilciSoyadi
    /// reference alias cp, so this array is only valid in a query that joins
    /// CARI_PERSONEL_TANIMLARI as cp, as ListeMetni does.
    /// </summary>
    private static readonly Kolon<AdayCariListItem>[] ListeDizisi =
    [
        new("aday.adaycr_kod", "Kod",  (o, r, i) => o.Kod = r.GetSafeString(i)),
        new("aday.adaycr_Guid", "AdayGuid", (o, r, i) => o.AdayGuid = r.GetSafeGuid(i)),
        new("aday.adaycr_unvan1",   "Unvan1",  (o, r, i) => o.Unvan1 = r.GetSafeString(i)),
        new("aday.adaycr_unvan2",   "Unvan2",  (o, r, i) => o.Unvan2 = r.GetSafeString(i)),
        new("aday.adaycr_temsilci_kodu", "TemsilciKodu", (o, r, i) => o.TemsilciKodu = r.GetSafeString(i)),
        // Temsilci adı personel tanımından okunur.
        new("ISNULL(cp.cari_per_adi,'')",  "TemsilciAdi",   (o, r, i) => o.TemsilciAdi = r.GetSafeString(i)),
        new("ISNULL(cp.cari_per_soyadi,'')", "TemsilciSoyadi", (o, r, i) => o.TemsilciSoyadi = r.GetSafeString(i)),
        new("aday.adaycr_bolge_kodu", "BolgeKodu", (o, r, i) => o.BolgeKodu = r.GetSafeString(i)),
        new("aday.adaycr_grup_kodu", "GrupKodu", (o, r, i) => o.GrupKodu = r.GetSafeString(i)),
        new("aday.adaycr_sektor_kodu", "SektorKodu", (o, r, i) => o.SektorKodu = r.GetSafeString(i)),
        new("aday.adaycr_adr1_il",    "Il",      (o, r, i) => o.Il = r.GetSafeString(i)),
        new("aday.adaycr_adr1_ilce",  "Ilce",    (o, r, i) => o.Ilce = r.GetSafeString(i)),
        new("aday.adaycr_adr1_tel_bolge_kodu", "TelBolgeKodu", (o, r, i) => o.TelBolgeKodu = r.GetSafeString(i)),
        new("aday.adaycr_adr1_tel_no1", "TelNo",   (o, r, i) => o.TelNo = r.GetSafeString(i)),
        new("aday.adaycr_yetkili1_cep_telno", "CepTel", (o, r, i) => o.CepTel = r.GetSafeString(i)),
        new("aday.adaycr_EMail", "Email",   (o, r, i) => o.Email = r.GetSafeString(i)),
        new("CAST(CASE WHEN EXISTS (SELECT 1 FROM CARI_HESAPLAR AS c WITH (NOLOCK) WHERE c.cari_kod = aday.adaycr_kod) THEN 1 ELSE 0 END AS bit)", "CariKartiVar", (o, r, i) => o.CariKartiVar = r.GetSafeBoolean(i)),
    ];

    /// <summary>
    /// Columns for a single card. They read only from alias aday, so both KartMetni and
    /// KayitliKartMetni can use them without a join.
    /// </summary>
    private static readonly Kolon<AdayCariKarti>[] KartDizisi =
    [
        new("aday.adaycr_Guid", "AdayGuid", (o, r, i) => o.AdayGuid = r.GetSafeGuid(i)),
        new("aday.adaycr_kod",    "Kod",    (o, r, i) => o.Kod = r.GetSafeString(i)),
        new("aday.adaycr_unvan1", "Unvan1", (o, r, i) => o.Unvan1 = r.GetSafeString(i)),
        new("aday.adaycr_unvan2", "Unvan2", (o, r, i) => o.Unvan2 = r.GetSafeString(i)),
        new("aday.adaycr_sektor_kodu", "SektorKodu", (o, r, i) => o.SektorKodu = r.GetSafeString(i)),
        new("aday.adaycr_bolge_kodu", "BolgeKodu", (o, r, i) => o.BolgeKodu = r.GetSafeString(i)),
        new("aday.adaycr_grup_kodu", "GrupKodu", (o, r, i) => o.GrupKodu = r.GetSafeString(i)),
        new("aday.adaycr_temsilci_kodu", "TemsilciKodu", (o, r, i) => o.TemsilciKodu = r.GetSafeString(i)),
        new("aday.adaycr_wwwadresi",  "WebAdresi", (o, r, i) => o.WebAdresi = r.GetSafeString(i)),
        new("aday.adaycr_EMail",      "Email",     (o, r, i) => o.Email = r.GetSafeString(i)),
        new("aday.adaycr_adr1_cadde",  "Cadde",    (o, r, i) => o.Cadde = r.GetSafeString(i)),
        new("aday.adaycr_adr1_mahalle", "Mahalle", (o, r, i) => o.Mahalle = r.GetSafeString(i)),
        new("aday.adaycr_adr1_sokak",  "Sokak",    (o, r, i) => o.Sokak = r.GetSafeString(i)),
        new("aday.adaycr_adr1_Semt",   "Semt",     (o, r, i) => o.Semt = r.GetSafeString(i)),
        new("aday.adaycr_adr1_Apt_No", "AptNo",    (o, r, i) => o.AptNo = r.GetSafeString(i)),
        new("aday.adaycr_adr1_Daire_No", "DaireNo", (o, r, i) => o.DaireNo = r.GetSafeString(i)),
        new("aday.adaycr_adr1_posta_kodu", "PostaKodu", (o, r, i) => o.PostaKodu = r.GetSafeString(i)),
        new("aday.adaycr_adr1_ilce",   "Ilce",     (o, r, i) => o.Ilce = r.GetSafeString(i)),
        new("aday.adaycr_adr1_il",     "Il",       (o, r, i) => o.Il = r.GetSafeString(i)),
        new("aday.adaycr_adr1_ulke",   "Ulke",     (o, r, i) => o.Ulke = r.GetSafeString(i)),
        new("aday.adaycr_adr1_adres_kodu", "AdresKodu", (o, r, i) => o.AdresKodu = r.GetSafeString(i)),
        new("aday.adaycr_adr1_tel_ulke_kodu", "TelUlkeKodu", (o, r, i) => o.TelUlkeKodu = r.GetSafeString(i)),
        new("aday.adaycr_adr1_tel_bolge_kodu", "TelBolgeKodu", (o, r, i) => o.TelBolgeKodu = r.GetSafeString(i)),
        new("aday.adaycr_adr1_tel_no1", "TelNo", (o, r, i) => o.TelNo = r.GetSafeString(i)),
        new("aday.adaycr_yetkili1_isim", "YetkiliIsim", (o, r, i) => o.YetkiliIsim = r.GetSafeString(i)),
        new("aday.adaycr_yetkili1_dahili_telno", "YetkiliDahiliTel", (o, r, i) => o.YetkiliDahiliTel = r.GetSafeString(i)),
        new("aday.adaycr_yetkili1_email_adres", "YetkiliEmail", (o, r, i) => o.YetkiliEmail = r.GetSafeString(i)),
        new("aday.adaycr_yetkili1_cep_telno", "YetkiliCepTel", (o, r, i) => o.YetkiliCepTel = r.GetSafeString(i)),
        new("CAST(CASE WHEN EXISTS (SELECT 1 FROM CARI_HESAPLAR AS c WITH (NOLOCK) WHERE c.cari_kod = aday.adaycr_kod) THEN 1 ELSE 0 END AS bit)", "CariKartiVar", (o, r, i) => o.CariKartiVar = r.GetSafeBoolean(i)),
    ];

    /// <summary>Liste çağrısının seçtiği ifade ve ad çiftleri.</summary>
    public static IReadOnlyList<(string Ifade, string Ad)> ListeKolonlari
        => ListeDizisi.Select(k => (k.Ifade, k.Ad)).ToList();

    /// <summary>Tek kart çağrısının seçtiği ifade ve ad çiftleri.</summary>
    public static IReadOnlyList<(string Ifade, string Ad)> KartKolonlari
        => KartDizisi.Select(k => (k.Ifade, k.Ad)).ToList();
    #endregion

    #region SQL Metinleri

    /// <summary>
    /// ISNULL treats a NULL cancelled or hidden flag as 0, so such rows still count as visible.
    /// </summary>
    public const string GorunurAday = "ISNULL(aday.adaycr_iptal,0) = 0 AND ISNULL(aday.adaycr_hidden,0) = 0";

    #endregion

    /// <summary>
    /// İstek adedi 1..200 aralığında değilse 200 kullanılır.
    /// </summary>
    public static int ListeAdedi(int adet) => adet > 0 && adet <= 200 ? adet : 200;

    /// <summary>
    /// Returns one page of visible candidates, ordered by title. An empty list means no rows
    /// matched or the offset passed the end.
    /// </summary>
    public static List<AdayCariListItem> Adaylar(SqlConnection openedconnection, AdayCariIstegi istek, TeklifKapsami kapsam)
    {
        // A null request is replaced with a default one before normalisation.
        istek = (istek ?? new AdayCariIstegi()).Normalize();
        // Clamping makes Adet always 1..200, so ListeMetni always emits OFFSET/FETCH and a page
        // never exceeds 200 rows.
        istek.Adet = ListeAdedi(istek.Adet);
        // The version check runs before any query, so an unsupported schema throws instead of
        // failing on a missing column.
        SurumKapisi(openedconnection);

        using var cmd = openedconnection.CreateCommand();
        // The parameters are added to this command's own collection, so the text and its values
        // must be built against the same command.
        cmd.CommandText = ListeMetni(istek, kapsam, cmd.Parameters);

        var sonuc = new List<AdayCariListItem>();
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            var o = new AdayCariListItem();
            for (int i = 0; i < ListeDizisi.Length; i++)
                ListeDizisi[i].Oku(o, reader, i);
            sonuc.Add(o);
        }

        return sonuc;
    }

    /// <summary>
    /// Returns the visible candidate with this code within the scope. If nothing matches, it
    /// returns an empty card, never null.
    /// </summary>
    public static AdayCariKarti Kart(SqlConnection openedconnection, string kod, TeklifKapsami kapsam)
    {
        // A null or blank code short-circuits to an empty card with no database call and no
        // version check.
        kod = (kod ?? "").Trim();
        if (kod.Length == 0)
            return new AdayCariKarti();

        SurumKapisi(openedconnection);

        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = KartMetni(kod, kapsam, cmd.Parameters);

        var sonuc = new AdayCariKarti();
        using var reader = cmd.ExecuteReader();
        if (reader.Read())
        {
            for (int i = 0; i < KartDizisi.Length; i++)
                KartDizisi[i].Oku(sonuc, reader, i);
        }

        return sonuc;
    }

    /// <summary>
    /// Reads a candidate card by exact code with no visibility or scope filter. Cancelled or hidden
    /// candidates are therefore still returned.
    /// </summary>
    public static AdayCariKarti KayitliTeklifKarti(SqlConnection openedconnection, string kod)
    {
        // The blank test uses the trimmed value, but the code handed to the query is the value as
        // received.
        kod ??= "";
        if (kod.Trim().Length == 0)
            return new AdayCariKarti();

        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = KayitliKartMetni(kod, cmd.Parameters);

        var sonuc = new AdayCariKarti();
        using var reader = cmd.ExecuteReader();
        if (reader.Read())
        {
            for (int i = 0; i < KartDizisi.Length; i++)
                KartDizisi[i].Oku(sonuc, reader, i);
        }

        return sonuc;
    }

    public static string KayitliKartMetni(string kod, SqlParameterCollection p)
    {
        p.AddWithValue("@kod", kod ?? "");
        // Filtering is on adaycr_kod only; TOP 1 picks one row if several share the code.
        return "SELECT TOP 1 " + string.Join(", ", KartDizisi.Select(k => $"{k.Ifade} AS [{k.Ad}]"))
            + " FROM ADAY_CARI_HESAPLAR AS aday WITH (NOLOCK) WHERE aday.adaycr_kod = @kod";
    }

    /// <summary>
    /// Verilen önek (boşsa veritabanındaki son koddan çıkarılan varsayılan önek) için en yüksek
    /// numaradan sonraki kodu önerir; kod kullanımdaysa sonrakini dener (en çok 50 deneme).
    /// </summary>
    public static AdayCariKodOnerisi KodOnerisi(SqlConnection openedconnection, string onek)
    {
        // A prefix of 25 characters or more leaves no room for a numeric tail in a 25-character
        // code, so it is rejected up front.
        onek = (onek ?? "").Trim();
        if (onek.Length >= 25)
            throw new AdayCariHatasi("Kod öneki çok uzun (aday kodu en çok 25 karakter).");

        SurumKapisi(openedconnection);

        // With no prefix given, the prefix is derived from the highest code that ends in a digit.
        // If the table has no such code, VarsayilanOnek receives "".
        if (onek.Length == 0)
            onek = AdayCariKodKurali.VarsayilanOnek(TekDeger(openedconnection, VarsayilanOnekMetni, null));

        // The first candidate is built from the largest all-digit tail found among both candidate
        // and customer codes with this prefix.
        string sonraki = AdayCariKodKurali.Sonraki(onek, EnBuyukNumara(openedconnection, onek));
        // The loop makes at most 50 attempts. Each one checks the length limit first, then whether
        // the code is taken.
        for (int deneme = 0; deneme < 50; deneme++)
        {
            if (sonraki.Length > 25)
                throw new AdayCariHatasi("Bu önekle 25 karakteri aşmayan boş kod kalmadı; başka bir önek deneyin.");
            if (!AdayCariData.KodKullanimda(openedconnection, sonraki, null))
                return new AdayCariKodOnerisi { Onek = onek, Kod = sonraki };
            // The next candidate is derived from the rejected candidate's tail, the text after the
            // prefix.
            sonraki = AdayCariKodKurali.Sonraki(onek, sonraki[onek.Length..]);
        }

        throw new AdayCariHatasi("Bu önekle boş kod bulunamadı; kodu elle girin.");
    }

    /// <summary>
    /// Öneki taşıyan aday ve cari kodlarının yalnız rakamdan oluşan kuyruklarından en büyüğünü
    /// döner (baştaki sıfırlar karşılaştırmada yok sayılır); bulunamazsa boş döner.
    /// </summary>
    public static string EnBuyukNumara(SqlConnection openedconnection, string onek)
    {
        // A null prefix becomes "". @n is then 0 and the tail is the whole code.
        onek ??= "";
        return TekDeger(openedconnection, EnBuyukNumaraMetni, k =>
        {
            k.Parameters.AddWithValue("@desen", AdayCariKodKurali.LikeOneki(onek));
            k.Parameters.AddWithValue("@n", onek.Length);
        });
    }

    /// <summary>
    /// The binary collation makes [0-9] match only the ASCII digits. DESC returns the last such
    /// code in collation order.
    /// </summary>
    public const string VarsayilanOnekMetni = "SELECT TOP 1 aday.adaycr_kod FROM ADAY_CARI_HESAPLAR AS aday WITH (NOLOCK) WHERE aday.adaycr_kod COLLATE Latin1_General_BIN LIKE N'%[0-9]' ORDER BY aday.adaycr_kod DESC";

    public const string EnBuyukNumaraMetni = "SELECT TOP 1 k.kuyruk FROM (SELECT SUBSTRING(aday.adaycr_kod, @n + 1, 25) COLLATE DATABASE_DEFAULT AS kuyruk FROM ADAY_CARI_HESAPLAR AS aday WITH (NOLOCK) WHERE aday.adaycr_kod LIKE @desen UNION ALL SELECT SUBSTRING(c.cari_kod, @n + 1, 25) COLLATE DATABASE_DEFAULT FROM CARI_HESAPLAR AS c WITH (NOLOCK) WHERE c.cari_kod LIKE @desen) AS k WHERE k.kuyruk COLLATE Latin1_General_BIN LIKE N'[0-9]%' AND k.kuyruk COLLATE Latin1_General_BIN NOT LIKE N'%[^0-9]%' ORDER BY LEN(SUBSTRING(k.kuyruk, PATINDEX(N'%[^0]%', k.kuyruk + N'.'), 25)) DESC, SUBSTRING(k.kuyruk, PATINDEX(N'%[^0]%', k.kuyruk + N'.'), 25) COLLATE Latin1_General_BIN DESC, LEN(k.kuyruk) DESC";

    /// <summary>Liste sorgusunun filtre, sıra ve sayfa metnini kurar; parametreleri ekler.</summary>
    public static string ListeMetni(AdayCariIstegi istek, TeklifKapsami kapsam, SqlParameterCollection p)
    {
        istek ??= new AdayCariIstegi();
        var sql = new StringBuilder();
        sql.Append("SELECT ");
        sql.Append(string.Join(", ", ListeDizisi.Select(k => $"{k.Ifade} AS [{k.Ad}]")));
        // The LEFT JOIN keeps candidates with no matching staff record; their representative name
        // then reads as "" through ISNULL.
        sql.Append(" FROM ADAY_CARI_HESAPLAR AS aday WITH (NOLOCK)")
           .Append(" LEFT JOIN CARI_PERSONEL_TANIMLARI AS cp WITH (NOLOCK) ON cp.cari_per_kod = aday.adaycr_temsilci_kodu")
           .Append(" WHERE " + GorunurAday);
        // A null scope adds no scope filter, so all visible candidates are eligible.
        if (kapsam != null)
            sql.Append(TeklifSqlParcalari.AdayKapsamSuzgeci(kapsam.CariListelemeSecenek, kapsam.AktifGrup, kapsam.TemsilciKodu, p));
        sql.Append(TeklifSqlParcalari.AdayAramaSuzgeci(istek.Arama, p));
        // The Guid is the final sort key, which makes the order total so that OFFSET paging
        // neither repeats nor skips rows that share a title and code.
        sql.Append(" ORDER BY aday.adaycr_unvan1, aday.adaycr_kod, aday.adaycr_Guid");
        // When Adet is 0 or less, every matching row is returned with no paging.
        if (istek.Adet > 0)
        {
            // @imlec is a row offset into the ordered result, not a page number. OFFSET/FETCH
            // needs the ORDER BY appended just before it.
            sql.Append(" OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY");
            p.AddWithValue("@imlec", istek.Imlec);
            p.AddWithValue("@adet", istek.Adet);
        }

        return sql.ToString();
    }

    public static string KartMetni(string kod, TeklifKapsami kapsam, SqlParameterCollection p)
    {
        var sql = new StringBuilder("SELECT TOP 1 ");
        sql.Append(string.Join(", ", KartDizisi.Select(k => $"{k.Ifade} AS [{k.Ad}]")));
        // Unlike KayitliKartMetni, this query keeps only visible rows and, when a scope is given,
        // appends the scope filter after the visibility condition.
        sql.Append(" FROM ADAY_CARI_HESAPLAR AS aday WITH (NOLOCK) WHERE aday.adaycr_kod = @kod AND " + GorunurAday);
        p.AddWithValue("@kod", kod ?? "");
        if (kapsam != null)
            sql.Append(TeklifSqlParcalari.AdayKapsamSuzgeci(kapsam.CariListelemeSecenek, kapsam.AktifGrup, kapsam.TemsilciKodu, p));
        return sql.ToString();
    }

    /// <summary>
    /// Throws AdayCariHatasi when the schema lacks the candidate Guid column. Every read in this
    /// class uses that column, so callers must pass through this gate first.
    /// </summary>
    public static void SurumKapisi(SqlConnection openedconnection)
    {
        if (!MikroSemaBilgisi.AdayCariGuidKolonuVarMi(openedconnection))
            throw new AdayCariHatasi("Bu firmanın Mikro sürümünde (V15) aday cari Fenvelia'dan kullanılamaz; aday işlemlerini Mikro'dan yapın.");
    }

    /// <summary>
    /// Runs a query and returns its first value as invariant-culture text. A missing row, a NULL
    /// value and an empty string all come back as "".
    /// </summary>
    private static string TekDeger(SqlConnection openedconnection, string metin, Action<SqlCommand>? parametreler)
    {
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = metin;
        // The optional callback adds parameters before the query runs. VarsayilanOnekMetni takes
        // none, so it passes null.
        parametreler?.Invoke(cmd);
        var sonuc = cmd.ExecuteScalar();
        return sonuc is null || sonuc == DBNull.Value
            ? ""
            : Convert.ToString(sonuc, System.Globalization.CultureInfo.InvariantCulture) ?? "";
    }
}
