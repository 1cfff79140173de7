using System;
using System.Globalization;
using System.Threading.Tasks;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Teklif;
using CariDomain = ZendeFen.Mikro.CariHesaplar.Cari;
using Okuma = ZendeFen.Mikro.CariHesaplar.CariOkumaKurali;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Alınan teklif karşılaştırmasındaki bir satırdan sipariş taslağı hazırlamanın ortak akışı: kapı, satır uygunluğu,
/// cari okuma/denetim/uygulama ve teklif satırlarının taslağa yüklenmesi.
/// </summary>
public static class AlinanTeklifSiparisKisaYolu
{
    /// <summary>Verilen sipariş ana menü parametresi.</summary>
    public const string VerilenSiparisMenuParametresi = "Goster_AnaMenu_Verilen_Siparis";

    /// <summary>Evrak girişi ana menü parametresi.</summary>
    public const string EvrakGirisiMenuParametresi = "Goster_AnaMenu_EvrakGirisi";

    /// <summary>Ziyaret dışı sipariş girişine izin veren parametre.</summary>
    public const string ZiyaretDisiParametresi = "VerilenSiparisZiyaretDisiGirebilir";

    /// <summary>Kısa yol kapısı; geçerli sürümle değerlendirilir.</summary>
    public static bool KapiAcik(Parametreler? parametreler)
        => KapiAcik(parametreler, AppBase.MikroVersiyonu);

    /// <summary>
    /// Sürüm parametreli eş: alınan teklif çağırma kullanılabilir olmalı ve iki menü bayrağı açık olmalıdır.
    /// </summary>
    public static bool KapiAcik(Parametreler? parametreler, int mikroVersiyonu)
        => parametreler != null
           && AlinanTeklifCagirmaDurum.Kullanilabilir(parametreler, mikroVersiyonu)
           && Mikro.Menu.MenuKurucu.Bayrak(parametreler, VerilenSiparisMenuParametresi)
           && Mikro.Menu.MenuKurucu.Bayrak(parametreler, EvrakGirisiMenuParametresi);

    /// <summary>Ziyaret dışı giriş bayrağı açık değilse (ya da parametre yoksa) ziyaret gerekir.</summary>
    public static bool ZiyaretGerekir(Parametreler? parametreler)
        => parametreler == null || !Mikro.Menu.MenuKurucu.Bayrak(parametreler, ZiyaretDisiParametresi);

    /// <summary>Aday satır siparişe çevrilebilir mi: onaylı, dövizsiz, kodları dolu ürün satırı.</summary>
    public static bool SatirCevrilebilirMi(AlinanTeklifKarsilastirmaSatiri? satir)
        => satir != null
           && satir.TeklifGuid != Guid.Empty
           && !satir.AdayCariMi
           && satir.HareketTipi == 0
           && (satir.HareketKodu ?? "").Trim().Length > 0
           && (satir.CariKodu ?? "").Trim().Length > 0
           && (satir.TeklifKodu ?? "").Trim().Length > 0
           && satir.SiraNo > 0
           && satir.Durum == AlinanTeklifSatirDurumu.Onayli
           && !satir.DovizliMi
           && satir.Miktar > 0.0001;

    /// <summary>Teklif çağırma yüklemesine verilecek tek kayıtlık seçim.</summary>
    public static TeklifCagirmaListItem TeklifSecimi(AlinanTeklifKarsilastirmaSatiri? satir)
        => satir == null
            ? new TeklifCagirmaListItem()
            : new TeklifCagirmaListItem
            {
                EvrakSeri = satir.TeklifKodu ?? "",
                EvrakSira = satir.SiraNo,
                EvrakTarihi = satir.Tarih,
                CariKodu = satir.CariKodu ?? "",
                CariUnvan = satir.CariUnvan ?? "",
                DovizCinsi = satir.DovizCinsi,
            };

    /// <summary>Sipariş hazırlama düğmesi etiketi.</summary>
    public static string DugmeMetni => MikroLocalizationResource.alinan_teklif_siparis_cevir;

    /// <summary>Kapı kapalıyken gösterilen ileti.</summary>
    public static string KapaliIletisi => MikroLocalizationResource.alinan_teklif_siparis_kapali;

    /// <summary>Taslak varken gösterilen uyarı.</summary>
    public static string TaslakVarIletisi => MikroLocalizationResource.alinan_teklif_siparis_taslak_var;

    /// <summary>Hazırlamadan önce gösterilen onay sorusu (karşılaştırma satırından adaylı).</summary>
    public static string Soru(AlinanTeklifKarsilastirmaSatiri? satir)
        => string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_siparis_sorusu,
            satir?.TeklifNo ?? "", AlinanTeklifRaporuEkranAkisi.KodluAd(satir?.CariKodu, satir?.CariUnvan));

    /// <summary>
    /// Hazırlık engeli: evrak alınan tekliften karşılanmıyorsa ya da carisi satırın carisinden farklıysa ileti,
    /// aksi hâlde boş.
    /// </summary>
    public static string HazirlikEngeli(Evraklar.Evrak? evrak, AlinanTeklifKarsilastirmaSatiri? satir)
        => evrak == null || evrak.KarsilamaKaynagiTipi != Evraklar.enum_KarsilamaKaynagi.AlinanTeklif
            ? Evraklar.TeklifKarsilamaKurali.AlinanEvrakTipiIletisi
            : string.Equals(evrak.cari?.cari_kod ?? "", satir?.CariKodu ?? "", StringComparison.Ordinal) ? ""
            : Evraklar.TeklifKarsilamaKurali.BaskaCariIletisi;

    /// <summary>Kısa yolun tam akışı; gerçek cari okuma, kapı, uygulama ve teklif servisleriyle çalışır.</summary>
    public static Task<AlinanTeklifSiparisHazirligi> HazirlaAsync(Evraklar.Evrak? evrak, AlinanTeklifKarsilastirmaSatiri? satir,
        Parametreler parametreler, System.Threading.CancellationToken ct = default)
        => HazirlaAsync(evrak, satir, parametreler,
            kod => IxmeTroDataServices.CariHesap.GetByKodWithFiyatAsync(kod, Okuma.AdresTemsilciyeGoreMi(parametreler),
                Okuma.TemsilciKodu(parametreler), ct),
            (e, c) => EvrakCariKapisi.DenetleAsync(e, c, parametreler),
            (e, c) => EvrakCariUygulayici.UygulaAsync(e, c, parametreler),
            IxmeTroDataServices.TeklifCagirma,
            IxmeTroDataServices.AlinanTeklifCagirma,
            ct);

    /// <summary>
    /// Okuma/kapı/uygulama/yükleme zinciri enjekte edilerek kurgulanır: cari okunur ve denetlenir, seri ve cari
    /// uygulanır, hazırlık engeli yoksa seçili teklif satırı taslağa yüklenir.
    /// </summary>
    public static async Task<AlinanTeklifSiparisHazirligi> HazirlaAsync(Evraklar.Evrak? evrak,
        AlinanTeklifKarsilastirmaSatiri? satir, Parametreler parametreler,
        Func<string, Task<CariDomain?>> cariOku,
        Func<Evraklar.Evrak, CariDomain, Task<EvrakCariKapisiSonucu>> cariKapisi,
        Func<Evraklar.Evrak, CariDomain, Task> cariUygula,
        Services.TeklifCagirmaService verilenTeklifServisi,
        Services.AlinanTeklifCagirmaService alinanTeklifServisi,
        System.Threading.CancellationToken ct = default)
    {
        // The eligibility check is repeated here so a stale UI state cannot start reading the
        // account; it also confirms CariKodu is non-empty for the null-forgiving use below.
        if (evrak == null || !SatirCevrilebilirMi(satir))
            return AlinanTeklifSiparisHazirligi.Engelli(MikroLocalizationResource.teklif_cagir_satir_yok);

        // The account is read again by code rather than taken from the comparison line, so the
        // gate and the apply step see current account data.
        var asilCari = await cariOku(satir!.CariKodu!);
        if (!CariHesaplar.CariOkumaSonucu.Gecerli(asilCari))
            return AlinanTeklifSiparisHazirligi.Engelli(MikroLocalizationResource.genel_cari_okunamadi);

        // The gate has to run before the series and the account are applied; a blocked result
        // leaves the document unchanged.
        var kapi = await cariKapisi(evrak, asilCari!);
        // A flag-read failure gets its own general message, which keeps it apart from a rule
        // refusal.
        if (kapi.Durum == EvrakCariKapisiDurumu.BayrakOkunamadi)
            return AlinanTeklifSiparisHazirligi.Engelli(MikroLocalizationResource.genel_bilgiler_cekilemedi);
        if (!kapi.GectiMi)
            return AlinanTeklifSiparisHazirligi.Engelli(EnumUtility.EnumToLocalizedString(kapi.Sebep) ?? "");
        // The series is applied before the account so the document carries the series the gate
        // chose.
        EvrakCariKapisi.SeriyiUygula(evrak, kapi, parametreler);
        await cariUygula(evrak, asilCari!);

        // This check runs only after the account has been applied, so a mismatch means the applied
        // account differs from the quote's supplier; the document may already have been changed by
        // then.
        var hazirlikEngeli = HazirlikEngeli(evrak, satir);
        if (hazirlikEngeli.Length > 0) return AlinanTeklifSiparisHazirligi.Engelli(hazirlikEngeli);

        // Exactly one quotation line is sent, and any load errors come back in the result rather
        // than as an exception.
        var yukleme = await TeklifCagirmaAkisi.SatirlariYukleAsync(evrak, verilenTeklifServisi, alinanTeklifServisi,
            new[] { TeklifSecimi(satir!) }, ct);
        return new AlinanTeklifSiparisHazirligi { Yukleme = yukleme };
    }
}

/// <summary>
/// Sipariş hazırlamanın UI'a dönen sonucu (<c>AlinanTeklifSiparisKisaYolu.HazirlaAsync</c>): engel ve yükleme raporu.
/// </summary>
public sealed class AlinanTeklifSiparisHazirligi
{
    /// <summary>
    /// Never null: the setter turns null into empty, so the "" comparisons below are reliable.
    /// </summary>
    private string _engel = "";

    /// <summary>
    /// Starts as an empty result, so Acilabilir and HataVar can read counts without null checks.
    /// </summary>
    private TeklifCagirmaYuklemeSonucu _yukleme = new TeklifCagirmaYuklemeSonucu();

    /// <summary>Dolu ise yükleme hiç denenmemiştir.</summary>
    public string Engel
    {
        get => _engel;
        internal set => _engel = value ?? "";
    }

    public TeklifCagirmaYuklemeSonucu Yukleme
    {
        get => _yukleme;
        internal set => _yukleme = value ?? new TeklifCagirmaYuklemeSonucu();
    }

    /// <summary>En az bir satır taslağa yazıldı.</summary>
    public bool Acilabilir => Engel == "" && Yukleme.AlinanSatir > 0;

    /// <summary>Kullanıcıya bildirilmesi gereken engel veya hata var mı.</summary>
    public bool HataVar => Engel != "" || Yukleme.Hatalar.Count > 0;

    /// <summary>Durum şeridinde gösterilecek sonuç özeti.</summary>
    public string Ileti() => Engel != "" ? Engel : Yukleme.Ileti();

    /// <summary>Engelli sonuç; boş iletide genel hata iletisi kullanılır.</summary>
    internal static AlinanTeklifSiparisHazirligi Engelli(string ileti)
        => new AlinanTeklifSiparisHazirligi { Engel = string.IsNullOrWhiteSpace(ileti) ? MikroLocalizationResource.genel_bir_hata_olustu : ileti! };
}
