/*
 * Reads open, callable quotation rows from VERILEN_TEKLIFLER in two shapes: a paged list with one
 * row per document, and the full lines of one document. Teklifler and Satirlar both normalize the
 * request, pass the schema gate, check whether the account-type column exists and read the
 * approval flag. They then build SQL through ListeMetni or SatirMetni, which share
 * CagrilabilirSatir, so the list and the line read filter rows the same way. Query text and
 * parameters are built together into the command's own parameter collection. Line reads map each
 * column by ordinal through the Kolonlar table.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Verilen tekliflerin (VERILEN_TEKLIFLER) siparişe çağrılması için liste ve satır okumaları.
/// Kapsam ve temsilci parçaları TeklifSqlParcalari'ndan gelir.
/// </summary>
public static class TeklifCagirmaData
{
    /// <summary>Onay kontrolünü açan Mikro parametresi pozisyonunun 1 tabanlı bayt indeksi.</summary>
    public const int Madde38Bayti = 3916;

    /// <summary>Onay kontrolünün açık olup olmadığını okuyan sorgu.</summary>
    public const string OnayKontroluMetni =
        "SELECT ISNULL((SELECT TOP 1 CAST(SUBSTRING(Param_buf, @bayt, 1) AS int) FROM VERI_TABANI_PARAMETRELERI WITH (NOLOCK) WHERE Param_id = 200 AND Param_item = 0), 0)";

    /// <summary>Satır seçimine eklenen onay kuralı (Madde 38 açıkken).</summary>
    public const string OnayliSatir = "t.tkl_OnaylayanKulNo <> 0";

    // Teslim edilmemiş kısmın net tutarı, kur ile yerel para birimine çevrilmiş.
    private const string KalanNet =
        "((t.tkl_Brut_fiyat - (t.tkl_iskonto1 + t.tkl_iskonto2 + t.tkl_iskonto3 + t.tkl_iskonto4 + t.tkl_iskonto5 + t.tkl_iskonto6) + (t.tkl_masraf1 + t.tkl_masraf2 + t.tkl_masraf3 + t.tkl_masraf4)) * (CASE WHEN ISNULL(t.tkl_doviz_kur,0) > 0 THEN t.tkl_doviz_kur ELSE 1 END)) * (1 - (CASE WHEN t.tkl_miktar > 0 THEN (CASE WHEN t.tkl_teslim_miktar >= t.tkl_miktar THEN 1.0 ELSE t.tkl_teslim_miktar / t.tkl_miktar END) ELSE 0 END))";

    /// <summary>Teslim edilmemiş kısmın vergi tutarı, kur ile yerel para birimine çevrilmiş.</summary>
    private const string KalanKdv =
        "((t.tkl_vergi + ISNULL(t.tkl_masraf_vergi,0)) * (CASE WHEN ISNULL(t.tkl_doviz_kur,0) > 0 THEN t.tkl_doviz_kur ELSE 1 END)) * (1 - (CASE WHEN t.tkl_miktar > 0 THEN (CASE WHEN t.tkl_teslim_miktar >= t.tkl_miktar THEN 1.0 ELSE t.tkl_teslim_miktar / t.tkl_miktar END) ELSE 0 END))";

    /// <summary>Bir satırın çağrılabilir olma koşulu (liste ve satır okuması aynı koşulu kullanır).</summary>
    public static string CagrilabilirSatir(bool cariTipiVar, bool onayZorunlu, bool adayCarisi = false)
        => "t.tkl_cari_kod = @cari AND " + CariTipiKosulu(cariTipiVar, adayCarisi) + " AND t.tkl_iptal = 0 AND t.TKL_KAPAT_FL = 0 "
         + "AND t.tkl_miktar > t.tkl_teslim_miktar AND t.tkl_cagrilabilir_fl = 1"
         + (onayZorunlu ? " AND " + OnayliSatir : "");

    /// <summary>
    /// Cari tipi koşulu. adayCarisi iken yalnız iptal edilmemiş aday cariye ait satırlar,
    /// değilse cari satırları ile iptal edilmemiş cari hesaba karşılık gelen satırlar seçilir.
    /// Cari tipi kolonu yokken aday cari için hiçbir satır seçilmez.
    /// </summary>
    public static string CariTipiKosulu(bool cariTipiVar, bool adayCarisi)
    {
        // fl is the account-type expression that TeklifSqlParcalari returns for the current
        // schema. Every branch below compares it with 0 or 1.
        var fl = TeklifSqlParcalari.CariTipi(cariTipiVar);
        // Without the column, "1 = 0" is a predicate that is never true, so a candidate-account
        // request gets no rows. Other requests compare fl with 0.
        if (!cariTipiVar) return adayCarisi ? "1 = 0" : fl + " = 0";
        // A candidate account needs fl = 1 and an uncancelled ADAY_CARI_HESAPLAR row for @cari.
        // Otherwise a row qualifies with fl = 0, or with fl = 1 when @cari exists uncancelled in
        // CARI_HESAPLAR. ISNULL counts a null cancel flag as not cancelled, and both forms need
        // @cari to be present.
        return adayCarisi
            ? fl + " = 1 AND EXISTS (SELECT 1 FROM ADAY_CARI_HESAPLAR AS daday WHERE daday.adaycr_kod = @cari AND ISNULL(daday.adaycr_iptal,0) = 0)"
            : "(" + fl + " = 0 OR (" + fl + " = 1 AND EXISTS (SELECT 1 FROM CARI_HESAPLAR AS dcari WHERE dcari.cari_kod = @cari AND ISNULL(dcari.cari_iptal,0) = 0)))";
    }

    /// <summary>Satır okumasının kolon ifadeleri ve alan adları.</summary>
    public static IReadOnlyList<(string Ifade, string Alan)> SatirKolonlari =>
        Kolonlar.Select(k => (k.Ifade, k.Ad)).ToList();

    /// <summary>
    /// Each entry's index is the reader ordinal that Satirlar uses, and SatirMetni emits the
    /// columns in this same order. Adding or reordering entries here is enough to keep reads
    /// aligned. The expressions use the aliases t and sto, so they only fit SatirMetni's FROM
    /// clause with its STOKLAR join.
    /// </summary>
    private static readonly SatirKolonu[] Kolonlar =
    [
        new("t.tkl_Guid", nameof(TeklifCagirmaSatiri.TeklifGuid), (s, r, i) => s.TeklifGuid = SQL.GetSafeGuid(r, i)),
        new("t.tkl_evrakno_seri", nameof(TeklifCagirmaSatiri.EvrakSeri), (s, r, i) => s.EvrakSeri = SQL.GetSafeString(r, i)),
        new("t.tkl_evrakno_sira", nameof(TeklifCagirmaSatiri.EvrakSira), (s, r, i) => s.EvrakSira = SQL.GetSafeInt32(r, i)),
        new("t.tkl_satirno", nameof(TeklifCagirmaSatiri.SatirNo), (s, r, i) => s.SatirNo = SQL.GetSafeInt32(r, i)),
        new("t.tkl_evrak_tarihi", nameof(TeklifCagirmaSatiri.EvrakTarihi), (s, r, i) => s.EvrakTarihi = SQL.GetSafeDateTime(r, i)),
        new("t.tkl_Gecerlilik_Sures", nameof(TeklifCagirmaSatiri.GecerlilikTarihi), (s, r, i) => s.GecerlilikTarihi = SQL.GetSafeDateTime(r, i)),
        new("t.tkl_cari_kod", nameof(TeklifCagirmaSatiri.CariKodu), (s, r, i) => s.CariKodu = SQL.GetSafeString(r, i)),
        new("t.tkl_harekettipi", nameof(TeklifCagirmaSatiri.HareketTipi), (s, r, i) => s.HareketTipi = SQL.GetSafeInt32(r, i)),
        new("t.tkl_stok_kod", nameof(TeklifCagirmaSatiri.StokKodu), (s, r, i) => s.StokKodu = SQL.GetSafeString(r, i)),
        new("sto.sto_isim", nameof(TeklifCagirmaSatiri.StokAdi), (s, r, i) => s.StokAdi = SQL.GetSafeString(r, i)),
        // Teklifin kendi birimi (tkl_birim_pntr); birim adı bu göstergeye göre stok kartından seçilir.
        new("t.tkl_birim_pntr", nameof(TeklifCagirmaSatiri.BirimPntr), (s, r, i) => s.BirimPntr = SQL.GetSafeInt32(r, i)),
        new("(CASE t.tkl_birim_pntr WHEN 2 THEN sto.sto_birim2_ad WHEN 3 THEN sto.sto_birim3_ad WHEN 4 THEN sto.sto_birim4_ad ELSE sto.sto_birim1_ad END)", nameof(TeklifCagirmaSatiri.BirimAdi), (s, r, i) => s.BirimAdi = SQL.GetSafeString(r, i)),
        new("t.tkl_miktar", nameof(TeklifCagirmaSatiri.Miktar), (s, r, i) => s.Miktar = SQL.GetSafeDouble(r, i)),
        new("t.tkl_teslim_miktar", nameof(TeklifCagirmaSatiri.TeslimMiktar), (s, r, i) => s.TeslimMiktar = SQL.GetSafeDouble(r, i)),
        new("t.tkl_Birimfiyati", nameof(TeklifCagirmaSatiri.BirimFiyati), (s, r, i) => s.BirimFiyati = SQL.GetSafeDouble(r, i)),
        new("t.tkl_Brut_fiyat", nameof(TeklifCagirmaSatiri.BrutTutar), (s, r, i) => s.BrutTutar = SQL.GetSafeDouble(r, i)),
        new("t.tkl_fiyat_liste_no", nameof(TeklifCagirmaSatiri.FiyatListeNo), (s, r, i) => s.FiyatListeNo = SQL.GetSafeInt32(r, i)),
        new("t.tkl_iskonto1", nameof(TeklifCagirmaSatiri.Iskonto1), (s, r, i) => s.Iskonto1 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_iskonto2", nameof(TeklifCagirmaSatiri.Iskonto2), (s, r, i) => s.Iskonto2 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_iskonto3", nameof(TeklifCagirmaSatiri.Iskonto3), (s, r, i) => s.Iskonto3 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_iskonto4", nameof(TeklifCagirmaSatiri.Iskonto4), (s, r, i) => s.Iskonto4 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_iskonto5", nameof(TeklifCagirmaSatiri.Iskonto5), (s, r, i) => s.Iskonto5 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_iskonto6", nameof(TeklifCagirmaSatiri.Iskonto6), (s, r, i) => s.Iskonto6 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_masraf1", nameof(TeklifCagirmaSatiri.Masraf1), (s, r, i) => s.Masraf1 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_masraf2", nameof(TeklifCagirmaSatiri.Masraf2), (s, r, i) => s.Masraf2 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_masraf3", nameof(TeklifCagirmaSatiri.Masraf3), (s, r, i) => s.Masraf3 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_masraf4", nameof(TeklifCagirmaSatiri.Masraf4), (s, r, i) => s.Masraf4 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_isk_mas1", nameof(TeklifCagirmaSatiri.IskontoTuru1), (s, r, i) => s.IskontoTuru1 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_ISK_MAS2", nameof(TeklifCagirmaSatiri.IskontoTuru2), (s, r, i) => s.IskontoTuru2 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_ISK_MAS3", nameof(TeklifCagirmaSatiri.IskontoTuru3), (s, r, i) => s.IskontoTuru3 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_ISK_MAS4", nameof(TeklifCagirmaSatiri.IskontoTuru4), (s, r, i) => s.IskontoTuru4 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_ISK_MAS5", nameof(TeklifCagirmaSatiri.IskontoTuru5), (s, r, i) => s.IskontoTuru5 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_ISK_MAS6", nameof(TeklifCagirmaSatiri.IskontoTuru6), (s, r, i) => s.IskontoTuru6 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_ISK_MAS7", nameof(TeklifCagirmaSatiri.MasrafTuru1), (s, r, i) => s.MasrafTuru1 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_ISK_MAS8", nameof(TeklifCagirmaSatiri.MasrafTuru2), (s, r, i) => s.MasrafTuru2 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_ISK_MAS9", nameof(TeklifCagirmaSatiri.MasrafTuru3), (s, r, i) => s.MasrafTuru3 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_ISK_MAS10", nameof(TeklifCagirmaSatiri.MasrafTuru4), (s, r, i) => s.MasrafTuru4 = SQL.GetSafeInt32(r, i)),
        new("t.TKL_SAT_ISKMAS1", nameof(TeklifCagirmaSatiri.SatirIskonto1), (s, r, i) => s.SatirIskonto1 = SQL.GetSafeBoolean(r, i)),
        new("t.TKL_SAT_ISKMAS2", nameof(TeklifCagirmaSatiri.SatirIskonto2), (s, r, i) => s.SatirIskonto2 = SQL.GetSafeBoolean(r, i)),
        new("t.TKL_SAT_ISKMAS3", nameof(TeklifCagirmaSatiri.SatirIskonto3), (s, r, i) => s.SatirIskonto3 = SQL.GetSafeBoolean(r, i)),
        new("t.TKL_SAT_ISKMAS4", nameof(TeklifCagirmaSatiri.SatirIskonto4), (s, r, i) => s.SatirIskonto4 = SQL.GetSafeBoolean(r, i)),
        new("t.TKL_SAT_ISKMAS5", nameof(TeklifCagirmaSatiri.SatirIskonto5), (s, r, i) => s.SatirIskonto5 = SQL.GetSafeBoolean(r, i)),
        new("t.TKL_SAT_ISKMAS6", nameof(TeklifCagirmaSatiri.SatirIskonto6), (s, r, i) => s.SatirIskonto6 = SQL.GetSafeBoolean(r, i)),
        new("t.TKL_SAT_ISKMAS7", nameof(TeklifCagirmaSatiri.SatirMasraf1), (s, r, i) => s.SatirMasraf1 = SQL.GetSafeBoolean(r, i)),
        new("t.TKL_SAT_ISKMAS8", nameof(TeklifCagirmaSatiri.SatirMasraf2), (s, r, i) => s.SatirMasraf2 = SQL.GetSafeBoolean(r, i)),
        new("t.TKL_SAT_ISKMAS9", nameof(TeklifCagirmaSatiri.SatirMasraf3), (s, r, i) => s.SatirMasraf3 = SQL.GetSafeBoolean(r, i)),
        new("t.TKL_SAT_ISKMAS10", nameof(TeklifCagirmaSatiri.SatirMasraf4), (s, r, i) => s.SatirMasraf4 = SQL.GetSafeBoolean(r, i)),
        new("t.tkl_vergi_pntr", nameof(TeklifCagirmaSatiri.VergiPntr), (s, r, i) => s.VergiPntr = SQL.GetSafeInt32(r, i)),
        new("t.tkl_vergi", nameof(TeklifCagirmaSatiri.Vergi), (s, r, i) => s.Vergi = SQL.GetSafeDouble(r, i)),
        new("t.tkl_masraf_vergi_pnt", nameof(TeklifCagirmaSatiri.MasrafVergiPntr), (s, r, i) => s.MasrafVergiPntr = SQL.GetSafeInt32(r, i)),
        new("t.tkl_masraf_vergi", nameof(TeklifCagirmaSatiri.MasrafVergi), (s, r, i) => s.MasrafVergi = SQL.GetSafeDouble(r, i)),
        new("t.TKL_VERGISIZ_FL", nameof(TeklifCagirmaSatiri.Vergisiz), (s, r, i) => s.Vergisiz = SQL.GetSafeBoolean(r, i)),
        new("t.tkl_doviz_cins", nameof(TeklifCagirmaSatiri.DovizCinsi), (s, r, i) => s.DovizCinsi = SQL.GetSafeInt32(r, i)),
        new("t.tkl_doviz_kur", nameof(TeklifCagirmaSatiri.DovizKuru), (s, r, i) => s.DovizKuru = SQL.GetSafeDouble(r, i)),
        new("t.tkl_alt_doviz_kur", nameof(TeklifCagirmaSatiri.AltDovizKuru), (s, r, i) => s.AltDovizKuru = SQL.GetSafeDouble(r, i)),
        new("t.tkl_Odeme_Plani", nameof(TeklifCagirmaSatiri.OdemePlani), (s, r, i) => s.OdemePlani = SQL.GetSafeInt32(r, i)),
        new("t.tkl_Aciklama", nameof(TeklifCagirmaSatiri.Aciklama), (s, r, i) => s.Aciklama = SQL.GetSafeString(r, i)),
        new("t.tkl_Sorumlu_Kod", nameof(TeklifCagirmaSatiri.SorumluKodu), (s, r, i) => s.SorumluKodu = SQL.GetSafeString(r, i)),
        new("t.tkl_adres_no", nameof(TeklifCagirmaSatiri.AdresNo), (s, r, i) => s.AdresNo = SQL.GetSafeInt32(r, i)),
        new("t.tkl_ProjeKodu", nameof(TeklifCagirmaSatiri.ProjeKodu), (s, r, i) => s.ProjeKodu = SQL.GetSafeString(r, i)),
        new("t.tkl_cari_sormerk", nameof(TeklifCagirmaSatiri.CariSorumlulukMerkezi), (s, r, i) => s.CariSorumlulukMerkezi = SQL.GetSafeString(r, i)),
        new("t.tkl_stok_sormerk", nameof(TeklifCagirmaSatiri.StokSorumlulukMerkezi), (s, r, i) => s.StokSorumlulukMerkezi = SQL.GetSafeString(r, i)),
        new("t.TKL_TESLIMTURU", nameof(TeklifCagirmaSatiri.TeslimTuru), (s, r, i) => s.TeslimTuru = SQL.GetSafeString(r, i)),
        new("t.tkl_teslimat_suresi", nameof(TeklifCagirmaSatiri.TeslimatSuresi), (s, r, i) => s.TeslimatSuresi = SQL.GetSafeInt32(r, i)),
        new("t.tkl_yetkili_uid", nameof(TeklifCagirmaSatiri.YetkiliUid), (s, r, i) => s.YetkiliUid = SQL.GetSafeGuid(r, i)),
        new("t.tkl_durumu", nameof(TeklifCagirmaSatiri.Durumu), (s, r, i) => s.Durumu = SQL.GetSafeInt32(r, i)),
        new("t.tkl_paket_kod", nameof(TeklifCagirmaSatiri.PaketKodu), (s, r, i) => s.PaketKodu = SQL.GetSafeString(r, i)),
        new("t.tkl_Olcu1", nameof(TeklifCagirmaSatiri.Olcu1), (s, r, i) => s.Olcu1 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_Olcu2", nameof(TeklifCagirmaSatiri.Olcu2), (s, r, i) => s.Olcu2 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_Olcu3", nameof(TeklifCagirmaSatiri.Olcu3), (s, r, i) => s.Olcu3 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_Olcu4", nameof(TeklifCagirmaSatiri.Olcu4), (s, r, i) => s.Olcu4 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_Olcu5", nameof(TeklifCagirmaSatiri.Olcu5), (s, r, i) => s.Olcu5 = SQL.GetSafeDouble(r, i)),
        new("t.tkl_FormulMiktarNo", nameof(TeklifCagirmaSatiri.FormulMiktarNo), (s, r, i) => s.FormulMiktarNo = SQL.GetSafeInt32(r, i)),
        new("t.tkl_FormulMiktar", nameof(TeklifCagirmaSatiri.FormulMiktar), (s, r, i) => s.FormulMiktar = SQL.GetSafeDouble(r, i)),
        // Teklifte karşılığı olmayan alanlar boş döner.
        new("CAST(NULL AS datetime)", nameof(TeklifCagirmaSatiri.TeslimTarihi), (s, r, i) => s.TeslimTarihi = SQL.GetSafeDateTime(r, i)),
        new("CAST(N'' AS nvarchar(1))", nameof(TeklifCagirmaSatiri.BelgeNo), (s, r, i) => s.BelgeNo = SQL.GetSafeString(r, i)),
    ];

    /// <summary>Çağrılabilir açık teklifler, evrak bazında gruplanmış, evrak tarihine göre yeniden eskiye.</summary>
    public static List<TeklifCagirmaListItem> Teklifler(
        SqlConnection openedconnection, TeklifCagirmaIstegi istek, TeklifKapsami? kapsam)
    {
        // A null request becomes a default one, and the result of Normalize replaces the argument,
        // so the rest of the method works on the normalized copy.
        istek = (istek ?? new TeklifCagirmaIstegi()).Normalize();
        // This clamps the page size to the 1..200 range: 50 stays 50, while 0, -3 and 500 all
        // become 200. Because the result is never 0, ListeMetni always adds the OFFSET/FETCH
        // clause on this path.
        istek.Adet = ListeAdedi(istek.Adet);
        // An empty account code returns an empty list before any query reaches the database,
        // including the schema gate.
        if (istek.CariKodu.Length == 0) return [];
        // This throws TeklifCagirmaHatasi when the Guid column is missing, before any SQL is
        // built.
        SurumKapisi(openedconnection);
        // The presence of the account-type column decides the shape of CariTipiKosulu, of the
        // joins and of the scope fragments. Each call reads it again.
        var cariTipi = MikroSemaBilgisi.TeklifCariTipiKolonuVarMi(openedconnection);
        // When approval control is on, CagrilabilirSatir adds the approved-row rule, so unapproved
        // lines drop out of both the count and the totals.
        var onay = OnayKontroluAcikMi(openedconnection);
        using var cmd = openedconnection.CreateCommand();
        // ListeMetni adds @cari, the scope, search and paging parameters straight into
        // cmd.Parameters. The text and the parameters must therefore belong to this same command.
        cmd.CommandText = ListeMetni(istek, kapsam, cmd.Parameters, cariTipi, onay);
        var sonuc = new List<TeklifCagirmaListItem>();
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            // The ordinals 0..12 follow the SELECT list in ListeMetni, from series through
            // doviz_cinsi, so a change to either side needs the matching change on the other. Only
            // the title is trimmed.
            sonuc.Add(new TeklifCagirmaListItem
            {
                EvrakSeri = SQL.GetSafeString(reader, 0),
                EvrakSira = SQL.GetSafeInt32(reader, 1),
                EvrakTarihi = SQL.GetSafeDateTime(reader, 2),
                GecerlilikTarihi = SQL.GetSafeDateTime(reader, 3),
                CariKodu = SQL.GetSafeString(reader, 4),
                CariUnvan = SQL.GetSafeString(reader, 5).Trim(),
                TemsilciKodu = SQL.GetSafeString(reader, 6),
                TemsilciAdi = SQL.GetSafeString(reader, 7),
                TemsilciSoyadi = SQL.GetSafeString(reader, 8),
                SatirSayisi = SQL.GetSafeInt32(reader, 9),
                KalanNetTutar = SQL.GetSafeDouble(reader, 10),
                KalanVergi = SQL.GetSafeDouble(reader, 11),
                DovizCinsi = SQL.GetSafeInt32(reader, 12),
            });
        }
        return sonuc;
    }

    /// <summary>Bir teklifin çağrılabilir satırları, satır numarası sırasında; dövizli satır varsa çağrı reddedilir.</summary>
    public static List<TeklifCagirmaSatiri> Satirlar(
        SqlConnection openedconnection, TeklifCagirmaIstegi istek, TeklifKapsami? kapsam)
    {
        istek = (istek ?? new TeklifCagirmaIstegi()).Normalize();
        // Reading lines needs both an account code and a positive sequence number. An empty series
        // is still allowed and is bound as "".
        if (istek.CariKodu.Length == 0 || istek.EvrakSira <= 0) return [];
        SurumKapisi(openedconnection);
        var cariTipi = MikroSemaBilgisi.TeklifCariTipiKolonuVarMi(openedconnection);
        var onay = OnayKontroluAcikMi(openedconnection);
        var sonuc = new List<TeklifCagirmaSatiri>();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = SatirMetni(istek, kapsam, cmd.Parameters, cariTipi, onay);
        // The reader is closed at the end of this block, before the currency check can throw.
        using (var reader = cmd.ExecuteReader())
        {
            while (reader.Read())
            {
                var sat = new TeklifCagirmaSatiri();
                // Ordinal i matches Kolonlar[i] because SatirMetni builds its SELECT list from the
                // same array in the same order. Each entry's setter fills its own property.
                for (var i = 0; i < Kolonlar.Length; i++)
                    Kolonlar[i].Oku(sat, reader, i);
                sonuc.Add(sat);
            }
        }
        // The check runs only after every row has been read. One foreign-currency line rejects the
        // whole document, and no partial list is returned.
        if (sonuc.Any(s => s.DovizliMi))
            throw new ZendeFen.Data.Abstract.TeklifCagirmaHatasi(
                "Dövizli teklif Fenvelia'dan siparişe çağrılamaz; Mikro'dan çevrilir.");
        return sonuc;
    }

    /// <summary>Liste adedi 1..200 aralığında kalır; aralık dışındaki değerler 200 olur.</summary>
    public static int ListeAdedi(int adet) => adet is > 0 and <= 200 ? adet : 200;

    /// <summary>
    /// Builds the grouped list query. Only the text is returned, and the parameters are written
    /// into p, so the caller must run the text with that same collection.
    /// </summary>
    public static string ListeMetni(TeklifCagirmaIstegi istek, TeklifKapsami? kapsam, SqlParameterCollection p,
        bool cariTipiVar = true, bool onayZorunlu = false)
    {
        istek ??= new TeklifCagirmaIstegi();
        // The same representative expression feeds both the temsilci_kodu column and the
        // CARI_PERSONEL_TANIMLARI join, so the name and surname match the code shown.
        var temsilci = TeklifSqlParcalari.Temsilci(cariTipiVar);
        // Rows are grouped per series and sequence. The validity MIN looks only at open rows,
        // because the CASE has no ELSE and MIN ignores the resulting NULLs. kalan_net sums, per
        // line, (gross − six discounts + four costs) × rate, where a rate ≤ 0 or null counts as 1,
        // times the undelivered share. For example, gross 1000, discounts 100, costs 0, no rate,
        // quantity 10 and delivered 4 give 900 × 0.6 = 540. kalan_vergi applies the same rate and
        // share to tax plus cost tax.
        var sql = "SELECT t.tkl_evrakno_seri, t.tkl_evrakno_sira, MIN(t.tkl_evrak_tarihi) AS evrak_tarihi, "
            + "MIN(CASE WHEN (t.TKL_KAPAT_FL = 0 AND t.tkl_miktar > t.tkl_teslim_miktar) THEN t.tkl_Gecerlilik_Sures END) AS gecerlilik, "
            + "MAX(t.tkl_cari_kod) AS cari_kodu, MAX(" + TeklifSqlParcalari.Unvan(cariTipiVar) + ") AS cari_unvan, MAX(" + temsilci + ") AS temsilci_kodu, "
            + "MAX(ISNULL(cp.cari_per_adi,'')) AS temsilci_adi, MAX(ISNULL(cp.cari_per_soyadi,'')) AS temsilci_soyadi, COUNT(*) AS satir_sayisi, "
            + "SUM(" + KalanNet + ") AS kalan_net, SUM(" + KalanKdv + ") AS kalan_vergi, MAX(CAST(ISNULL(t.tkl_doviz_cins,0) AS int)) AS doviz_cinsi "
            + "FROM VERILEN_TEKLIFLER AS t WITH (NOLOCK)" + TeklifSqlParcalari.Birlesimler(cariTipiVar)
            + " LEFT JOIN CARI_PERSONEL_TANIMLARI AS cp WITH (NOLOCK) ON cp.cari_per_kod = " + temsilci + " "
            + "WHERE " + CagrilabilirSatir(cariTipiVar, onayZorunlu, istek.AdayCarisi);
        // CagrilabilirSatir and CariTipiKosulu both reference @cari, so it is added on every call,
        // with null bound as "".
        p.AddWithValue("@cari", istek.CariKodu ?? "");
        // A null scope adds no scope filter at all.
        if (kapsam != null)
            sql += TeklifSqlParcalari.KapsamSuzgeci(kapsam.CariListelemeSecenek, kapsam.AktifGrup, kapsam.TemsilciKodu, p, cariTipiVar);
        // This is appended before GROUP BY, so the search fragment becomes part of the WHERE
        // clause.
        sql += TeklifSqlParcalari.AramaSuzgeci(istek.Arama, p);
        // Newest documents come first. Ties are broken by series and sequence, which keeps the
        // order stable across OFFSET pages.
        sql += " GROUP BY t.tkl_evrakno_seri, t.tkl_evrakno_sira "
            + "ORDER BY MIN(t.tkl_evrak_tarihi) DESC, t.tkl_evrakno_seri, t.tkl_evrakno_sira";
        // OFFSET/FETCH needs the ORDER BY above, which is always present. A direct caller passing
        // Adet ≤ 0 gets every group unpaged.
        if (istek.Adet > 0)
        {
            sql += " OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
            // Imlec is a row offset over the grouped documents: with Imlec 200 and Adet 200 the
            // query returns documents 201–400.
            p.AddWithValue("@imlec", istek.Imlec);
            p.AddWithValue("@adet", istek.Adet);
        }
        return sql;
    }

    /// <summary>
    /// Builds the line query for one document. The parameters go into p, and the select list comes
    /// from Kolonlar.
    /// </summary>
    public static string SatirMetni(TeklifCagirmaIstegi istek, TeklifKapsami? kapsam, SqlParameterCollection p,
        bool cariTipiVar = true, bool onayZorunlu = false)
    {
        istek ??= new TeklifCagirmaIstegi();
        // The brackets let each property name serve as a column alias. The alias is only for
        // readability, since reads are by ordinal.
        var kolonlar = string.Join(", ", Kolonlar.Select(k => k.Ifade + " AS [" + k.Ad + "]"));
        // STOKLAR joins only for movement type 0 (null counts as 0). For other types the sto
        // columns come back NULL, so StokAdi and BirimAdi are read as empty values. The unit-name
        // CASE picks names 2, 3 and 4 by pointer and falls back to name 1.
        var sql = "SELECT " + kolonlar + " FROM VERILEN_TEKLIFLER AS t WITH (NOLOCK)"
            + TeklifSqlParcalari.Birlesimler(cariTipiVar)
            + " LEFT JOIN STOKLAR AS sto WITH (NOLOCK) ON ISNULL(t.tkl_harekettipi,0) = 0 AND sto.sto_kod = t.tkl_stok_kod "
            + "WHERE t.tkl_evrakno_seri = @seri AND t.tkl_evrakno_sira = @sira AND " + CagrilabilirSatir(cariTipiVar, onayZorunlu, istek.AdayCarisi);
        // The same @cari that CagrilabilirSatir uses, with null bound as "".
        p.AddWithValue("@cari", istek.CariKodu ?? "");
        p.AddWithValue("@seri", istek.EvrakSeri ?? "");
        // @seri and @sira together select a single document.
        p.AddWithValue("@sira", istek.EvrakSira);
        // The scope fragment is appended inside the WHERE clause, before the ORDER BY added below.
        if (kapsam != null)
            sql += TeklifSqlParcalari.KapsamSuzgeci(kapsam.CariListelemeSecenek, kapsam.AktifGrup, kapsam.TemsilciKodu, p, cariTipiVar);
        // Lines come back in line-number order.
        return sql + " ORDER BY t.tkl_satirno";
    }

    /// <summary>Madde 38 (Onaylanmamis olanlar asla cagirilamasin) acik mi — genel parametre, tek okuma.</summary>
    public static bool OnayKontroluAcikMi(SqlConnection openedconnection)
    {
        // The query takes one character at 1-based position @bayt from Param_buf and casts it to
        // int. ISNULL returns 0 when no matching parameter row exists.
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = OnayKontroluMetni;
        // The byte position is bound as a parameter, not built into the text.
        cmd.Parameters.AddWithValue("@bayt", Madde38Bayti);
        var sonuc = cmd.ExecuteScalar();
        // Null, DBNull and 0 all mean approval control is off, and any other integer means it is
        // on.
        return sonuc != null && sonuc != DBNull.Value && Convert.ToInt32(sonuc) != 0;
    }

    /// <summary>
    /// Both readers call this gate first. The first Kolonlar entry reads tkl_Guid, so the line
    /// query depends on that column.
    /// </summary>
    private static void SurumKapisi(SqlConnection openedconnection)
    {
        // A schema without the Guid column stops the call with TeklifCagirmaHatasi and runs no
        // query beyond this check.
        if (!MikroSemaBilgisi.TeklifGuidKolonuVarMi(openedconnection))
            throw new ZendeFen.Data.Abstract.TeklifCagirmaHatasi(
                "Bu firmanın Mikro sürümünde (V15) teklif Fenvelia'dan siparişe çağrılamaz; teklifi Mikro'dan çağırın.");
    }

    /// <summary>
    /// Pairs a SQL expression with its alias and with the setter that copies reader ordinal i into
    /// a line object.
    /// </summary>
    private sealed record SatirKolonu(string Ifade, string Ad, Action<TeklifCagirmaSatiri, SqlDataReader, int> Oku);
}
