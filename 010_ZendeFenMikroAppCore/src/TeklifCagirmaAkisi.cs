/*
 * Works out how quotations are fetched and shown for a document (Evrak) and loads the rows of
 * chosen quotations into it. The document's direction flag picks the path: received quotations go
 * to AlinanTeklifCagirmaService and given ones to TeklifCagirmaService, for both the list request
 * and the row reads. Loading happens in two steps. SatirlariOkuAsync gathers rows and
 * per-quotation errors into a TeklifCagirmaYuklemeSonucu without touching the document.
 * SatirlariEkle then writes those rows and records how many were taken. The remaining methods only
 * build display text from list items and server error messages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.AppCore;


/// <summary>
/// Teklif Çağır penceresinin saf karar ve biçim mantığı. UI katmanı yalnız bu sonuçları çizer.
/// </summary>
public static class TeklifCagirmaAkisi
{
    /// <summary>
    /// Prefix put in front of every warning line, so SecimAciklamasi and Uyarilar mark warnings the
    /// same way.
    /// </summary>
    private const string UyariIsareti = "⚠ ";

    /// <summary>Hangi cari ve evraka göre liste istenecek?</summary>
    public static TeklifCagirmaIstegi ListeIstegi(Evrak evrak)
    {
        // A null document or a missing cari gives an empty cari code instead of throwing.
        string cariKodu = evrak?.cari?.cari_kod ?? "";
        bool alinan = AlinanTeklifYonu(evrak);
        return new TeklifCagirmaIstegi
        {
            CariKodu = cariKodu,
            Adet = alinan ? 200 : 200,
            AdayCarisi = evrak?.AdayCariliMi == true
        };
    }

    /// <summary>Evrak alınan teklif yönünde mi?</summary>
    public static bool AlinanTeklifYonu(Evrak evrak) => evrak?.AlinanTeklifYonuMu == true;

    /// <summary>Evrak yönüne göre verilen ya da alınan teklif listesini ister.</summary>
    public static Task<TeklifCagirmaSonucu> TekliflerAsync(Evrak evrak, TeklifCagirmaService verilenTeklifServisi, AlinanTeklifCagirmaService alinanTeklifServisi, CancellationToken ct = default)
    {
        // The same request shape goes to both services; only the direction check below decides
        // which one receives it.
        TeklifCagirmaIstegi istek = ListeIstegi(evrak);
        if (AlinanTeklifYonu(evrak))
        {
            // Only the service for the chosen direction must be non-null; the other one may be
            // null.
            ArgumentNullException.ThrowIfNull(alinanTeklifServisi);
            return alinanTeklifServisi.TekliflerAsync(istek, ct);
        }
        ArgumentNullException.ThrowIfNull(verilenTeklifServisi);
        return verilenTeklifServisi.TekliflerAsync(istek, ct);
    }

    /// <summary>Teklifin evrak numarası: seri varsa "seri-sıra", yoksa yalnız sıra.</summary>
    public static string EvrakNo(TeklifCagirmaListItem teklif)
    {
        // Returns empty for null so display bindings need no null checks.
        if (teklif is null) return "";
        string seri = (teklif.EvrakSeri ?? "").Trim();
        // Invariant culture keeps the number free of group separators, e.g. EvrakSira 1500 stays
        // "1500"; with seri " A " the result is "A-1500".
        string sira = teklif.EvrakSira.ToString(CultureInfo.InvariantCulture);
        return seri.Length == 0 ? sira : $"{seri}-{sira}";
    }

    /// <summary>
    /// Always day.month.year with dots, whatever the current culture is.
    /// </summary>
    public static string Tarih(DateTime tarih) => tarih.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);

    /// <summary>Seçim listesinde teklifin altında gösterilen açıklama ve uyarılar.</summary>
    public static string SecimAciklamasi(TeklifCagirmaListItem teklif, DateTime bugun, string anaDovizSembolu)
    {
        if (teklif is null) return "";
        // The amount is always formatted with the Turkish culture (1234.5 becomes "1.234,50"),
        // while the row-count text follows the current culture.
        string ustSatir = $"{Tarih(teklif.EvrakTarihi)} · {MikroLocalizationResource.teklif_cagir_kalan_tutar} : {teklif.KalanGenelToplam.ToString("N2", Kulturler.TR)} {anaDovizSembolu} · {string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.teklif_cagir_satir_sayisi, teklif.SatirSayisi)}";
        // Expiry is tested against the caller's bugun, not the system clock, so the caller decides
        // what "today" is.
        if (teklif.SuresiGectiMi(bugun))
            ustSatir += "\n" + UyariIsareti + MikroLocalizationResource.erp_teklif_suresi_gecmis
                        + " — " + MikroLocalizationResource.erp_teklif_gecerlilik + ": " + Tarih(teklif.GecerlilikTarihi);
        // Both warnings can appear together, each on its own line below the summary line.
        if (!teklif.Cagrilabilir)
            ustSatir += "\n" + UyariIsareti + CagrilamamaNedeni(teklif);
        return ustSatir;
    }

    /// <summary>Seçilemeyen teklifin sebebi; çağrılabilir teklif için boş.</summary>
    public static string CagrilamamaNedeni(TeklifCagirmaListItem teklif)
        => teklif is null || teklif.Cagrilabilir ? ""
            : MikroLocalizationResource.teklif_cagir_dovizli;

    /// <summary>Kalan genel toplam, ana döviz sembolüyle.</summary>
    public static string KalanTutar(TeklifCagirmaListItem teklif, string anaDovizSembolu)
        => teklif is null
            ? ""
            : $"{teklif.KalanGenelToplam.ToString("N2", Kulturler.TR)} {anaDovizSembolu}";

    /// <summary>Teklifin satır sayısı metni.</summary>
    public static string SatirSayisi(TeklifCagirmaListItem teklif)
        => teklif is null
            ? ""
            : string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.teklif_cagir_satir_sayisi, teklif.SatirSayisi);

    /// <summary>Süre aşımı ve çağrılamama uyarıları, verilen ayraçla birleştirilmiş.</summary>
    public static string Uyarilar(TeklifCagirmaListItem teklif, DateTime bugun, string ayrac)
    {
        // Builds the same two warnings as SecimAciklamasi but leaves the joining to the caller;
        // with no warnings the result is empty.
        if (teklif is null) return "";
        var uyarilar = new List<string>(2);
        if (teklif.SuresiGectiMi(bugun))
            uyarilar.Add(UyariIsareti + MikroLocalizationResource.erp_teklif_suresi_gecmis
                         + " — " + MikroLocalizationResource.erp_teklif_gecerlilik + ": " + Tarih(teklif.GecerlilikTarihi));
        if (!teklif.Cagrilabilir)
            uyarilar.Add(UyariIsareti + CagrilamamaNedeni(teklif));
        // A null separator joins the warnings with nothing between them.
        return string.Join(ayrac ?? "", uyarilar);
    }

    /// <summary>Teklif listesi okunamadığında gösterilecek ileti.</summary>
    public static string HataIletisi(string hataMetni)
    {
        // Trimming happens before the known-message check, so surrounding whitespace from the
        // server does not stop a match.
        string metin = (hataMetni ?? "").Trim();
        string bilinen = BilinenSunucuMetni(metin);
        if (bilinen.Length > 0) return bilinen;
        // Unknown text is kept under the generic heading so the user still sees the server's
        // detail.
        return metin.Length == 0
            ? MikroLocalizationResource.teklif_cagir_liste_okunamadi
            : MikroLocalizationResource.teklif_cagir_liste_okunamadi + "\n" + metin;
    }

    /// <summary>
    /// Maps exact server messages to localized ones using an ordinal, case-sensitive comparison;
    /// any other text returns empty, which callers read as "not known".
    /// </summary>
    private static string BilinenSunucuMetni(string metin)
    {
        if (string.Equals(metin, "Tekliften sipariş için sunucudaki Fenvelia servisinin güncellenmesi gerekiyor.", StringComparison.Ordinal))
            return MikroLocalizationResource.teklif_cagir_servis_eski;
        if (string.Equals(metin, "Dövizli teklif Fenvelia'dan siparişe çağrılamaz; Mikro'dan çevrilir.", StringComparison.Ordinal))
            return MikroLocalizationResource.teklif_cagir_dovizli;
        return "";
    }

    /// <summary>
    /// Seçilen verilen tekliflerin satırlarını okur ve evrağa ekler.
    /// </summary>
    public static async Task<TeklifCagirmaYuklemeSonucu> SatirlariYukleAsync(Evrak evrak, TeklifCagirmaService servis, IEnumerable<TeklifCagirmaListItem> teklifler, CancellationToken ct = default)
    {
        // All reads finish before anything is added, so a failed read never leaves the document
        // half-filled by this call.
        TeklifCagirmaYuklemeSonucu sonuc = await SatirlariOkuAsync(evrak, servis, teklifler, ct);
        return SatirlariEkle(evrak, sonuc);
    }

    /// <summary>Verilen tekliflerin satırlarını evrağa yazmadan okur.</summary>
    public static async Task<TeklifCagirmaYuklemeSonucu> SatirlariOkuAsync(Evrak evrak, TeklifCagirmaService servis, IEnumerable<TeklifCagirmaListItem> teklifler, CancellationToken ct = default)
    {
        // Null inputs give an empty result with no errors; after SatirlariEkle, AlinanSatir is 0,
        // so the result still calls for a warning.
        if (evrak is null || servis is null || teklifler is null)
            return new TeklifCagirmaYuklemeSonucu();
        // A received-direction document is refused with one error and no service call.
        if (AlinanTeklifYonu(evrak))
            return YonUyusmazligi(TeklifKarsilamaKurali.EvrakTipiIletisi);
        // The lambda adapts this service's call shape to the shared loop in
        // SatirlariOkuCekirdekAsync.
        return await SatirlariOkuCekirdekAsync(evrak, teklifler,
            (cariKodu, adayCarisi, teklif) => servis.SatirlarAsync(cariKodu, teklif, adayCarisi, ct));
    }

    /// <summary>
    /// Builds one row request per quotation, carrying the document's cari and candidate flag; a
    /// null seri becomes empty.
    /// </summary>
    private static TeklifCagirmaIstegi AlinanSatirIstegi(string cariKodu, bool adayCarisi, TeklifCagirmaListItem teklif)
        => new TeklifCagirmaIstegi
        {
            CariKodu = cariKodu,
            EvrakSeri = teklif.EvrakSeri ?? "",
            EvrakSira = teklif.EvrakSira,
            AdayCarisi = adayCarisi
        };

    /// <summary>Alınan tekliflerin satırlarını evrağa yazmadan okur.</summary>
    public static async Task<TeklifCagirmaYuklemeSonucu> SatirlariOkuAsync(Evrak evrak, AlinanTeklifCagirmaService servis, IEnumerable<TeklifCagirmaListItem> teklifler, CancellationToken ct = default)
    {
        if (evrak is null || servis is null || teklifler is null)
            return new TeklifCagirmaYuklemeSonucu();
        // Mirror of the given-direction check: a document not in the received direction is refused
        // here.
        if (!AlinanTeklifYonu(evrak))
            return YonUyusmazligi(TeklifKarsilamaKurali.AlinanEvrakTipiIletisi);
        return await SatirlariOkuCekirdekAsync(evrak, teklifler,
            (cariKodu, adayCarisi, teklif) => servis.SatirlarAsync(AlinanSatirIstegi(cariKodu, adayCarisi, teklif), ct));
    }

    // Evrak yönüne göre yol seçimi.
    public static Task<TeklifCagirmaYuklemeSonucu> SatirlariOkuAsync(Evrak evrak, TeklifCagirmaService verilenTeklifServisi, AlinanTeklifCagirmaService alinanTeklifServisi, IEnumerable<TeklifCagirmaListItem> teklifler, CancellationToken ct = default)
        => AlinanTeklifYonu(evrak)
            ? SatirlariOkuAsync(evrak, alinanTeklifServisi, teklifler, ct)
            : SatirlariOkuAsync(evrak, verilenTeklifServisi, teklifler, ct);

    /// <summary>
    /// Received-direction counterpart of the read-then-add path.
    /// </summary>
    public static async Task<TeklifCagirmaYuklemeSonucu> SatirlariYukleAsync(Evrak evrak, AlinanTeklifCagirmaService servis, IEnumerable<TeklifCagirmaListItem> teklifler, CancellationToken ct = default)
    {
        TeklifCagirmaYuklemeSonucu sonuc = await SatirlariOkuAsync(evrak, servis, teklifler, ct);
        return SatirlariEkle(evrak, sonuc);
    }

    /// <summary>
    /// The direction choice is made inside SatirlariOkuAsync; a null service for the chosen
    /// direction gives an empty result here instead of the exception TekliflerAsync throws.
    /// </summary>
    public static async Task<TeklifCagirmaYuklemeSonucu> SatirlariYukleAsync(Evrak evrak, TeklifCagirmaService verilenTeklifServisi, AlinanTeklifCagirmaService alinanTeklifServisi, IEnumerable<TeklifCagirmaListItem> teklifler, CancellationToken ct = default)
    {
        TeklifCagirmaYuklemeSonucu sonuc = await SatirlariOkuAsync(evrak, verilenTeklifServisi, alinanTeklifServisi, teklifler, ct);
        return SatirlariEkle(evrak, sonuc);
    }

    /// <summary>
    /// Reads quotations one after another in input order and appends their rows in that order. A
    /// quotation that cannot be called or whose read fails adds an error and is skipped, while the
    /// rest still load.
    /// </summary>
    private static async Task<TeklifCagirmaYuklemeSonucu> SatirlariOkuCekirdekAsync(Evrak evrak, IEnumerable<TeklifCagirmaListItem> teklifler, Func<string, bool, TeklifCagirmaListItem, Task<TeklifCagirmaSonucu>> satirlariOku)
    {
        TeklifCagirmaYuklemeSonucu sonuc = new TeklifCagirmaYuklemeSonucu();
        // The cari code and candidate flag are read once and used for every quotation.
        string cariKodu = evrak.cari?.cari_kod ?? "";
        bool adayCarisi = evrak.AdayCariliMi;
        foreach (TeklifCagirmaListItem teklif in teklifler)
        {
            // Null items are skipped without any error entry.
            if (teklif is null) continue;
            // A quotation that cannot be called never reaches the service; its error reads as
            // "seri-sira: reason".
            if (!teklif.Cagrilabilir)
            {
                sonuc.Hatalar.Add($"{EvrakNo(teklif)}: {CagrilamamaNedeni(teklif)}");
                continue;
            }
            TeklifCagirmaSonucu okunan = await satirlariOku(cariKodu, adayCarisi, teklif);
            if (!okunan.Basarili)
            {
                // SatirHataMetni turns a known or empty server text into a localized one before it
                // goes into the template.
                sonuc.Hatalar.Add(string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.teklif_cagir_satir_okunamadi, EvrakNo(teklif), SatirHataMetni(okunan.HataMetni)));
                continue;
            }
            sonuc.OkunanSatirlar.AddRange(okunan.Satirlar);
        }

        // OkunanSatir comes from the gathered rows, so it counts rows rather than quotations.
        sonuc.OkunanSatir = sonuc.OkunanSatirlar.Count;
        return sonuc;
    }

    /// <summary>
    /// The collection initializer adds to the result's existing Hatalar list; a null message
    /// becomes an empty entry.
    /// </summary>
    private static TeklifCagirmaYuklemeSonucu YonUyusmazligi(string ileti)
        => new TeklifCagirmaYuklemeSonucu { Hatalar = { ileti ?? "" } };

    public static TeklifCagirmaYuklemeSonucu SatirlariEkle(Evrak evrak, TeklifCagirmaYuklemeSonucu okuma)
    {
        // A null read result becomes an empty one, so callers always get a non-null result.
        TeklifCagirmaYuklemeSonucu sonuc = okuma ?? new TeklifCagirmaYuklemeSonucu();
        // Without a document nothing is written and AlinanSatir keeps its current value.
        if (evrak is null)
            return sonuc;

        // The document reports how many rows it took; the gap to OkunanSatir shows up as
        // AtlananSatir, e.g. 5 read and 3 added gives 2 skipped.
        sonuc.AlinanSatir = sonuc.OkunanSatirlar.Count > 0
            ? evrak.TeklifSatirlariniEkle(sonuc.OkunanSatirlar)
            : 0;
        return sonuc;
    }

    /// <summary>
    /// Unlike HataIletisi, there is no generic heading here, because the text is inserted into a
    /// per-quotation template; empty text falls back to the data-source-unreachable message.
    /// </summary>
    private static string SatirHataMetni(string hataMetni)
    {
        string metin = (hataMetni ?? "").Trim();
        string bilinen = BilinenSunucuMetni(metin);
        if (bilinen.Length > 0) return bilinen;
        if (metin.Length != 0) return metin;
        return MikroLocalizationResource.web_veri_kaynagina_ulasilamadi;
    }
}
