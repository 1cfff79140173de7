/*
 * Builds and runs the SQL Server queries behind the received-quote report. Each public entry point
 * normalizes its request, then calls SurumKapisi, then builds SQL text and parameters on one
 * command, then maps the reader rows by column position. Liste and Ozet share ListeMetni and
 * ListeOku and return one row per quote code and sequence number, while Tanimlar returns one row
 * per quote code. Karsilastirma reads the definition header, then the quote's lines through the
 * KarsilastirmaKolonlari table, caps them at 2000 and lets AlinanTeklifKarsilastirmaKurali mark
 * the best offers. The SQL fragment constants and DurumYuklemi classify every line by status and
 * order link.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Alınan teklif raporu ve karşılaştırma sorguları
/// </summary>
public static class AlinanTeklifRaporuData
{
    /// <summary>
    /// Counts lines that are not in status 2 and have no order link, where a null altkl_siparis_uid
    /// counts the same as the CAST(0x0 AS uniqueidentifier) value. Every line falls into exactly
    /// one of this count, KapatilanSayisi or DonenSayisi, so the three always add up to COUNT(*).
    /// </summary>
    public const string AcikSayisi = "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) <> 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END)";
    /// <summary>
    /// Counts lines in status 0 with no order link. These lines are a subset of AcikSayisi, just as
    /// OnayliSayisi's lines are.
    /// </summary>
    public const string OnayBekleyenSayisi = "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) = 0 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END)";
    /// <summary>
    /// Counts lines in status 1 with no order link. For example, take unlinked lines with statuses
    /// 0, 1 and 2, plus one linked line: open 2, awaiting approval 1, approved 1, closed 1,
    /// returned 1.
    /// </summary>
    public const string OnayliSayisi = "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) = 1 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END)";
    /// <summary>
    /// Counts lines in status 2 that have no order link. A linked line is counted in DonenSayisi
    /// whatever its status is.
    /// </summary>
    public const string KapatilanSayisi = "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) = 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END)";
    /// <summary>
    /// Counts lines whose order link is non-null and differs from the CAST(0x0) value, which means
    /// they are tied to an order.
    /// </summary>
    public const string DonenSayisi = "SUM(CASE WHEN (ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) <> CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END)";
    /// <summary>
    /// Latest validity date among the joined quote definitions. It is null when no definition row
    /// is joined.
    /// </summary>
    public const string Gecerlilik = "MAX(tt.teklif_gecerliliksuresi)";
    /// <summary>Sipariş evrak anahtarı (seri|sıra).</summary>
    public const string SiparisAnahtari = "(CASE WHEN sp.sip_Guid IS NULL THEN NULL ELSE ISNULL(sp.sip_evrakno_seri,N'') + N'|' + CAST(ISNULL(sp.sip_evrakno_sira,0) AS nvarchar(12)) END)";
    /// <summary>
    /// Counts distinct order documents by series|number. Lines with no joined order give NULL, and
    /// COUNT DISTINCT skips NULL. For example, lines linked to A|5, A|5 and B|2 give 2.
    /// </summary>
    public const string SiparisEvrakSayisi = "COUNT(DISTINCT (CASE WHEN sp.sip_Guid IS NULL THEN NULL ELSE ISNULL(sp.sip_evrakno_seri,N'') + N'|' + CAST(ISNULL(sp.sip_evrakno_sira,0) AS nvarchar(12)) END))";
    /// <summary>
    /// Supplier key in the form type|code, so the same account code under two account types counts
    /// as two suppliers in TanimMetni.
    /// </summary>
    public const string TedarikciAnahtari = "CAST(ISNULL(a.altkl_cari_tipi,0) AS nvarchar(3)) + N'|' + ISNULL(a.altkl_cari_kodu,N'')";
    /// <summary>
    /// Item key in the form movement type|code, built the same way, for TanimMetni's distinct
    /// product count.
    /// </summary>
    public const string UrunAnahtari = "CAST(ISNULL(a.altkl_hareket_tipi,0) AS nvarchar(3)) + N'|' + ISNULL(a.altkl_hareket_kodu,N'')";

    /// <summary>Alınan teklif raporu<para/>
    /// Teklif kodu ve sıra no başına bir satır.</summary>
    public static List<AlinanTeklifRaporSatiri> Liste(
        SqlConnection openedconnection, AlinanTeklifRaporuIstegi istek, TeklifKapsami kapsam)
    {
        // A null request is replaced by a default one before Normalize. The later code reads
        // fields such as TeklifKodu without null checks.
        istek = (istek ?? new AlinanTeklifRaporuIstegi()).Normalize();
        // Clamps the page size into 1..200 before ListeMetni reads Adet, so that Sayfa always adds
        // OFFSET/FETCH here.
        istek.Adet = ListeAdedi(istek.Adet);

        // Fails with AlinanTeklifRaporuHatasi before any report query runs if the schema check on
        // the connection fails.
        SurumKapisi(openedconnection);

        using (var komut = openedconnection.CreateCommand())
        {
            // ListeMetni adds its parameters into this command's own collection, so the text and
            // the parameters must be built on the same command.
            komut.CommandText = ListeMetni(istek, kapsam, komut.Parameters);
            // ListeOku reads columns by position in the order ListeMetni selects them.
            return ListeOku(komut);
        }
    }

    /// <summary>Alınan teklif raporu özeti<para/>
    /// Durum süzgeci olmadan tüm liste üzerinden hesaplanır.</summary>
    public static TeklifRaporOzeti Ozet(
        SqlConnection openedconnection, AlinanTeklifRaporuIstegi istek, TeklifKapsami kapsam)
    {
        // Only the date, search, quote code and Bugun fields of the normalized request are carried
        // into tumIstek below. Durum, Adet and Imlec are not copied.
        istek = (istek ?? new AlinanTeklifRaporuIstegi()).Normalize();

        // Runs the same schema check as Liste, before any query.
        SurumKapisi(openedconnection);

        // Özet tüm listeyi kapsar; 20.000 satır üstü kırpılır ve Kirpildi işaretlenir.
        var tumIstek = new AlinanTeklifRaporuIstegi
        {
            Baslangic = istek.Baslangic,
            Bitis = istek.Bitis,
            Durum = TeklifRaporDurumSuzgeci.Tumu,
            Arama = istek.Arama,
            TeklifKodu = istek.TeklifKodu,
            Bugun = istek.Bugun,
        }.Normalize();

        using (var komut = openedconnection.CreateCommand())
        {
            // Asks for one row more than the 20000 kept, so a 20001st row shows that truncation
            // happened. If the normalized tumIstek has a positive Adet, Sayfa pages by Adet
            // instead of this cap.
            komut.CommandText = ListeMetni(tumIstek, kapsam, komut.Parameters, enCok: 20001);
            var hamSatirlar = ListeOku(komut);
            // The flag is computed before RemoveRange so it reflects the row count as the database
            // returned it.
            var kirpildi = hamSatirlar.Count > 20000;
            if (kirpildi)
                hamSatirlar.RemoveRange(20000, hamSatirlar.Count - 20000);

            // The summary is computed only from the kept rows, each converted through RaporSatiri,
            // using tumIstek.Bugun as the reference day.
            var ozet = TeklifRaporOzeti.Hesapla(hamSatirlar.ConvertAll(s => s.RaporSatiri()), tumIstek.Bugun, 50);
            ozet.Kirpildi = kirpildi;
            return ozet;
        }
    }

    /// <summary>Alınan teklif tanım raporu<para/>
    /// Teklif kodu başına bir satır.</summary>
    public static List<AlinanTeklifTanimSatiri> Tanimlar(
        SqlConnection openedconnection, AlinanTeklifRaporuIstegi istek, TeklifKapsami kapsam)
    {
        // Normalizes the request the same way Liste does, and also clamps Adet to 1..200 so
        // TanimMetni's paging always applies.
        istek = (istek ?? new AlinanTeklifRaporuIstegi()).Normalize();
        istek.Adet = ListeAdedi(istek.Adet);

        SurumKapisi(openedconnection);

        // Stays empty when the query returns no rows. The method then returns an empty list, never
        // null.
        var sonuc = new List<AlinanTeklifTanimSatiri>();
        using (var komut = openedconnection.CreateCommand())
        {
            komut.CommandText = TanimMetni(istek, kapsam, komut.Parameters);
            // The reader indexes 0 to 15 below must follow TanimMetni's SELECT order. Adding or
            // moving a column there requires the same change here.
            using var okuyucu = komut.ExecuteReader();
            while (okuyucu.Read())
            {
                // Dates come from MAX/MIN aggregates and may be NULL; the counts come from COUNT
                // and SUM.
                sonuc.Add(new AlinanTeklifTanimSatiri
                {
                    TeklifKodu = okuyucu.GetSafeString(0),
                    TeklifIsmi = okuyucu.GetSafeString(1),
                    Aciklama = okuyucu.GetSafeString(2),
                    GecerlilikTarihi = okuyucu.GetSafeDateTime(3),
                    IstenenTeslimTarihi = okuyucu.GetSafeDateTime(4),
                    IlkTarih = okuyucu.GetSafeDateTime(5),
                    SonTarih = okuyucu.GetSafeDateTime(6),
                    EvrakSayisi = okuyucu.GetSafeInt32(7),
                    TedarikciSayisi = okuyucu.GetSafeInt32(8),
                    UrunSayisi = okuyucu.GetSafeInt32(9),
                    SatirSayisi = okuyucu.GetSafeInt32(10),
                    AcikSatir = okuyucu.GetSafeInt32(11),
                    OnayBekleyenSatir = okuyucu.GetSafeInt32(12),
                    KapatilanSatir = okuyucu.GetSafeInt32(13),
                    DonenSatir = okuyucu.GetSafeInt32(14),
                    DovizliSatir = okuyucu.GetSafeInt32(15),
                });
            }

            return sonuc;
        }
    }

    /// <summary>Alınan teklif karşılaştırması<para/>
    /// Teklif tanımı başlığı ve teklifin tüm satırları; 2000 satır üstü kırpılır,
    /// en iyi teklifler işaretlenir.</summary>
    public static AlinanTeklifKarsilastirmasi Karsilastirma(
        SqlConnection openedconnection, AlinanTeklifKarsilastirmaIstegi istek, TeklifKapsami kapsam)
    {
        // Normalizes a null request into a default comparison request.
        istek = (istek ?? new AlinanTeklifKarsilastirmaIstegi()).Normalize();

        var sonuc = new AlinanTeklifKarsilastirmasi { TeklifKodu = istek.TeklifKodu };
        // An empty quote code returns at once, with TanimVar left false and Satirlar as
        // initialized by AlinanTeklifKarsilastirmasi. In that case no schema check or query runs.
        if (istek.TeklifKodu.Length == 0)
            return sonuc;

        SurumKapisi(openedconnection);

        using (var komut = openedconnection.CreateCommand())
        {
            // Loads the definition header. TanimBaslikMetni adds @teklifKodu to this first command
            // only, and the second command gets its own.
            komut.CommandText = TanimBaslikMetni(istek.TeklifKodu, komut.Parameters);
            using var okuyucu = komut.ExecuteReader();
            // The query uses TOP 1, so at most one row is read. When no definition exists,
            // TanimVar stays false but the quote lines are still queried below.
            if (okuyucu.Read())
            {
                sonuc.TanimVar = true;
                // Replaces the requested code with the stored code from TEKLIF_TANIMLARI.
                sonuc.TeklifKodu = okuyucu.GetSafeString(0);
                sonuc.TeklifIsmi = okuyucu.GetSafeString(1);
                sonuc.Aciklama = okuyucu.GetSafeString(2);
                sonuc.SorumluKodu = okuyucu.GetSafeString(3);
                sonuc.BaslangicTarihi = okuyucu.GetSafeDateTime(4);
                sonuc.GecerlilikTarihi = okuyucu.GetSafeDateTime(5);
                sonuc.IstenenTeslimTarihi = okuyucu.GetSafeDateTime(6);
            }
        }

        var satirlar = new List<AlinanTeklifKarsilastirmaSatiri>();
        using (var komut = openedconnection.CreateCommand())
        {
            // Requests 2001 rows so that more than 2000 lines can be detected and reported through
            // Kirpildi.
            komut.CommandText = KarsilastirmaMetni(istek, kapsam, komut.Parameters, enCok: 2001);
            using var okuyucu = komut.ExecuteReader();
            while (okuyucu.Read())
            {
                var s = new AlinanTeklifKarsilastirmaSatiri();
                // Reader column i holds KarsilastirmaKolonlari[i], because KarsilastirmaMetni
                // builds its SELECT list from the same array in the same order.
                for (var i = 0; i < KarsilastirmaKolonlari.Length; i++)
                    KarsilastirmaKolonlari[i].Oku(s, okuyucu, i);

                satirlar.Add(s);
            }
        }

        // Truncation is decided on the raw count, then the list is cut back to exactly 2000 rows.
        sonuc.Kirpildi = satirlar.Count > 2000;
        if (sonuc.Kirpildi)
            satirlar.RemoveRange(2000, satirlar.Count - 2000);

        // Marking runs after the cut, so only the kept rows are compared with each other.
        AlinanTeklifKarsilastirmaKurali.EnIyileriIsaretle(satirlar);
        sonuc.Satirlar = satirlar;
        return sonuc;
    }

    /// <summary>
    /// Keeps a page size from 1 to 200 and turns anything else into 200. For example, 150 stays
    /// 150, while 0, -1 and 500 all become 200.
    /// </summary>
    public static int ListeAdedi(int adet) => adet > 0 && adet <= 200 ? adet : 200;

    /// <summary>
    /// Guard called by every public query method except an empty-code Karsilastirma. It throws
    /// AlinanTeklifRaporuHatasi, with a user-facing message, when MikroSemaBilgisi reports that the
    /// connection's database lacks the order-link column.
    /// </summary>
    public static void SurumKapisi(SqlConnection openedconnection)
    {
        if (!MikroSemaBilgisi.AlinanTeklifSiparisBagiKolonuVarMi(openedconnection))
            throw new ZendeFen.Data.Abstract.AlinanTeklifRaporuHatasi(
                "Bu firmanın Mikro sürümünde (V15) alınan teklif raporu Fenvelia'dan açılamaz; raporu Mikro'dan alın.");
    }

    /// <summary>
    /// Builds the per-document list query, with one group per quote code and sequence number.
    /// Amounts are converted by the line's exchange rate when that rate is above zero, otherwise by
    /// 1. For example, gross 100, discounts 10, expenses 5 and rate 30 give a net of 2850, while
    /// rate 0 gives 95. Returns SQL text and fills p; the caller must run the text with that same
    /// collection.
    /// </summary>
    public static string ListeMetni(AlinanTeklifRaporuIstegi istek, TeklifKapsami kapsam,
        SqlParameterCollection p, int enCok = 0)
    {
        istek ??= new AlinanTeklifRaporuIstegi();
        var temsilci = AlinanTeklifSqlParcalari.Temsilci;

        // Text columns are combined with MAX and the first date with MIN, because grouping is only
        // by code and sequence. The order series and number are filled only when the group links
        // to exactly one order document; otherwise they become N'' and 0.
        var sql = "SELECT " +
                  "a.altkl_teklif_kodu, " +
                  "a.altkl_sira_no, " +
                  "MAX(ISNULL(tt.teklif_ismi,'')) AS teklif_ismi, " +
                  "MIN(a.altkl_tarihi) AS tarih, " +
                  "MAX(ISNULL(a.altkl_belge_no,'')) AS belge_no, " +
                  "MAX(tt.teklif_gecerliliksuresi) AS gecerlilik, " +
                  "MAX(a.altkl_cari_kodu) AS cari_kodu, " +
                  "MAX(ISNULL(a.altkl_cari_tipi,0)) AS cari_tipi, " +
                  "MAX(" + AlinanTeklifSqlParcalari.Unvan + ") AS cari_unvan, " +
                  "MAX(" + temsilci + ") AS temsilci_kodu, " +
                  "MAX(ISNULL(cp.cari_per_adi,'')) AS temsilci_adi, " +
                  "MAX(ISNULL(cp.cari_per_soyadi,'')) AS temsilci_soyadi, " +
                  "COUNT(*) AS satir_sayisi, " +
                  AcikSayisi + " AS acik_satir, " +
                  OnayBekleyenSayisi + " AS onay_bekleyen_satir, " +
                  OnayliSayisi + " AS onayli_satir, " +
                  KapatilanSayisi + " AS kapatilan_satir, " +
                  DonenSayisi + " AS donen_satir, " +
                  "SUM(((ISNULL(a.altkl_tutar,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0))) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END))) AS net_tutar, " +
                  "SUM(((ISNULL(a.altkl_vergi,0) + ISNULL(a.altkl_masraf_vergi,0)) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END))) AS vergi, " +
                  "SUM(CASE WHEN (ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) <> CAST(0x0 AS uniqueidentifier)) THEN ((ISNULL(a.altkl_tutar,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0))) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END)) ELSE 0 END) AS donen_net, " +
                  "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) <> 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN ((ISNULL(a.altkl_tutar,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0))) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END)) ELSE 0 END) AS acik_net, " +
                  "MAX(CAST(ISNULL(a.altkl_doviz_cins,0) AS int)) AS doviz_cinsi, " +
                  SiparisEvrakSayisi + " AS siparis_evrak_sayisi, " +
                  "CASE WHEN " + SiparisEvrakSayisi + " = 1 THEN MIN(sp.sip_evrakno_seri) ELSE N'' END AS siparis_seri, " +
                  "CASE WHEN " + SiparisEvrakSayisi + " = 1 THEN MIN(sp.sip_evrakno_sira) ELSE 0 END AS siparis_sira " +
                  "FROM ALINAN_TEKLIFLER AS a WITH (NOLOCK) " +
                  "LEFT JOIN TEKLIF_TANIMLARI AS tt WITH (NOLOCK) ON tt.teklif_kodu = a.altkl_teklif_kodu" + AlinanTeklifSqlParcalari.Birlesimler + " " +
                  "LEFT JOIN CARI_PERSONEL_TANIMLARI AS cp WITH (NOLOCK) ON cp.cari_per_kod = " + temsilci + " " +
                  "LEFT JOIN SIPARISLER AS sp WITH (NOLOCK) ON sp.sip_Guid = a.altkl_siparis_uid " +
                  "WHERE ISNULL(a.altkl_iptal,0) = 0";

        // Here the date range goes in WHERE, so lines outside the range are left out of every
        // count and total. TanimMetni uses HAVING for this instead.
        sql += TarihSuzgeci(istek, p);
        if (istek.TeklifKodu.Length > 0)
        {
            // The code is passed as a parameter, not concatenated into the text.
            sql += " AND a.altkl_teklif_kodu = @teklifKodu";
            p.AddWithValue("@teklifKodu", istek.TeklifKodu);
        }

        sql += AlinanTeklifSqlParcalari.KapsamSuzgeci(kapsam, p);
        sql += AlinanTeklifSqlParcalari.AramaSuzgeci(istek.Arama, p);
        // The status predicates use aggregates, so they can only be added after this GROUP BY, as
        // HAVING.
        sql += " GROUP BY a.altkl_teklif_kodu, a.altkl_sira_no";

        var durum = DurumYuklemi(istek.Durum);
        if (durum is not null)
        {
            sql += " HAVING " + durum;
            // @bugun is added only for the expired-status filter, because only that predicate
            // references it.
            if (istek.Durum == TeklifRaporDurumSuzgeci.GectigindenOnceOlmayanlar)
                p.AddWithValue("@bugun", TeklifRaporuData.SqlTarihi(istek.Bugun));
        }

        // A stable ORDER BY is needed for OFFSET/FETCH paging. Newest first, then code and
        // sequence break ties between groups that share the same first date.
        sql += " ORDER BY MIN(a.altkl_tarihi) DESC, a.altkl_teklif_kodu, a.altkl_sira_no";

        // Sayfa appends OFFSET/FETCH by Adet if it is positive, otherwise by enCok if that is
        // positive, otherwise nothing.
        return sql + Sayfa(istek, p, enCok);
    }

    /// <summary>
    /// Builds the per-definition query, with one row per quote code. It counts distinct documents,
    /// suppliers and items, plus line status counts and foreign-currency lines.
    /// </summary>
    public static string TanimMetni(AlinanTeklifRaporuIstegi istek, TeklifKapsami kapsam, SqlParameterCollection p)
    {
        istek ??= new AlinanTeklifRaporuIstegi();

        var sql = "SELECT a.altkl_teklif_kodu, MAX(ISNULL(tt.teklif_ismi,'')) AS teklif_ismi, MAX(ISNULL(tt.teklif_aciklama,'')) AS teklif_aciklama, MAX(tt.teklif_gecerliliksuresi) AS gecerlilik, MAX(tt.teklif_istenenteslimtarihi) AS istenen_teslim, MIN(a.altkl_tarihi) AS ilk_tarih, MAX(a.altkl_tarihi) AS son_tarih, COUNT(DISTINCT a.altkl_sira_no) AS evrak_sayisi, COUNT(DISTINCT " + TedarikciAnahtari + ") AS tedarikci_sayisi, COUNT(DISTINCT " + UrunAnahtari + ") AS urun_sayisi, COUNT(*) AS satir_sayisi, " + AcikSayisi + " AS acik_satir, " + OnayBekleyenSayisi + " AS onay_bekleyen_satir, " + KapatilanSayisi + " AS kapatilan_satir, " + DonenSayisi + " AS donen_satir, SUM(CASE WHEN ISNULL(a.altkl_doviz_cins,0) <> 0 THEN 1 ELSE 0 END) AS dovizli_satir FROM ALINAN_TEKLIFLER AS a WITH (NOLOCK) LEFT JOIN TEKLIF_TANIMLARI AS tt WITH (NOLOCK) ON tt.teklif_kodu = a.altkl_teklif_kodu" + AlinanTeklifSqlParcalari.Birlesimler + " WHERE ISNULL(a.altkl_iptal,0) = 0";

        // Scope and definition search filters are added to WHERE, before grouping.
        sql += AlinanTeklifSqlParcalari.KapsamSuzgeci(kapsam, p);
        sql += AlinanTeklifSqlParcalari.TanimAramaSuzgeci(istek.Arama, p);
        sql += " GROUP BY a.altkl_teklif_kodu";

        var ust = new List<string>();

        // Tarih aralığı HAVING'de: aralığa düşen en az bir satırı olan teklifler.
        var tanimTarihAraligi = TarihAraligi(istek, p);
        // An empty string means neither date bound is set, and then no date condition is added.
        if (tanimTarihAraligi.Length > 0)
            ust.Add("SUM(CASE WHEN " + tanimTarihAraligi + " THEN 1 ELSE 0 END) > 0");

        var durum = DurumYuklemi(istek.Durum);
        if (durum is not null)
        {
            ust.Add(durum);
            if (istek.Durum == TeklifRaporDurumSuzgeci.GectigindenOnceOlmayanlar)
                p.AddWithValue("@bugun", TeklifRaporuData.SqlTarihi(istek.Bugun));
        }

        // Date and status conditions are joined with AND into a single HAVING clause.
        if (ust.Count > 0)
            sql += " HAVING " + string.Join(" AND ", ust);

        // Sorted by latest line date, then code, which gives paging a stable order.
        sql += " ORDER BY MAX(a.altkl_tarihi) DESC, a.altkl_teklif_kodu";

        // With enCok 0, paging comes only from Adet. Tanimlar always clamps Adet, but a caller
        // with Adet ≤ 0 gets no row limit.
        return sql + Sayfa(istek, p, 0);
    }

    public static string TanimBaslikMetni(string teklifKodu, SqlParameterCollection p)
    {
        p.AddWithValue("@teklifKodu", teklifKodu ?? "");
        return "SELECT TOP 1 tt.teklif_kodu, ISNULL(tt.teklif_ismi,''), ISNULL(tt.teklif_aciklama,''), ISNULL(tt.teklif_sorumlu,''), tt.teklif_baslangictarihi, tt.teklif_gecerliliksuresi, tt.teklif_istenenteslimtarihi FROM TEKLIF_TANIMLARI AS tt WITH (NOLOCK) WHERE tt.teklif_kodu = @teklifKodu";
    }

    /// <summary>
    /// Builds the line-level comparison query for one quote code. The SELECT list, its aliases and
    /// the reader order all come from KarsilastirmaKolonlari.
    /// </summary>
    public static string KarsilastirmaMetni(AlinanTeklifKarsilastirmaIstegi istek, TeklifKapsami kapsam,
        SqlParameterCollection p, int enCok)
    {
        istek ??= new AlinanTeklifKarsilastirmaIstegi();

        // Each column is aliased with its Ad in brackets, for example "a.altkl_sira_no AS
        // [SiraNo]".
        var kolonlar = string.Join(", ", Array.ConvertAll(KarsilastirmaKolonlari, k => k.Ifade + " AS [" + k.Ad + "]"));

        // The row cap is applied through TOP with a parameter, not through Sayfa.
        var sql = "SELECT TOP (@encok) " + kolonlar + " " +
                  "FROM ALINAN_TEKLIFLER AS a WITH (NOLOCK)" + AlinanTeklifSqlParcalari.Birlesimler + " " +
                  "LEFT JOIN STOKLAR AS sto WITH (NOLOCK) ON ISNULL(a.altkl_hareket_tipi,0) = 0 AND sto.sto_kod = a.altkl_hareket_kodu " +
                  "LEFT JOIN ODEME_PLANLARI AS odp WITH (NOLOCK) ON a.altkl_odeme_plani > 0 AND a.altkl_odeme_plani <= " + 10000.ToString(CultureInfo.InvariantCulture) + " AND odp.odp_no = a.altkl_odeme_plani " +
                  "LEFT JOIN SIPARISLER AS sp WITH (NOLOCK) ON sp.sip_Guid = a.altkl_siparis_uid " +
                  "WHERE ISNULL(a.altkl_iptal,0) = 0 AND a.altkl_teklif_kodu = @teklifKodu";

        // A non-positive enCok falls back to 2001, the same cap Karsilastirma passes.
        p.AddWithValue("@encok", enCok > 0 ? enCok : 2001);
        p.AddWithValue("@teklifKodu", istek.TeklifKodu ?? "");

        sql += AlinanTeklifSqlParcalari.KapsamSuzgeci(kapsam, p);
        // Orders by item type and code, then document and line. This keeps every supplier's offer
        // for the same item next to each other.
        return sql + " ORDER BY ISNULL(a.altkl_hareket_tipi,0), a.altkl_hareket_kodu, a.altkl_sira_no, a.altkl_satirno";
    }

    /// <summary>Durum süzgecinin HAVING yüklemi; süzgeç yoksa null.</summary>
    public static string? DurumYuklemi(TeklifRaporDurumSuzgeci durum) => durum switch
    {
        TeklifRaporDurumSuzgeci.Acik => "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) <> 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END) > 0",
        TeklifRaporDurumSuzgeci.Onaylanan => "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) = 1 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END) > 0",
        TeklifRaporDurumSuzgeci.Gerceklesen => "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) <> 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END) > 0 AND SUM(CASE WHEN (ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) <> CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END) > 0",
        TeklifRaporDurumSuzgeci.Siparisten => "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) <> 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END) = 0 AND SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) = 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END) = 0",
        TeklifRaporDurumSuzgeci.Reddedilen => "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) <> 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END) = 0 AND SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) = 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END) > 0",
        TeklifRaporDurumSuzgeci.GectigindenOnceOlmayanlar => "SUM(CASE WHEN (ISNULL(a.altkl_durumu,0) <> 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier)) THEN 1 ELSE 0 END) > 0 AND MAX(tt.teklif_gecerliliksuresi) >= '19010101' AND MAX(tt.teklif_gecerliliksuresi) < @bugun",
        _ => null,
    };

    /// <summary>Karşılaştırma sorgusunun sütun ifadeleri ve adları.</summary>
    public static IReadOnlyList<(string, string)> KarsilastirmaSutunlari =>
        KarsilastirmaKolonlari.Select(k => (k.Ifade, k.Ad)).ToList();

    /// <summary>
    /// Defines, in order, both the comparison SELECT list and each reader index. Inserting an entry
    /// shifts every later index, and both sides stay in step automatically. NetBirimFiyati is price
    /// − discounts/qty + expenses/qty when qty &gt; 0, otherwise 0. For example, price 10, qty 4,
    /// discounts 8 and expenses 2 give 8.5. The AnaDoviz variants multiply by the rate, or by 1
    /// when the rate is not above zero.
    /// </summary>
    private static readonly KarsilastirmaKolonu[] KarsilastirmaKolonlari =
    {
        new("a.altkl_Guid", "TeklifGuid", (s, r, i) => s.TeklifGuid = r.GetSafeGuid(i)),
        new("a.altkl_teklif_kodu", "TeklifKodu", (s, r, i) => s.TeklifKodu = r.GetSafeString(i)),
        new("a.altkl_sira_no", "SiraNo", (s, r, i) => s.SiraNo = r.GetSafeInt32(i)),
        new("a.altkl_satirno", "SatirNo", (s, r, i) => s.SatirNo = r.GetSafeInt32(i)),
        new("a.altkl_tarihi", "Tarih", (s, r, i) => s.Tarih = r.GetSafeDateTime(i)),
        new("ISNULL(a.altkl_belge_no,'')", "BelgeNo", (s, r, i) => s.BelgeNo = r.GetSafeString(i)),
        new("a.altkl_cari_kodu", "CariKodu", (s, r, i) => s.CariKodu = r.GetSafeString(i)),
        new("ISNULL(a.altkl_cari_tipi,0)", "CariTipi", (s, r, i) => s.CariTipi = r.GetSafeInt32(i)),
        new(AlinanTeklifSqlParcalari.Unvan, "CariUnvan", (s, r, i) => s.CariUnvan = r.GetSafeString(i).Trim()),
        new(AlinanTeklifSqlParcalari.Temsilci, "SorumluKodu", (s, r, i) => s.SorumluKodu = r.GetSafeString(i)),
        new("ISNULL(a.altkl_hareket_tipi,0)", "HareketTipi", (s, r, i) => s.HareketTipi = r.GetSafeInt32(i)),
        new("a.altkl_hareket_kodu", "HareketKodu", (s, r, i) => s.HareketKodu = r.GetSafeString(i)),
        new("ISNULL(sto.sto_isim,'')", "UrunAdi", (s, r, i) => s.UrunAdi = r.GetSafeString(i)),
        new("ISNULL(a.altkl_birim_pntr,0)", "BirimPntr", (s, r, i) => s.BirimPntr = r.GetSafeInt32(i)),
        new("ISNULL(CASE a.altkl_birim_pntr WHEN 2 THEN sto.sto_birim2_ad WHEN 3 THEN sto.sto_birim3_ad WHEN 4 THEN sto.sto_birim4_ad ELSE sto.sto_birim1_ad END,'')", "BirimAdi", (s, r, i) => s.BirimAdi = r.GetSafeString(i)),
        new("ISNULL(sto.sto_birim1_ad,'')", "AnaBirimAdi", (s, r, i) => s.AnaBirimAdi = r.GetSafeString(i)),
        new("ISNULL(a.altkl_miktar,0)", "Miktar", (s, r, i) => s.Miktar = r.GetSafeDouble(i)),
        new("ISNULL(a.altkl_birim_fiyati,0)", "BirimFiyati", (s, r, i) => s.BirimFiyati = r.GetSafeDouble(i)),
        new("ISNULL(a.altkl_tutar,0)", "BrutTutar", (s, r, i) => s.BrutTutar = r.GetSafeDouble(i)),
        new("(ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0))", "Iskonto", (s, r, i) => s.Iskonto = r.GetSafeDouble(i)),
        new("(ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0))", "Masraf", (s, r, i) => s.Masraf = r.GetSafeDouble(i)),
        new("(CASE WHEN ISNULL(a.altkl_miktar,0) > 0 THEN ISNULL(a.altkl_birim_fiyati,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) / a.altkl_miktar + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0)) / a.altkl_miktar ELSE 0 END)", "NetBirimFiyati", (s, r, i) => s.NetBirimFiyati = r.GetSafeDouble(i)),
        new("(ISNULL(a.altkl_tutar,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0)))", "NetTutar", (s, r, i) => s.NetTutar = r.GetSafeDouble(i)),
        new("(ISNULL(a.altkl_vergi,0) + ISNULL(a.altkl_masraf_vergi,0))", "Vergi", (s, r, i) => s.Vergi = r.GetSafeDouble(i)),
        new("ISNULL(a.altkl_doviz_cins,0)", "DovizCinsi", (s, r, i) => s.DovizCinsi = r.GetSafeInt32(i)),
        new("ISNULL(a.altkl_doviz_kur,0)", "DovizKuru", (s, r, i) => s.DovizKuru = r.GetSafeDouble(i)),
        new("((CASE WHEN ISNULL(a.altkl_miktar,0) > 0 THEN ISNULL(a.altkl_birim_fiyati,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) / a.altkl_miktar + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0)) / a.altkl_miktar ELSE 0 END) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END))", "AnaDovizNetBirimFiyati", (s, r, i) => s.AnaDovizNetBirimFiyati = r.GetSafeDouble(i)),
        new("((ISNULL(a.altkl_tutar,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0))) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END))", "AnaDovizNetTutar", (s, r, i) => s.AnaDovizNetTutar = r.GetSafeDouble(i)),
        new("((ISNULL(a.altkl_vergi,0) + ISNULL(a.altkl_masraf_vergi,0)) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END))", "AnaDovizVergi", (s, r, i) => s.AnaDovizVergi = r.GetSafeDouble(i)),
        new("ISNULL(a.altkl_odeme_plani,0)", "OdemePlani", (s, r, i) => s.OdemePlani = r.GetSafeInt32(i)),
        new("ISNULL(odp.odp_adi,'')", "OdemePlaniAdi", (s, r, i) => s.OdemePlaniAdi = r.GetSafeString(i)),
        new("a.altkl_teslimat_tarihi", "TeslimatTarihi", (s, r, i) => s.TeslimatTarihi = r.GetSafeDateTime(i)),
        new("ISNULL(a.altkl_teslim_turu,'')", "TeslimTuru", (s, r, i) => s.TeslimTuru = r.GetSafeString(i)),
        new("ISNULL(a.altkl_durumu,0)", "Durumu", (s, r, i) => s.Durumu = r.GetSafeInt32(i)),
        new("ISNULL(a.altkl_onaylayan_kullanici,0)", "OnaylayanKullanici", (s, r, i) => s.OnaylayanKullanici = r.GetSafeInt32(i)),
        new("a.altkl_siparis_uid", "SiparisGuid", (s, r, i) => s.SiparisGuid = r.GetSafeGuid(i)),
        new("ISNULL(sp.sip_evrakno_seri,'')", "SiparisSeri", (s, r, i) => s.SiparisSeri = r.GetSafeString(i)),
        new("ISNULL(sp.sip_evrakno_sira,0)", "SiparisSira", (s, r, i) => s.SiparisSira = r.GetSafeInt32(i)),
        new("ISNULL(a.altkl_aciklama,'')", "Aciklama", (s, r, i) => s.Aciklama = r.GetSafeString(i)),
    };

    /// <summary>
    /// Maps ListeMetni's 26 columns by position into report rows. The account title is trimmed, and
    /// both Liste and Ozet use this mapper.
    /// </summary>
    private static System.Collections.Generic.List<AlinanTeklifRaporSatiri> ListeOku(SqlCommand komut)
    {
        var sonuc = new System.Collections.Generic.List<AlinanTeklifRaporSatiri>();
        // The reader is disposed when the method returns, which frees the command for its caller's
        // using block.
        using var okuyucu = komut.ExecuteReader();
        while (okuyucu.Read())
        {
            sonuc.Add(new AlinanTeklifRaporSatiri
            {
                TeklifKodu = okuyucu.GetSafeString(0),
                SiraNo = okuyucu.GetSafeInt32(1),
                TeklifIsmi = okuyucu.GetSafeString(2),
                Tarih = okuyucu.GetSafeDateTime(3),
                BelgeNo = okuyucu.GetSafeString(4),
                GecerlilikTarihi = okuyucu.GetSafeDateTime(5),
                CariKodu = okuyucu.GetSafeString(6),
                CariTipi = okuyucu.GetSafeInt32(7),
                CariUnvan = okuyucu.GetSafeString(8).Trim(),
                TemsilciKodu = okuyucu.GetSafeString(9),
                TemsilciAdi = okuyucu.GetSafeString(10),
                TemsilciSoyadi = okuyucu.GetSafeString(11),
                SatirSayisi = okuyucu.GetSafeInt32(12),
                AcikSatir = okuyucu.GetSafeInt32(13),
                OnayBekleyenSatir = okuyucu.GetSafeInt32(14),
                OnayliSatir = okuyucu.GetSafeInt32(15),
                KapatilanSatir = okuyucu.GetSafeInt32(16),
                DonenSatir = okuyucu.GetSafeInt32(17),
                NetTutar = okuyucu.GetSafeDouble(18),
                Vergi = okuyucu.GetSafeDouble(19),
                DonenNetTutar = okuyucu.GetSafeDouble(20),
                AcikNetTutar = okuyucu.GetSafeDouble(21),
                DovizCinsi = okuyucu.GetSafeInt32(22),
                SiparisEvrakSayisi = okuyucu.GetSafeInt32(23),
                SiparisSeri = okuyucu.GetSafeString(24),
                SiparisSira = okuyucu.GetSafeInt32(25),
            });
        }

        return sonuc;
    }

    /// <summary>
    /// Treats DateTime.MinValue as an unset bound. The start bound is inclusive. The end bound is
    /// exclusive, against the value TeklifRaporuData.BitisSonrasi computes from Bitis. Returns the
    /// conditions joined with AND, or "" when no bound is set, and adds only the parameters it
    /// uses.
    /// </summary>
    private static string TarihAraligi(AlinanTeklifRaporuIstegi istek, SqlParameterCollection p)
    {
        var kosul = new List<string>();
        if (istek.Baslangic != DateTime.MinValue)
        {
            kosul.Add("a.altkl_tarihi >= @baslangic");
            p.AddWithValue("@baslangic", TeklifRaporuData.SqlTarihi(istek.Baslangic));
        }

        if (istek.Bitis != DateTime.MinValue)
        {
            kosul.Add("a.altkl_tarihi < @bitisSonrasi");
            p.AddWithValue("@bitisSonrasi", TeklifRaporuData.BitisSonrasi(istek.Bitis));
        }

        return string.Join(" AND ", kosul);
    }

    /// <summary>
    /// Wraps the range for appending to an existing WHERE clause, and returns "" when no bound is
    /// set.
    /// </summary>
    private static string TarihSuzgeci(AlinanTeklifRaporuIstegi istek, SqlParameterCollection p)
    {
        var t = TarihAraligi(istek, p);
        return t.Length > 0 ? " AND " + t : "";
    }

    /// <summary>
    /// A positive Adet pages from Imlec and wins over enCok. Otherwise a positive enCok caps the
    /// result from row 0. Otherwise no limit is added. The caller must have added an ORDER BY
    /// first.
    /// </summary>
    private static string Sayfa(AlinanTeklifRaporuIstegi istek, SqlParameterCollection p, int enCok)
    {
        if (istek.Adet > 0)
        {
            p.AddWithValue("@imlec", istek.Imlec);
            p.AddWithValue("@adet", istek.Adet);
            return " OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
        }

        if (enCok > 0)
        {
            p.AddWithValue("@encok", enCok);
            return " OFFSET 0 ROWS FETCH NEXT @encok ROWS ONLY";
        }

        return "";
    }

    /// <summary>
    /// One comparison column: its SQL expression, its alias, and the action that copies reader
    /// column i into the row.
    /// </summary>
    private sealed record KarsilastirmaKolonu(
        string Ifade, string Ad, Action<AlinanTeklifKarsilastirmaSatiri, SqlDataReader, int> Oku);
}
