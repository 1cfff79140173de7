/*
 * Builds and runs the raw SQL for listing received quotations that await approval, and for marking
 * their rows approved or closed. The listing groups rows by quotation code and sequence number,
 * sums only the pending rows, and pages the result. Each write is one batch: an UPDATE that
 * captures the GUIDs of the rows it changed through OUTPUT, then a SELECT of those GUIDs. The same
 * SqlParameterCollection receives parameters while the text is built, so the text and its
 * parameters must stay on one command.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// "Alınan Teklif Onayla" ekranının veri erişimi; çıplak SqlCommand buralarda yaşar.
/// "Onay bekleyenler" = <c>altkl_durumu = 0</c> ve <c>altkl_siparis_uid</c> boş, <c>altkl_iptal = 0</c>;
/// liste <c>ORDER BY MIN(altkl_tarihi) DESC, altkl_teklif_kodu, altkl_sira_no</c>.
/// Onay <c>altkl_durumu = 1</c> ve onaylayan kullanıcıyı, kapama <c>altkl_durumu = 2</c> yazar.
/// </summary>
public static class AlinanTeklifOnaylamaData
{
    /// <summary>
    /// A row counts as pending while its status is 0 or null and its siparis_uid is null or equals
    /// the cast constant.
    /// </summary>
    private const string Bekleyen = "(ISNULL(a.altkl_durumu,0) = 0 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier))";

    /// <summary>
    /// Used only for row-level close. It accepts any status except 2, so rows already approved
    /// (status 1) can still be closed while they have no order link.
    /// </summary>
    private const string NormalSiparisBekleyen = "(ISNULL(a.altkl_durumu,0) <> 2 AND ISNULL(a.altkl_siparis_uid, CAST(0x0 AS uniqueidentifier)) = CAST(0x0 AS uniqueidentifier))";

    /// <summary>Tek teklif/sıra anahtarını seçen koşul.</summary>
    public const string EvrakKosulu = "a.altkl_teklif_kodu = @kod AND a.altkl_sira_no = @sira";

    /// <summary>Onay yazımının SET cümlesi: onaylayan kullanıcı ve <c>altkl_durumu = 1</c>.</summary>
    public const string OnaySet = "a.altkl_lastup_date = GETDATE(), a.altkl_onaylayan_kullanici = @kullanici, a.altkl_durumu = 1";

    /// <summary>Kapama yazımının SET cümlesi: <c>altkl_durumu = 2</c>; onaylayan kullanıcıya dokunmaz.</summary>
    public const string KapamaSet = "a.altkl_lastup_date = GETDATE(), a.altkl_durumu = 2";

    /// <summary>
    /// Onay bekleyen alınan teklif başlıkları (satır gruplanmış): teklif/sıra anahtarı, teklif adı,
    /// cari özeti + cari tipi, temsilci adı+soyadı, bekleyen satırların NET tutarı ve vergisi.
    /// </summary>
    public static List<AlinanTeklifOnayListItem> OnayBekleyenler(SqlConnection openedconnection,
                                                                 AlinanTeklifOnaylamaIstegi istek, TeklifKapsami? kapsam)
    {
        // Null requests become defaults before Normalize runs. The page size is then forced into
        // 1..200, so the paging branch in ListeMetni always runs here.
        istek = (istek ?? new AlinanTeklifOnaylamaIstegi()).Normalize();
        istek.Adet = ListeAdedi(istek.Adet);
        // The version gate throws before any query is sent.
        SurumKapisi(openedconnection);
        using(SqlCommand komut = openedconnection.CreateCommand())
        {
            // ListeMetni adds its parameters straight into this command's collection, so the text
            // and its parameters cannot be split across commands.
            komut.CommandText = ListeMetni(istek, kapsam, komut.Parameters);
            List<AlinanTeklifOnayListItem> liste = new List<AlinanTeklifOnayListItem>();
            // Reader ordinals 0..16 follow the SELECT column order in ListeMetni; adding or moving
            // a column there means shifting every index here.
            using(SqlDataReader r = komut.ExecuteReader())
                while(r.Read())
                    liste.Add(new AlinanTeklifOnayListItem
                    {
                        TeklifKodu = SQL.GetSafeString(r, 0),
                        SiraNo = SQL.GetSafeInt32(r, 1),
                        TeklifIsmi = SQL.GetSafeString(r, 2).Trim(),
                        Tarih = SQL.GetSafeDateTime(r, 3),
                        BelgeNo = SQL.GetSafeString(r, 4),
                        GecerlilikTarihi = SQL.GetSafeDateTime(r, 5),
                        CariKodu = SQL.GetSafeString(r, 6),
                        CariTipi = SQL.GetSafeInt32(r, 7),
                        CariUnvan = SQL.GetSafeString(r, 8).Trim(),
                        TemsilciKodu = SQL.GetSafeString(r, 9),
                        TemsilciAdi = SQL.GetSafeString(r, 10),
                        TemsilciSoyadi = SQL.GetSafeString(r, 11),
                        NetTutar = SQL.GetSafeDouble(r, 12),
                        Vergi = SQL.GetSafeDouble(r, 13),
                        SatirSayisi = SQL.GetSafeInt32(r, 14),
                        ToplamSatirSayisi = SQL.GetSafeInt32(r, 15),
                        DovizCinsi = SQL.GetSafeInt32(r, 16)
                    });
            return liste;
        }
    }

    /// <summary>
    /// Out-of-range sizes fall back to the cap rather than failing: 50 stays 50, while 0, -3 and
    /// 500 all become 200.
    /// </summary>
    public static int ListeAdedi(int adet)
    {
        if(adet > 0 && adet <= 200) return adet;
        return 200; // liste üst sınırı
    }

    public static string ListeMetni(AlinanTeklifOnaylamaIstegi? istek, TeklifKapsami? kapsam, SqlParameterCollection p)
    {
        istek ??= new AlinanTeklifOnaylamaIstegi();
        // Net amount per pending row is (tutar − the six discounts + the four expenses) × rate,
        // where the rate counts as 1 when it is null or not positive. For example, tutar 100,
        // iskonto1 10 and masraf1 5 give 95 with rate 0, or 2850 with rate 30. Non-pending rows
        // add 0 to the sums and to the currency MAX.
        string metin = "SELECT a.altkl_teklif_kodu, a.altkl_sira_no, MAX(ISNULL(tt.teklif_ismi,'')) AS teklif_ismi, " +
                       "MIN(a.altkl_tarihi) AS tarih, MAX(ISNULL(a.altkl_belge_no,'')) AS belge_no, MAX(tt.teklif_gecerliliksuresi) AS gecerlilik, " +
                       "MAX(a.altkl_cari_kodu) AS cari_kodu, MAX(ISNULL(a.altkl_cari_tipi,0)) AS cari_tipi, MAX(" + AlinanTeklifSqlParcalari.Unvan + ") AS cari_unvan, " +
                       "MAX(" + AlinanTeklifSqlParcalari.Temsilci + ") AS temsilci_kodu, MAX(ISNULL(cp.cari_per_adi,'')) AS temsilci_adi, MAX(ISNULL(cp.cari_per_soyadi,'')) AS temsilci_soyadi, " +
                       "SUM(CASE WHEN " + Bekleyen + " THEN ((ISNULL(a.altkl_tutar,0) - (ISNULL(a.altkl_iskonto1,0) + ISNULL(a.altkl_iskonto2,0) + ISNULL(a.altkl_iskonto3,0) + ISNULL(a.altkl_iskonto4,0) + ISNULL(a.altkl_iskonto5,0) + ISNULL(a.altkl_iskonto6,0)) + (ISNULL(a.altkl_masraf1,0) + ISNULL(a.altkl_masraf2,0) + ISNULL(a.altkl_masraf3,0) + ISNULL(a.altkl_masraf4,0))) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END)) ELSE 0 END) AS net_tutar, " +
                       "SUM(CASE WHEN " + Bekleyen + " THEN ((ISNULL(a.altkl_vergi,0) + ISNULL(a.altkl_masraf_vergi,0)) * (CASE WHEN ISNULL(a.altkl_doviz_kur,0) > 0 THEN a.altkl_doviz_kur ELSE 1 END)) ELSE 0 END) AS vergi, " +
                       "SUM(CASE WHEN " + Bekleyen + " THEN 1 ELSE 0 END) AS bekleyen_satir, " +
                       "COUNT(*) AS toplam_satir, " +
                       "MAX(CASE WHEN " + Bekleyen + " THEN CAST(ISNULL(a.altkl_doviz_cins,0) AS int) ELSE 0 END) AS doviz_cinsi " +
                       "FROM ALINAN_TEKLIFLER AS a WITH (NOLOCK) " +
                       "LEFT JOIN TEKLIF_TANIMLARI AS tt WITH (NOLOCK) ON tt.teklif_kodu = a.altkl_teklif_kodu" +
                       AlinanTeklifSqlParcalari.Birlesimler + AlinanTeklifSqlParcalari.SorumluBirlesimi +
                       " WHERE ISNULL(a.altkl_iptal,0) = 0";
        // Both filters go into the WHERE clause before GROUP BY and may append their own
        // parameters to p.
        metin += AlinanTeklifSqlParcalari.KapsamSuzgeci(kapsam, p);
        metin += AlinanTeklifSqlParcalari.AramaSuzgeci(istek.Arama, p);
        // Yalnız en az bir bekleyen satırı olan teklifler listelenir.
        metin += " GROUP BY a.altkl_teklif_kodu, a.altkl_sira_no HAVING SUM(CASE WHEN " + Bekleyen + " THEN 1 ELSE 0 END) > 0 ORDER BY MIN(a.altkl_tarihi) DESC, a.altkl_teklif_kodu, a.altkl_sira_no";
        // OFFSET/FETCH is valid only because ORDER BY comes just before it. Imlec is a row offset,
        // not a page number. When ListeMetni is called directly with Adet 0 or less, the whole
        // list is returned without paging.
        if(istek.Adet > 0)
        {
            metin += " OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
            p.AddWithValue("@imlec", istek.Imlec);
            p.AddWithValue("@adet", istek.Adet);
        }
        return metin;
    }

    /// <summary>Alınan teklifte sipariş bağı kolonu olmayan (V15) Mikro sürümlerinde onay yapılmaz.</summary>
    public static void SurumKapisi(SqlConnection openedconnection)
    {
        // The check looks at the connected database's schema, so it runs again on every call
        // instead of being cached here.
        if(!MikroSemaBilgisi.AlinanTeklifSiparisBagiKolonuVarMi(openedconnection))
            throw new AlinanTeklifOnaylamaHatasi("Bu firmanın Mikro sürümünde (V15) alınan teklif onayı Velora'dan yapılamaz; Mikro'dan yapın.");
    }

    /// <summary>Mikro'nun alınan teklifler için kademeli onay bayrağını okur.</summary>
    public static bool KademeliOnayAcikMi(SqlConnection openedconnection)
    {
        // Delegates to the shared quotation reader with a fixed key specific to received
        // quotations.
        return TeklifOnaylamaData.KademeliOnayAcikMi(openedconnection, 5412);
    }

    /// <summary>Onay yazımının SQL metni.</summary>
    /// <param name="islem">Tek teklif/sıra; isteğe bağlı olarak seçili satır GUID'leri.</param>
    public static string OnayMetni(AlinanTeklifOnayIslemi? islem, TeklifKapsami? kapsam, SqlParameterCollection p)
    {
        // Approval touches only pending rows (status 0, no order link). @kullanici is referenced
        // by OnaySet but is not added here; the caller must add it.
        return YazimMetni(OnaySet, Bekleyen, islem, kapsam, p);
    }

    public static string KapamaMetni(AlinanTeklifOnayIslemi? islem, TeklifKapsami? kapsam, SqlParameterCollection p)
    {
        // A row-level operation closes any unlinked row that is not already closed, while a
        // whole-quotation close affects only pending rows.
        string yuklem = (islem ?? new AlinanTeklifOnayIslemi()).SatirIslemiMi ? NormalSiparisBekleyen : Bekleyen;
        return YazimMetni(KapamaSet, yuklem, islem, kapsam, p);
    }

    /// <summary>
    /// The table variable collects the GUIDs of exactly the rows the UPDATE changed, and the
    /// trailing SELECT returns them as the batch's only result set. A null code is sent as an empty
    /// string, and surrounding spaces are trimmed before matching.
    /// </summary>
    private static string YazimMetni(string set, string yuklem, AlinanTeklifOnayIslemi? islem, TeklifKapsami? kapsam, SqlParameterCollection p)
    {
        islem ??= new AlinanTeklifOnayIslemi();
        p.AddWithValue("@kod", (islem.TeklifKodu ?? "").Trim());
        p.AddWithValue("@sira", islem.SiraNo);
        string metin = "DECLARE @islenen TABLE (g uniqueidentifier NOT NULL); " +
                       "UPDATE a SET " + set +
                       " OUTPUT inserted.altkl_Guid INTO @islenen FROM ALINAN_TEKLIFLER AS a" + AlinanTeklifSqlParcalari.Birlesimler +
                       " WHERE a.altkl_teklif_kodu = @kod AND a.altkl_sira_no = @sira AND ISNULL(a.altkl_iptal,0) = 0 AND " + yuklem;
        // With no selected rows, every matching row of the quotation and sequence is updated. With
        // two GUIDs the condition becomes "AND a.altkl_Guid IN (@g0, @g1)", each GUID bound as its
        // own typed parameter.
        List<System.Guid> secilenSatirlar = islem.TekilSatirlar();
        if(secilenSatirlar.Count > 0)
        {
            List<string> parametreler = new List<string>(secilenSatirlar.Count);
            for(int indeks = 0; indeks < secilenSatirlar.Count; indeks++)
            {
                // Invariant culture keeps the parameter names as plain ASCII digits whatever the
                // thread culture is.
                string ad = "@g" + indeks.ToString(System.Globalization.CultureInfo.InvariantCulture);
                parametreler.Add(ad);
                p.Add(ad, System.Data.SqlDbType.UniqueIdentifier).Value = secilenSatirlar[indeks];
            }
            metin += " AND a.altkl_Guid IN (" + string.Join(", ", parametreler) + ")";
        }
        // The scope filter is appended last, so it narrows the rows both with and without a row
        // selection.
        metin += AlinanTeklifSqlParcalari.KapsamSuzgeci(kapsam, p);
        return metin + "; SELECT g FROM @islenen;";
    }

    /// <summary>
    /// Performs no version or staged-approval check itself; the repository runs those before
    /// calling this. An empty result means no row matched.
    /// </summary>
    public static List<System.Guid> Onayla(SqlConnection openedconnection, AlinanTeklifOnayIslemi? islem, int mikroKullaniciNo, TeklifKapsami? kapsam = null)
    {
        using(SqlCommand komut = openedconnection.CreateCommand())
        {
            komut.CommandText = OnayMetni(islem, kapsam, komut.Parameters);
            // Added after the text is built because OnaySet refers to @kullanici; without it the
            // UPDATE would fail at execution.
            komut.Parameters.AddWithValue("@kullanici", mikroKullaniciNo);
            return GuidleriOku(komut);
        }
    }

    public static List<System.Guid> Kapat(SqlConnection openedconnection, AlinanTeklifOnayIslemi? islem, TeklifKapsami? kapsam = null)
    {
        using(SqlCommand komut = openedconnection.CreateCommand())
        {
            komut.CommandText = KapamaMetni(islem, kapsam, komut.Parameters);
            return GuidleriOku(komut);
        }
    }

    private static List<System.Guid> GuidleriOku(SqlCommand komut)
    {
        List<System.Guid> liste = new List<System.Guid>();
        // The UPDATE ... OUTPUT INTO returns no rows to the client, so the reader's first result
        // set is the final SELECT of the table variable.
        using(SqlDataReader r = komut.ExecuteReader())
            while(r.Read())
                if(!r.IsDBNull(0)) liste.Add(r.GetGuid(0));
        return liste;
    }
}
