/*
 * Builds batch label data from the request's stock-movement rows, fills a template with it and
 * sends each filled label to an injected print delegate, counting printed, failed and skipped
 * labels and collecting warnings in a result object. CalistirAsync checks the template first, then
 * builds data either once per key group for the remaining type or once per row for the shipment
 * type. It then reads the batch barcode and quality-control code only when the template contains
 * those fields. Balances, barcodes and quality codes are kept in instance caches that each run
 * clears at its start. The file also holds static promotion helpers that sum earlier quantities in
 * pending documents, clamp a quantity to a ceiling, and describe the outcome of a promotion step.
 */
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Yazdirma;
namespace ZendeFen.Mikro.AppCore;
/// <summary>
/// Parti etiketi bastıran denetleyicinin çekirdeği: seçili satırlardan
/// (sevk ya da kalan tipinde) etiket verisi kurar, şablonu doldurur ve
/// bastırır (form/MessageBox/UI yok).
/// </summary>
public sealed class PartiEtiketiAkisi
{
    /// <summary>
    /// Its Var check is passed into template-path resolution and is also used to confirm that the
    /// resolved path exists before the template is read.
    /// </summary>
    private readonly IFiyatEtiketiFormKaynagi _form;
    private readonly Func<PartiAnahtari, CancellationToken, Task<PartiBakiyesi>> _bakiyeOku;
    private readonly Func<string, CancellationToken, Task<bool>> _bas;
    private readonly Func<PartiAnahtari, CancellationToken, Task<string>> _partiBarkoduOku;
    private readonly IFormatProvider _kultur;
    private readonly Func<DateTime> _saat;
    private readonly Func<string, CancellationToken, Task<string>> _kaliteKontrolKoduOku;
    /// <summary>
    /// Null is cached as well, so a balance that could not be read is not requested again for the
    /// same key within the run.
    /// </summary>
    private readonly Dictionary<PartiAnahtari, PartiBakiyesi?> _bakiyeler = new();
    /// <summary>
    /// The key leaves out the depot number, so rows of the same stock, batch and lot in different
    /// depots share one barcode read.
    /// </summary>
    private readonly Dictionary<(string StokKodu, string PartiKodu, int LotNo), string> _barkodlar = new();
    /// <summary>
    /// Ordinal comparison means stock codes that differ only in letter case are cached and read
    /// separately.
    /// </summary>
    private readonly Dictionary<string, string> _kaliteKontrolKodlari = new(StringComparer.Ordinal);
    /// <param name="form">Şablon erişimi (genelde asıl formun kendisi).</param>
    /// <param name="bakiyeOku">Bir parti anahtarının bakiyesini okuyan
    /// erişim; bakiye okunamazsa null döner. Kalan tipinde her grup için,
    /// sevk tipinde yalnız şablonda kalan miktar alanı varsa çağrılır.</param>
    /// <param name="bas">Hazırlanan etiketi bastıran kanal imzası; false
    /// dönerse etiket basılamayan sayılır, başarı sayacı artmaz.</param>
    /// <param name="partiBarkoduOku">Bir parti anahtarının parti barkodunu
    /// okuyan erişim; verilmezse asıl işletmenin barkod tablosundan okunur.</param>
    /// <param name="kaliteKontrolKoduOku">Stok kartının kalite kontrol kodunu
    /// okuyan erişim; verilmezse asıl işletmenin stok kartından okunur.</param>
    public PartiEtiketiAkisi(
        IFiyatEtiketiFormKaynagi form,
        Func<PartiAnahtari, CancellationToken, Task<PartiBakiyesi?>> bakiyeOku,
        Func<string, CancellationToken, Task<bool>> bas,
        Func<PartiAnahtari, CancellationToken, Task<string>>? partiBarkoduOku = null,
        IFormatProvider? kultur = null,
        Func<DateTime>? saat = null,
        Func<string, CancellationToken, Task<string>>? kaliteKontrolKoduOku = null)
    {
        // Only the template source, balance reader and print delegate are required. The other
        // dependencies fall back to defaults.
        _form = form ?? throw new ArgumentNullException(nameof(form));
        _bakiyeOku = bakiyeOku ?? throw new ArgumentNullException(nameof(bakiyeOku));
        _bas = bas ?? throw new ArgumentNullException(nameof(bas));
        // The default reader passes only stock, batch and lot to the shared barcode service. The
        // depot in the key is ignored.
        _partiBarkoduOku = partiBarkoduOku
            ?? ((a, ct) => IxmeTroDataServices.Barkod.PartiBarkoduAsync(a.StokKodu, a.PartiKodu, a.LotNo, ct));
        // The culture formats numbers in the filled template and in the amount shown in the
        // no-remaining warning.
        _kultur = kultur ?? System.Globalization.CultureInfo.CurrentCulture;
        // The clock is read once per label when its common fields are built, so labels in one run
        // can carry different print times.
        _saat = saat ?? (() => DateTime.Now);
        _kaliteKontrolKoduOku = kaliteKontrolKoduOku
            ?? ((stokKodu, ct) => IxmeTroDataServices.Stok.KaliteKontrolKoduAsync(stokKodu, ct));
    }
    public async Task<PartiEtiketiSonucu> CalistirAsync(PartiEtiketiIstegi? istek, CancellationToken ct = default)
    {
        // A null request is treated as a new, default request instead of throwing.
        istek ??= new PartiEtiketiIstegi();
        var sonuc = new PartiEtiketiSonucu();
        // Clearing here keeps values read in an earlier run from leaking into this one, so changed
        // balances or barcodes are read fresh.
        _bakiyeler.Clear();
        _barkodlar.Clear();
        _kaliteKontrolKodlari.Clear();

        if (string.IsNullOrWhiteSpace(istek.SablonAdi))
        {
            sonuc.Uyarilar.Add(MikroLocalizationResource.evrakgirisi_parti_etiketi_sablon_yok);
            return sonuc;
        }
        // The path depends on both the template name and the label type. _form.Var is handed in so
        // resolution can test candidate files.
        var sablonYolu = PartiEtiketiKurali.SablonDosyasi(istek.SablonAdi, istek.Tur, _form.Var);
        if (!_form.Var(sablonYolu))
        {
            sonuc.Uyarilar.Add(string.Format(MikroLocalizationResource.evrakgirisi_parti_etiketi_sablon_bulunamadi, sablonYolu));
            return sonuc;
        }
        var sablon = await _form.OkuAsync(sablonYolu, istek.TextEncoder, ct);
        // Any type other than Kalan takes the shipment path.
        var veriler = istek.Tur == PartiEtiketiTuru.Kalan
            ? await KalanEtiketleriAsync(istek, sablon, sonuc, ct)
            : await SevkEtiketleriAsync(istek, sablon, ct);
        if (veriler.Count == 0)
        {
            // The generic no-rows warning is added only when nothing was skipped. For example, two
            // groups with unreadable balances give Atlanan 2 and two specific warnings, but no
            // no-rows warning.
            if (sonuc.Atlanan == 0)
            {
                sonuc.Uyarilar.Add(MikroLocalizationResource.evrakgirisi_parti_etiketi_satir_yok);
            }
            return sonuc;
        }

        foreach (var veri in veriler)
        {
            // A cancellation throws before the next label, so the counts for labels already
            // printed are not returned.
            ct.ThrowIfCancellationRequested();
            // A barcode is looked up only when the data has none and the template uses the field,
            // which avoids a read per label for templates without it.
            if (string.IsNullOrEmpty(veri.PartiBarkodu) && PartiEtiketiKurali.AlanVar(sablon, "[parti_barkodu"))
            {
                veri.PartiBarkodu = await PartiBarkoduAsync(
                    new PartiAnahtari(veri.StokKodu, veri.PartiKodu, veri.LotNo, veri.DepoNo),
                    ct);
            }
            // Unlike the barcode, any existing quality-control code on the data is overwritten
            // whenever the template uses the field.
            if (PartiEtiketiKurali.AlanVar(sablon, "[kalite_kontrol_kodu"))
            {
                veri.KaliteKontrolKodu = await KaliteKontrolKoduAsync(veri.StokKodu, ct);
            }
            var hazir = PartiEtiketiKurali.Doldur(sablon, veri, _kultur);
            // A failed print does not stop the loop. The label is counted as failed and named in a
            // warning as "stock / batch".
            if (await _bas(hazir, ct))
            {
                sonuc.Basilan++;
            }
            else
            {
                sonuc.Basilamayan++;
                sonuc.Uyarilar.Add(string.Format(
                    MikroLocalizationResource.evrakgirisi_parti_etiketi_basilamadi,
                    veri.StokKodu + " / " + veri.PartiKodu));
            }
        }
        return sonuc;
    }
    /// <summary>
    /// Sevk etiketlerini stok hareketlerinden kurar.
    /// </summary>
    private async Task<List<PartiEtiketiVerisi>> SevkEtiketleriAsync(
        PartiEtiketiIstegi istek, string sablon, CancellationToken ct)
    {
        var liste = new List<PartiEtiketiVerisi>();
        // This is checked once per template, so balances are read only when the template actually
        // shows a remaining amount.
        var kalanIsteniyor = PartiEtiketiKurali.AlanVar(sablon, "[kalan_miktar");
        foreach (var satir in PartiEtiketiKurali.SevkSatirlari(istek.Satirlar))
        {
            var anahtar = PartiEtiketiKurali.Anahtar(satir);
            var hazir = Temel(istek, satir, anahtar, PartiEtiketiTuru.Sevk);
            // Both amounts are the row's own quantity. KalanMiktar keeps its default when the
            // field is absent or the balance is null.
            hazir.Miktar = satir.sth_miktar;
            hazir.SevkMiktari = satir.sth_miktar;
            if (kalanIsteniyor)
            {
                var bakiye = await BakiyeAsync(anahtar, ct);
                if (bakiye != null)
                {
                    // The document total covers every request row with the same key, not just this
                    // row, so two rows of one lot print the same remaining amount.
                    hazir.KalanMiktar = PartiEtiketiKurali.Kalan(
                        bakiye.Miktar,
                        PartiEtiketiKurali.BelgeToplami(istek.Satirlar, anahtar),
                        bakiye.BelgeIcinde);
                }
            }
            liste.Add(hazir);
        }
        return liste;
    }
    /// <summary>
    /// Kalan etiketlerini, aynı parti/lot'a düşen satırların sevk
    /// miktarları zaten düşülerek kurar.
    /// </summary>
    private async Task<List<PartiEtiketiVerisi>> KalanEtiketleriAsync(
        PartiEtiketiIstegi istek, string sablon, PartiEtiketiSonucu sonuc, CancellationToken ct)
    {
        var liste = new List<PartiEtiketiVerisi>();
        // Each group yields at most one label.
        foreach (var grup in PartiEtiketiKurali.KalanGruplari(istek.Satirlar))
        {
            var anahtar = grup.Anahtar;
            var bakiye = await BakiyeAsync(anahtar, ct);
            // A group with no readable balance is skipped and counted, and a warning names its
            // stock and batch.
            if (bakiye == null)
            {
                sonuc.Atlanan++;
                sonuc.Uyarilar.Add(string.Format(
                    MikroLocalizationResource.evrakgirisi_parti_kalan_okunamadi,
                    anahtar.StokKodu, anahtar.PartiKodu));
                continue;
            }
            var kalan = PartiEtiketiKurali.Kalan(bakiye.Miktar, grup.BelgeToplami, bakiye.BelgeIcinde);
            // A group whose remaining amount KalanBasilir rejects is skipped, and the warning
            // shows the amount formatted with the run's culture.
            if (!PartiEtiketiKurali.KalanBasilir(kalan))
            {
                sonuc.Atlanan++;
                sonuc.Uyarilar.Add(string.Format(
                    MikroLocalizationResource.evrakgirisi_parti_kalan_yok,
                    anahtar.StokKodu, anahtar.PartiKodu, PartiEtiketiKurali.MiktarMetni(kalan, _kultur)));
                continue;
            }
            // The group's first row supplies the descriptive fields, such as the stock name and
            // unit.
            var hazir = Temel(istek, grup.IlkSatir, anahtar, PartiEtiketiTuru.Kalan);
            hazir.Miktar = kalan;
            // Here the printed quantity equals the remaining amount, while the shipped amount is
            // the group's document total.
            hazir.SevkMiktari = grup.BelgeToplami;
            hazir.KalanMiktar = kalan;
            liste.Add(hazir);
        }
        return liste;
    }
    /// <summary>
    /// Satırdan ortak etiket alanlarını kurar (sevk ve kalan tipinde
    /// paylaşılan kısım: evrak başlığı, cari, depo, seçimdeki sipariş
    /// açıklaması, basım zamanı).
    /// </summary>
    private PartiEtiketiVerisi Temel(PartiEtiketiIstegi istek, STOK_HAREKETLERI satir, PartiAnahtari anahtar, PartiEtiketiTuru tur)
    {
        var hazir = new PartiEtiketiVerisi
        {
            Tur = tur,
            TurAdi = tur == PartiEtiketiTuru.Kalan
                ? MikroLocalizationResource.evrakgirisi_parti_etiketi_tur_kalan
                : MikroLocalizationResource.evrakgirisi_parti_etiketi_tur_sevk,
            StokKodu = anahtar.StokKodu,
            StokIsmi = satir.sto_isim ?? "",
            PartiKodu = anahtar.PartiKodu,
            LotNo = anahtar.LotNo,
            Birim = satir.sto_birim1_ad ?? "",
            EvrakSeri = istek.EvrakSeri ?? "",
            EvrakSira = istek.EvrakSira,
            EvrakTarihi = istek.EvrakTarihi,
            CariKodu = istek.CariKodu ?? "",
            CariUnvani = istek.CariUnvani ?? "",
            DepoNo = anahtar.DepoNo,
            DepoAdi = istek.DepoAdlari != null && istek.DepoAdlari.TryGetValue(anahtar.DepoNo, out var depoAdi) ? depoAdi ?? "" : "",
            BasimZamani = _saat(),
            SevkIlcesi = istek.SevkIlcesi ?? "",
            SevkIli = istek.SevkIli ?? "",
            SiparisAciklamasi = SiparisAciklamasiBul(istek, satir)
        };
        return hazir;
    }
    /// <summary>
    /// Satırdaki stok evrağı ID'si seçimdeki sipariş açıklamaları
    /// sözlüğünde aranır; verilmemişse ya da eşleşme yoksa boş döner.
    /// </summary>
    private static string SiparisAciklamasiBul(PartiEtiketiIstegi istek, STOK_HAREKETLERI? satir)
    {
        var aciklamalar = istek.SiparisAciklamalari;
        // Without a description map or a row there is nothing to match, so the text is empty.
        if (aciklamalar == null || satir == null)
        {
            return "";
        }
        // The order id is tried before the branch-order id. An id equal to Guid.Empty is not
        // looked up, and a null description becomes empty.
        if (satir.sth_sip_uid != Guid.Empty && aciklamalar.TryGetValue(satir.sth_sip_uid, out var aciklama))
        {
            return aciklama ?? "";
        }
        if (satir.sth_subesip_uid != Guid.Empty && aciklamalar.TryGetValue(satir.sth_subesip_uid, out var otomatik))
        {
            return otomatik ?? "";
        }
        return "";
    }
    /// <summary>
    /// Bakiyeyi önbellekten ya da erişimden okur; erişim hata verirse ya
    /// da bakiye bulunamazsa null döner.
    /// </summary>
    private async Task<PartiBakiyesi?> BakiyeAsync(PartiAnahtari anahtar, CancellationToken ct)
    {
        // A cached null counts as a hit, so a failed read returns null again without calling the
        // reader.
        if (_bakiyeler.TryGetValue(anahtar, out var onbellek))
        {
            return onbellek;
        }
        PartiBakiyesi? bakiye;
        try
        {
            // Reader errors other than cancellation turn into null, so the label is skipped on the
            // remaining path or printed without a remaining amount on the shipment path.
            // Cancellation still propagates.
            bakiye = await _bakiyeOku(anahtar, ct);
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            bakiye = null;
        }
        _bakiyeler[anahtar] = bakiye;
        return bakiye;
    }
    /// <summary>
    /// Parti barkodunu önbellekten ya da okuyucudan alır.
    /// </summary>
    private async Task<string> PartiBarkoduAsync(PartiAnahtari anahtar, CancellationToken ct)
    {
        // The depot is dropped from the cache key, matching the default reader, which does not use
        // it.
        var deger = (anahtar.StokKodu, anahtar.PartiKodu, anahtar.LotNo);
        if (_barkodlar.TryGetValue(deger, out var onbellek))
        {
            return onbellek;
        }
        string barkod;
        try
        {
            // A null result and any non-cancellation error both become an empty string, which the
            // whitespace check below replaces.
            barkod = await _partiBarkoduOku(anahtar, ct) ?? "";
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            barkod = "";
        }
        if (string.IsNullOrWhiteSpace(barkod))
        {
            // Barkod bulunamazsa parti kodu yazdırılır.
            barkod = anahtar.PartiKodu;
        }
        // The fallback batch code is cached too, so a failed or empty read is not retried for the
        // same lot in this run.
        _barkodlar[deger] = barkod;
        return barkod;
    }
    /// <summary>
    /// Stok kartının kalite kontrol kodunu önbellekten ya da okuyucudan alır.
    /// </summary>
    private async Task<string> KaliteKontrolKoduAsync(string stokKodu, CancellationToken ct)
    {
        // A null stock code is normalised to an empty string, both as the cache key and as the
        // value passed to the reader.
        var anahtar = stokKodu ?? "";
        if (_kaliteKontrolKodlari.TryGetValue(anahtar, out var onbellek))
        {
            return onbellek;
        }
        string kod;
        try
        {
            kod = await _kaliteKontrolKoduOku(anahtar, ct) ?? "";
        }
        catch (Exception ex) when (ex is not OperationCanceledException)
        {
            kod = "";
        }
        // Empty results and read errors are cached as empty strings, so each stock code is read at
        // most once per run.
        _kaliteKontrolKodlari[anahtar] = kod;
        return kod;
    }
}
/// <summary>
/// Kapsamdaki bekleyen evrakların aynı promosyon koduna bağlı sipariş ve
/// satış satırı miktarlarını toplar.
/// </summary>
public static class PromosyonOncekiMiktar
{
    /// <summary>
    /// A null document list or predicate gives 0, and null documents are skipped. The two type
    /// checks are independent, so a document matching both adds both its order and its movement
    /// quantities. For example, order lines of 3 and 2 plus a sales movement of 4 with the same
    /// code give 9.
    /// </summary>
    public static double Topla(
        IEnumerable<ZendeFen.Mikro.Evraklar.Evrak>? bekleyenEvraklar,
        string promosyonKodu,
        Func<ZendeFen.Mikro.Evraklar.Evrak, bool> kapsamda)
    {
        if (bekleyenEvraklar == null || kapsamda == null)
        {
            return 0;
        }
        var toplam = 0d;
        foreach (var evrak in bekleyenEvraklar)
        {
            if (evrak == null || !kapsamda(evrak))
            {
                continue;
            }
            if (ZendeFen.Mikro.Evraklar.EvrakTipiKimligi.AlinanSiparisAilesiMi(evrak.evraktipi))
            {
                foreach (var s in evrak.GetSiparisler())
                {
                    if (s.mf_promosyon_kodu == promosyonKodu)
                    {
                        toplam += s.sip_miktar;
                    }
                }
            }
            if (ZendeFen.Mikro.Evraklar.EvrakTipiKimligi.SatisBelgesiMi(evrak.evraktipi))
            {
                foreach (var h in evrak.GetStokHareketleri())
                {
                    if (h.mf_promosyon_kodu == promosyonKodu)
                    {
                        toplam += h.sth_miktar;
                    }
                }
            }
        }
        return toplam;
    }

    /// <summary>
    /// Bekleyen evrakları ilk çağrıda bir kez okuyup sonraki çağrılarda
    /// aynı sonucu döndüren bir okuyucu kurar.
    /// </summary>
    public static Func<IEnumerable<ZendeFen.Mikro.Evraklar.Evrak>> BirKezOku(
        Func<IEnumerable<ZendeFen.Mikro.Evraklar.Evrak>> oku)
    {
        IEnumerable<ZendeFen.Mikro.Evraklar.Evrak>? onbellek = null;
        // Only a non-null result is remembered. If oku returns null, it is called again on the
        // next use. The stored sequence is returned as is, so a lazy sequence is re-enumerated by
        // each caller.
        return () => onbellek ?? (onbellek = oku());
    }
}

/// <summary>
/// Promosyon miktarını, sunucu sayacı ile bekleyen evraklardaki önceki
/// miktarların toplamı tavanı aşmayacak biçimde kırpar.
/// </summary>
public static class PromosyonTavani
{
    /// <summary>
    /// The earlier amount is the server counter plus the pending sum. For example, with ceiling 10,
    /// counter 4 and pending 3, the earlier amount is 7, so a request of 5 becomes 3. With an
    /// earlier amount of 12 it would be -2, which is raised to 0.
    /// </summary>
    public static double Kirp(
        double miktar,
        double sunucuSayaci,
        double tavan,
        Func<IEnumerable<ZendeFen.Mikro.Evraklar.Evrak>>? bekleyenleriOku,
        string promosyonKodu,
        Func<ZendeFen.Mikro.Evraklar.Evrak, bool> kapsamda)
    {
        var oncekiMiktar = sunucuSayaci;
        try
        {
            // A null reader passes null to Topla, which adds nothing. If the reader or the summing
            // throws, the pending part is dropped.
            oncekiMiktar += PromosyonOncekiMiktar.Topla(bekleyenleriOku?.Invoke(), promosyonKodu, kapsamda);
        }
        catch (Exception)
        {
            // Bekleyen evraklar okunamazsa yalnız sunucu sayacı kullanılır.
        }
        // A ceiling of zero or less disables clamping, so the quantity is returned unchanged, even
        // if it is negative.
        if (tavan > 0)
        {
            if (miktar + oncekiMiktar > tavan)
            {
                miktar = tavan - oncekiMiktar;
            }
            if (miktar < 0)
            {
                miktar = 0;
            }
        }
        return miktar;
    }
}

/// <summary>
/// Promosyon uygulama adımının sonucu: ya uygulandı ya da kullanıcının
/// stok seçmesi bekleniyor.
/// </summary>
public sealed class PromosyonUygulamaAdimi
{
    /// <summary>
    /// The constructor is private, so instances come only from StokSecimiGerekli or the Uygulandi
    /// property.
    /// </summary>
    private PromosyonUygulamaAdimi(
        bool stokSecimiBekliyor,
        string? promosyonKodu,
        string[]? stoklar,
        double toplamMiktar,
        Dictionary<string, ZendeFen.Mikro.Stoklar.Stok>? kartlar)
    {
        StokSecimiBekliyor = stokSecimiBekliyor;
        // Null inputs are replaced with empty values, so callers never see a null code, array or
        // dictionary.
        PromosyonKodu = promosyonKodu ?? "";
        Stoklar = stoklar ?? Array.Empty<string>();
        ToplamMiktar = toplamMiktar;
        Kartlar = kartlar ?? new Dictionary<string, ZendeFen.Mikro.Stoklar.Stok>();
    }

    public static PromosyonUygulamaAdimi StokSecimiGerekli(
        string? promosyonKodu,
        string[]? stoklar,
        double toplamMiktar,
        Dictionary<string, ZendeFen.Mikro.Stoklar.Stok>? kartlar)
    {
        return new PromosyonUygulamaAdimi(true, promosyonKodu, stoklar, toplamMiktar,
            kartlar ?? new Dictionary<string, ZendeFen.Mikro.Stoklar.Stok>());
    }

    public bool StokSecimiBekliyor { get; }
    public string PromosyonKodu { get; }
    public string[] Stoklar { get; }
    public double ToplamMiktar { get; }
    public Dictionary<string, ZendeFen.Mikro.Stoklar.Stok> Kartlar { get; }

    /// <summary>
    /// This is created once and the same instance is returned on every access, with no stock
    /// selection pending and an empty stock list.
    /// </summary>
    public static PromosyonUygulamaAdimi Uygulandi { get; } = new PromosyonUygulamaAdimi(
        false, "", Array.Empty<string>(), 0d, new Dictionary<string, ZendeFen.Mikro.Stoklar.Stok>());
}
