/*
 * Reads received quotations that can still be turned into orders. Teklifler lists one entry per
 * quotation for a customer, and Satirlar returns one quotation's lines. Both normalize the request
 * and return an empty list when no customer is given. They then run Kapilar, which throws on a
 * schema without the order-link column or when staged approval is on. ListeMetni and SatirMetni
 * build their SQL into the command's own parameter collection. Both filter lines through
 * CagrilabilirSatir, so the list and the line read agree on which lines count.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Alınan tekliflerin (ALINAN_TEKLIFLER) siparişe çağrılması için liste ve satır okumaları;
/// verilen teklif tarafındaki TeklifCagirmaData'nın karşılığı. Teklif anahtarı teklif kodu
/// (EvrakSeri) ve sıra no (EvrakSira); çağrılabilir satır iptal edilmemiş, kapatılmamış ve henüz
/// siparişe dönmemiş satırdır. Bir satır siparişe bütün olarak döner, teslim edilen kısmı yoktur.
/// </summary>
public static class AlinanTeklifCagirmaData
{
    /// <summary>Bir satırın çağrılabilir olma koşulu (liste ve satır okuması aynı koşulu kullanır).</summary>
    public static string CagrilabilirSatir(bool adayCarisi)
        => "a.altkl_cari_kodu = @cari AND " + CariTipiKosulu(adayCarisi) + " AND " + AlinanTeklifSqlParcalari.IptalDegil
         + " AND " + AlinanTeklifSqlParcalari.AcikSatir;

    /// <summary>
    /// adayCarisi iken yalnız iptal edilmemiş aday cariye ait satırlar, değilse cari satırları ile
    /// iptal edilmemiş cari hesaba karşılık gelen satırlar.
    /// </summary>
    public static string CariTipiKosulu(bool adayCarisi)
    {
        // fl is the cari-type expression, and both branches look the code up through @cari, so
        // every query using this condition must bind @cari. For example, a type-1 line whose code
        // exists as an uncancelled CARI_HESAPLAR card is callable from the customer side, but not
        // once that card is cancelled. A NULL iptal counts as not cancelled.
        var fl = AlinanTeklifSqlParcalari.CariTipi;
        return adayCarisi
            ? fl + " = 1 AND EXISTS (SELECT 1 FROM ADAY_CARI_HESAPLAR AS daday WHERE daday.adaycr_kod = @cari AND ISNULL(daday.adaycr_iptal,0) = 0)"
            : "(" + fl + " = 0 OR (" + fl + " = 1 AND EXISTS (SELECT 1 FROM CARI_HESAPLAR AS dcari WHERE dcari.cari_kod = @cari AND ISNULL(dcari.cari_iptal,0) = 0)))";
    }

    /// <summary>
    /// One array drives both the SELECT list in SatirMetni and the positional read in Satirlar;
    /// the validity date is the quotation definition's; fields a received quote has no column for
    /// read as empty.
    /// </summary>
    private static readonly SatirKolonu[] Kolonlar =
    [
        new("a.altkl_Guid", nameof(TeklifCagirmaSatiri.TeklifGuid), (s, r, i) => s.TeklifGuid = SQL.GetSafeGuid(r, i)),
        new("a.altkl_teklif_kodu", nameof(TeklifCagirmaSatiri.EvrakSeri), (s, r, i) => s.EvrakSeri = SQL.GetSafeString(r, i)),
        new("a.altkl_sira_no", nameof(TeklifCagirmaSatiri.EvrakSira), (s, r, i) => s.EvrakSira = SQL.GetSafeInt32(r, i)),
        new("a.altkl_satirno", nameof(TeklifCagirmaSatiri.SatirNo), (s, r, i) => s.SatirNo = SQL.GetSafeInt32(r, i)),
        new("a.altkl_tarihi", nameof(TeklifCagirmaSatiri.EvrakTarihi), (s, r, i) => s.EvrakTarihi = SQL.GetSafeDateTime(r, i)),
        new("tt.teklif_gecerliliksuresi", nameof(TeklifCagirmaSatiri.GecerlilikTarihi), (s, r, i) => s.GecerlilikTarihi = SQL.GetSafeDateTime(r, i)),
        new("a.altkl_cari_kodu", nameof(TeklifCagirmaSatiri.CariKodu), (s, r, i) => s.CariKodu = SQL.GetSafeString(r, i)),
        new("a.altkl_hareket_tipi", nameof(TeklifCagirmaSatiri.HareketTipi), (s, r, i) => s.HareketTipi = SQL.GetSafeInt32(r, i)),
        new("a.altkl_hareket_kodu", nameof(TeklifCagirmaSatiri.StokKodu), (s, r, i) => s.StokKodu = SQL.GetSafeString(r, i)),
        new("sto.sto_isim", nameof(TeklifCagirmaSatiri.StokAdi), (s, r, i) => s.StokAdi = SQL.GetSafeString(r, i)),
        // Teklifin kendi birimi (altkl_birim_pntr); birim adı bu göstergeye göre stok kartından seçilir.
        new("a.altkl_birim_pntr", nameof(TeklifCagirmaSatiri.BirimPntr), (s, r, i) => s.BirimPntr = SQL.GetSafeInt32(r, i)),
        new("(CASE a.altkl_birim_pntr WHEN 2 THEN sto.sto_birim2_ad WHEN 3 THEN sto.sto_birim3_ad WHEN 4 THEN sto.sto_birim4_ad ELSE sto.sto_birim1_ad END)", nameof(TeklifCagirmaSatiri.BirimAdi), (s, r, i) => s.BirimAdi = SQL.GetSafeString(r, i)),
        new("a.altkl_miktar", nameof(TeklifCagirmaSatiri.Miktar), (s, r, i) => s.Miktar = SQL.GetSafeDouble(r, i)),
        new("CAST(0 AS float)", nameof(TeklifCagirmaSatiri.TeslimMiktar), (s, r, i) => s.TeslimMiktar = SQL.GetSafeDouble(r, i)),
        new("a.altkl_birim_fiyati", nameof(TeklifCagirmaSatiri.BirimFiyati), (s, r, i) => s.BirimFiyati = SQL.GetSafeDouble(r, i)),
        new("a.altkl_tutar", nameof(TeklifCagirmaSatiri.BrutTutar), (s, r, i) => s.BrutTutar = SQL.GetSafeDouble(r, i)),
        new("a.altkl_fiyat_liste_no", nameof(TeklifCagirmaSatiri.FiyatListeNo), (s, r, i) => s.FiyatListeNo = SQL.GetSafeInt32(r, i)),
        new("a.altkl_iskonto1", nameof(TeklifCagirmaSatiri.Iskonto1), (s, r, i) => s.Iskonto1 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_iskonto2", nameof(TeklifCagirmaSatiri.Iskonto2), (s, r, i) => s.Iskonto2 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_iskonto3", nameof(TeklifCagirmaSatiri.Iskonto3), (s, r, i) => s.Iskonto3 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_iskonto4", nameof(TeklifCagirmaSatiri.Iskonto4), (s, r, i) => s.Iskonto4 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_iskonto5", nameof(TeklifCagirmaSatiri.Iskonto5), (s, r, i) => s.Iskonto5 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_iskonto6", nameof(TeklifCagirmaSatiri.Iskonto6), (s, r, i) => s.Iskonto6 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_masraf1", nameof(TeklifCagirmaSatiri.Masraf1), (s, r, i) => s.Masraf1 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_masraf2", nameof(TeklifCagirmaSatiri.Masraf2), (s, r, i) => s.Masraf2 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_masraf3", nameof(TeklifCagirmaSatiri.Masraf3), (s, r, i) => s.Masraf3 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_masraf4", nameof(TeklifCagirmaSatiri.Masraf4), (s, r, i) => s.Masraf4 = SQL.GetSafeDouble(r, i)),
        new("a.altkl_isk_mas1", nameof(TeklifCagirmaSatiri.IskontoTuru1), (s, r, i) => s.IskontoTuru1 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_isk_mas2", nameof(TeklifCagirmaSatiri.IskontoTuru2), (s, r, i) => s.IskontoTuru2 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_isk_mas3", nameof(TeklifCagirmaSatiri.IskontoTuru3), (s, r, i) => s.IskontoTuru3 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_isk_mas4", nameof(TeklifCagirmaSatiri.IskontoTuru4), (s, r, i) => s.IskontoTuru4 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_isk_mas5", nameof(TeklifCagirmaSatiri.IskontoTuru5), (s, r, i) => s.IskontoTuru5 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_isk_mas6", nameof(TeklifCagirmaSatiri.IskontoTuru6), (s, r, i) => s.IskontoTuru6 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_isk_mas7", nameof(TeklifCagirmaSatiri.MasrafTuru1), (s, r, i) => s.MasrafTuru1 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_isk_mas8", nameof(TeklifCagirmaSatiri.MasrafTuru2), (s, r, i) => s.MasrafTuru2 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_isk_mas9", nameof(TeklifCagirmaSatiri.MasrafTuru3), (s, r, i) => s.MasrafTuru3 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_isk_mas10", nameof(TeklifCagirmaSatiri.MasrafTuru4), (s, r, i) => s.MasrafTuru4 = SQL.GetSafeInt32(r, i)),
        new("a.altkl_sat_iskmas1", nameof(TeklifCagirmaSatiri.SatirIskonto1), (s, r, i) => s.SatirIskonto1 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_sat_iskmas2", nameof(TeklifCagirmaSatiri.SatirIskonto2), (s, r, i) => s.SatirIskonto2 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_sat_iskmas3", nameof(TeklifCagirmaSatiri.SatirIskonto3), (s, r, i) => s.SatirIskonto3 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_sat_iskmas4", nameof(TeklifCagirmaSatiri.SatirIskonto4), (s, r, i) => s.SatirIskonto4 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_sat_iskmas5", nameof(TeklifCagirmaSatiri.SatirIskonto5), (s, r, i) => s.SatirIskonto5 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_sat_iskmas6", nameof(TeklifCagirmaSatiri.SatirIskonto6), (s, r, i) => s.SatirIskonto6 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_sat_iskmas7", nameof(TeklifCagirmaSatiri.SatirMasraf1), (s, r, i) => s.SatirMasraf1 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_sat_iskmas8", nameof(TeklifCagirmaSatiri.SatirMasraf2), (s, r, i) => s.SatirMasraf2 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_sat_iskmas9", nameof(TeklifCagirmaSatiri.SatirMasraf3), (s, r, i) => s.SatirMasraf3 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_sat_iskmas10", nameof(TeklifCagirmaSatiri.SatirMasraf4), (s, r, i) => s.SatirMasraf4 = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_vergi_pntr", nameof(TeklifCagirmaSatiri.VergiPntr), (s, r, i) => s.VergiPntr = SQL.GetSafeInt32(r, i)),
        new("a.altkl_vergi", nameof(TeklifCagirmaSatiri.Vergi), (s, r, i) => s.Vergi = SQL.GetSafeDouble(r, i)),
        new("a.altkl_masraf_vergi_pnt", nameof(TeklifCagirmaSatiri.MasrafVergiPntr), (s, r, i) => s.MasrafVergiPntr = SQL.GetSafeInt32(r, i)),
        new("a.altkl_masraf_vergi", nameof(TeklifCagirmaSatiri.MasrafVergi), (s, r, i) => s.MasrafVergi = SQL.GetSafeDouble(r, i)),
        new("a.altkl_vergisiz_fl", nameof(TeklifCagirmaSatiri.Vergisiz), (s, r, i) => s.Vergisiz = SQL.GetSafeBoolean(r, i)),
        new("a.altkl_doviz_cins", nameof(TeklifCagirmaSatiri.DovizCinsi), (s, r, i) => s.DovizCinsi = SQL.GetSafeInt32(r, i)),
        new("a.altkl_doviz_kur", nameof(TeklifCagirmaSatiri.DovizKuru), (s, r, i) => s.DovizKuru = SQL.GetSafeDouble(r, i)),
        new("a.altkl_alt_doviz_kur", nameof(TeklifCagirmaSatiri.AltDovizKuru), (s, r, i) => s.AltDovizKuru = SQL.GetSafeDouble(r, i)),
        new("a.altkl_odeme_plani", nameof(TeklifCagirmaSatiri.OdemePlani), (s, r, i) => s.OdemePlani = SQL.GetSafeInt32(r, i)),
        new("a.altkl_aciklama", nameof(TeklifCagirmaSatiri.Aciklama), (s, r, i) => s.Aciklama = SQL.GetSafeString(r, i)),
        new("a.altkl_sorumlu_kodu", nameof(TeklifCagirmaSatiri.SorumluKodu), (s, r, i) => s.SorumluKodu = SQL.GetSafeString(r, i)),
        new("a.altkl_cari_adres_no", nameof(TeklifCagirmaSatiri.AdresNo), (s, r, i) => s.AdresNo = SQL.GetSafeInt32(r, i)),
        new("a.altkl_proje_kodu", nameof(TeklifCagirmaSatiri.ProjeKodu), (s, r, i) => s.ProjeKodu = SQL.GetSafeString(r, i)),
        new("a.altkl_srmmrk_kodu", nameof(TeklifCagirmaSatiri.CariSorumlulukMerkezi), (s, r, i) => s.CariSorumlulukMerkezi = SQL.GetSafeString(r, i)),
        new("a.altkl_srmmrk_kodu", nameof(TeklifCagirmaSatiri.StokSorumlulukMerkezi), (s, r, i) => s.StokSorumlulukMerkezi = SQL.GetSafeString(r, i)),
        new("CAST(a.altkl_teslim_turu AS nvarchar(4))", nameof(TeklifCagirmaSatiri.TeslimTuru), (s, r, i) => s.TeslimTuru = SQL.GetSafeString(r, i)),
        new("CAST(0 AS int)", nameof(TeklifCagirmaSatiri.TeslimatSuresi), (s, r, i) => s.TeslimatSuresi = SQL.GetSafeInt32(r, i)),
        new("a.altkl_cari_yetkili_uid", nameof(TeklifCagirmaSatiri.YetkiliUid), (s, r, i) => s.YetkiliUid = SQL.GetSafeGuid(r, i)),
        new("a.altkl_durumu", nameof(TeklifCagirmaSatiri.Durumu), (s, r, i) => s.Durumu = SQL.GetSafeInt32(r, i)),
        new("a.altkl_paket_kod", nameof(TeklifCagirmaSatiri.PaketKodu), (s, r, i) => s.PaketKodu = SQL.GetSafeString(r, i)),
        new("CAST(0 AS float)", nameof(TeklifCagirmaSatiri.Olcu1), (s, r, i) => s.Olcu1 = SQL.GetSafeDouble(r, i)),
        new("CAST(0 AS float)", nameof(TeklifCagirmaSatiri.Olcu2), (s, r, i) => s.Olcu2 = SQL.GetSafeDouble(r, i)),
        new("CAST(0 AS float)", nameof(TeklifCagirmaSatiri.Olcu3), (s, r, i) => s.Olcu3 = SQL.GetSafeDouble(r, i)),
        new("CAST(0 AS float)", nameof(TeklifCagirmaSatiri.Olcu4), (s, r, i) => s.Olcu4 = SQL.GetSafeDouble(r, i)),
        new("CAST(0 AS float)", nameof(TeklifCagirmaSatiri.Olcu5), (s, r, i) => s.Olcu5 = SQL.GetSafeDouble(r, i)),
        new("CAST(0 AS int)", nameof(TeklifCagirmaSatiri.FormulMiktarNo), (s, r, i) => s.FormulMiktarNo = SQL.GetSafeInt32(r, i)),
        new("CAST(0 AS float)", nameof(TeklifCagirmaSatiri.FormulMiktar), (s, r, i) => s.FormulMiktar = SQL.GetSafeDouble(r, i)),
        new("a.altkl_teslimat_tarihi", nameof(TeklifCagirmaSatiri.TeslimTarihi), (s, r, i) => s.TeslimTarihi = SQL.GetSafeDateTime(r, i)),
        new("a.altkl_belge_no", nameof(TeklifCagirmaSatiri.BelgeNo), (s, r, i) => s.BelgeNo = SQL.GetSafeString(r, i)),
    ];

    /// <summary>Çağrılabilir açık alınan teklifler, teklif bazında gruplanmış, teklif tarihine göre yeniden eskiye.</summary>
    public static List<TeklifCagirmaListItem> Teklifler(SqlConnection openedconnection, TeklifCagirmaIstegi istek, TeklifKapsami? kapsam)
    {
        // Normalize runs first so every later check sees the normalized request; ListeAdedi then
        // settles the page size.
        istek = (istek ?? new TeklifCagirmaIstegi()).Normalize();
        istek.Adet = TeklifCagirmaData.ListeAdedi(istek.Adet);
        // An empty customer code returns before any gate or query, so it never throws from
        // Kapilar.
        if (istek.CariKodu.Length == 0) return [];
        Kapilar(openedconnection);
        using var cmd = openedconnection.CreateCommand();
        // The builder adds its parameters to this command's own collection, which is why it takes
        // cmd.Parameters.
        cmd.CommandText = ListeMetni(istek, kapsam, cmd.Parameters);
        var sonuc = new List<TeklifCagirmaListItem>();
        using var reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            // Positions 0 to 12 follow the SELECT order in ListeMetni, so changing one side means
            // changing the other. Only the title is trimmed; the other strings are returned as
            // read.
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

    /// <summary>Bir alınan teklifin çağrılabilir satırları, satır numarası sırasında; dövizli satır varsa çağrı reddedilir.</summary>
    public static List<TeklifCagirmaSatiri> Satirlar(SqlConnection openedconnection, TeklifCagirmaIstegi istek, TeklifKapsami? kapsam)
    {
        istek = (istek ?? new TeklifCagirmaIstegi()).Normalize();
        // A non-positive EvrakSira or an empty customer code gives an empty list before any gate
        // or query.
        if (istek.CariKodu.Length == 0 || istek.EvrakSira <= 0) return [];
        Kapilar(openedconnection);
        var sonuc = new List<TeklifCagirmaSatiri>();
        using var cmd = openedconnection.CreateCommand();
        cmd.CommandText = SatirMetni(istek, kapsam, cmd.Parameters);
        using (var reader = cmd.ExecuteReader())
        {
            while (reader.Read())
            {
                var sat = new TeklifCagirmaSatiri();
                // Column i is Kolonlar[i] because SatirMetni emits the SELECT list in array order.
                // The aliases are only labels and reading is by position, so an entry added
                // anywhere in Kolonlar stays aligned. Constant expressions such as CAST(0 AS
                // float) keep a field in place while always reading 0, so TeslimMiktar is always 0
                // and a line is always ordered whole.
                for (var i = 0; i < Kolonlar.Length; i++)
                    Kolonlar[i].Oku(sat, reader, i);
                sonuc.Add(sat);
            }
        }
        // This check runs only after every line is read and the reader is closed. One
        // foreign-currency line refuses the whole quotation, so the caller never receives a
        // partial list.
        if (sonuc.Any(s => s.DovizliMi))
            throw new AlinanTeklifCagirmaHatasi(AlinanTeklifCagirmaSozlesmesi.DovizliIletisi);
        return sonuc;
    }

    public static string ListeMetni(TeklifCagirmaIstegi istek, TeklifKapsami? kapsam, SqlParameterCollection p)
    {
        // A null request builds the SQL of an empty request.
        istek ??= new TeklifCagirmaIstegi();
        var temsilci = AlinanTeklifSqlParcalari.Temsilci;
        // The query produces one row per quotation key, teklif kodu plus sıra no. The document
        // date is the earliest line date and the line count is COUNT(*). Net and VAT are sums of
        // AnaDovizNetTutar and AnaDovizVergi over the lines that passed CagrilabilirSatir. The
        // currency is the largest code among those lines.
        var sql = "SELECT a.altkl_teklif_kodu, a.altkl_sira_no, MIN(a.altkl_tarihi) AS evrak_tarihi, MAX(tt.teklif_gecerliliksuresi) AS gecerlilik, "
            + "MAX(a.altkl_cari_kodu) AS cari_kodu, MAX(" + AlinanTeklifSqlParcalari.Unvan + ") AS cari_unvan, MAX(" + temsilci + ") AS temsilci_kodu, "
            + "MAX(ISNULL(cp.cari_per_adi,'')) AS temsilci_adi, MAX(ISNULL(cp.cari_per_soyadi,'')) AS temsilci_soyadi, COUNT(*) AS satir_sayisi, "
            + "SUM(" + AlinanTeklifSqlParcalari.AnaDovizNetTutar + ") AS kalan_net, SUM(" + AlinanTeklifSqlParcalari.AnaDovizVergi + ") AS kalan_vergi, "
            + "MAX(CAST(ISNULL(a.altkl_doviz_cins,0) AS int)) AS doviz_cinsi "
            + "FROM ALINAN_TEKLIFLER AS a WITH (NOLOCK)" + AlinanTeklifSqlParcalari.Birlesimler + AlinanTeklifSqlParcalari.TanimBirlesimi
            + AlinanTeklifSqlParcalari.SorumluBirlesimi
            + " WHERE " + CagrilabilirSatir(istek.AdayCarisi);
        // @cari is bound here because CagrilabilirSatir and CariTipiKosulu refer to it; the scope
        // and search filters add their own parameters to the same collection.
        p.AddWithValue("@cari", istek.CariKodu ?? "");
        // Both filters are appended to the WHERE before GROUP BY, so they drop lines rather than
        // whole quotations. A quotation whose lines are all dropped disappears from the list.
        sql += AlinanTeklifSqlParcalari.KapsamSuzgeci(kapsam, p);
        sql += AlinanTeklifSqlParcalari.AramaSuzgeci(istek.Arama, p);
        // Quotations are ordered newest first by earliest line date, with code and sıra no as
        // tiebreakers that keep the order stable from page to page.
        sql += " GROUP BY a.altkl_teklif_kodu, a.altkl_sira_no "
            + "ORDER BY MIN(a.altkl_tarihi) DESC, a.altkl_teklif_kodu, a.altkl_sira_no";
        // Adet 0 returns every quotation. Otherwise OFFSET/FETCH pages the ordered groups, so
        // Imlec 40 with Adet 20 returns groups 41 to 60.
        if (istek.Adet > 0)
        {
            sql += " OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
            p.AddWithValue("@imlec", istek.Imlec);
            p.AddWithValue("@adet", istek.Adet);
        }
        return sql;
    }

    public static string SatirMetni(TeklifCagirmaIstegi istek, TeklifKapsami? kapsam, SqlParameterCollection p)
    {
        istek ??= new TeklifCagirmaIstegi();
        // Each Kolonlar entry becomes "expression AS [property name]". In the unit-name CASE, a
        // pointer of 2, 3 or 4 picks that unit's name, while 0, 1, NULL or anything else gives
        // sto_birim1_ad. The ten isk_mas and sat_iskmas slots split into six discount and four
        // expense fields, 7 to 10 feeding Masraf 1 to 4. altkl_srmmrk_kodu feeds both
        // responsibility-centre fields.
        var kolonlar = string.Join(", ", Kolonlar.Select(k => k.Ifade + " AS [" + k.Ad + "]"));
        // Stocks are joined only for lines whose hareket tipi is 0, with NULL counting as 0. On
        // other lines the stock name and unit name read as empty strings.
        var sql = "SELECT " + kolonlar + " FROM ALINAN_TEKLIFLER AS a WITH (NOLOCK)"
            + AlinanTeklifSqlParcalari.Birlesimler + AlinanTeklifSqlParcalari.TanimBirlesimi
            + " LEFT JOIN STOKLAR AS sto WITH (NOLOCK) ON ISNULL(a.altkl_hareket_tipi,0) = 0 AND sto.sto_kod = a.altkl_hareket_kodu "
            + "WHERE a.altkl_teklif_kodu = @seri AND a.altkl_sira_no = @sira AND " + CagrilabilirSatir(istek.AdayCarisi);
        // One quotation is picked by teklif kodu (@seri) and sıra no (@sira), on top of the
        // callable-line condition on @cari; a null EvrakSeri is bound as an empty string.
        p.AddWithValue("@cari", istek.CariKodu ?? "");
        p.AddWithValue("@seri", istek.EvrakSeri ?? "");
        p.AddWithValue("@sira", istek.EvrakSira);
        sql += AlinanTeklifSqlParcalari.KapsamSuzgeci(kapsam, p);
        // Lines come back in line-number order, and Satirlar returns them in that order.
        return sql + " ORDER BY a.altkl_satirno";
    }

    /// <summary>
    /// Sürüm (sipariş bağı kolonu yoksa V15) ve kademeli onay kapıları; ikisi de kullanıcıya
    /// teklifi Mikro'dan çağırmasını söyler.
    /// </summary>
    private static void Kapilar(SqlConnection openedconnection)
    {
        // The schema check comes first, so an old database reports the version message even when
        // staged approval is also on.
        if (!MikroSemaBilgisi.AlinanTeklifSiparisBagiKolonuVarMi(openedconnection))
            throw new AlinanTeklifCagirmaHatasi(AlinanTeklifCagirmaSozlesmesi.MikroV15Iletisi);
        if (TeklifOnaylamaData.KademeliOnayAcikMi(openedconnection, AlinanTeklifCagirmaSozlesmesi.KademeliOnayParametresi))
            throw new AlinanTeklifCagirmaHatasi(AlinanTeklifCagirmaSozlesmesi.KademeliOnayIletisi);
    }

    /// <summary>
    /// Ifade is the SQL expression and Ad its column alias. Oku stores the value read at the given
    /// ordinal into the line.
    /// </summary>
    private sealed record SatirKolonu(string Ifade, string Ad, Action<TeklifCagirmaSatiri, SqlDataReader, int> Oku);
}
