/*
 * Runs a fixed sequence of pre-save checks on a document and returns an `EvrakKayitKarari`. Steps
 * that need the user's approval ask through the host; a refusal ends the chain at once with
 * `Vazgecildi`. The promotion step can also stop the chain with `Durduruldu`. Other checks do not
 * stop the chain: their failures are collected and the latest one becomes a `Reddedildi` result.
 * `EvrakKayitZinciriHostu` supplies the UI and data delegates, each with a default.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Promosyon;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Vergiler;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;
public static class EvrakKayitZinciri
{
    /// <summary>
    /// Evrak kayıt denetim zincirinin karar noktalarını koşturur: depolar arası, promosyon,
    /// virman farkı, sipariş/cari, üretim planı, risk, tutar, zorunlu alan, minimum fiyat,
    /// mühür; onay gerektiren adımlarda kullanıcıya sorulur, sonunda ikinci miktarı açıklamaya yazar.
    /// UI akışına özgü işler <paramref name="host"/>'tan geçer.
    /// </summary>
    public static async Task<EvrakKayitKarari> DenetleAsync(Evrak evrak, Parametreler p, EvrakKayitZinciriHostu host)
    {
        // A null host is replaced by the default one. Its `OnaySor` answers false, so any step
        // that needs approval ends the chain as `Vazgecildi`.
        if (evrak == null)
            throw new System.ArgumentNullException(nameof(evrak));
        if (p == null)
            throw new System.ArgumentNullException(nameof(p));
        host ??= new EvrakKayitZinciriHostu();

        // These hold the last failing check. For example, if both `Tutar` and `Muhur` fail, the
        // `Reddedildi` result carries the `Muhur` step and its message.
        EvrakDenetimSonucu sonHata = EvrakDenetimSonucu.Gecerli;
        EvrakKayitAdimi sonAdim = EvrakKayitAdimi.Yok;

        // Writes only when the result is not `Uygun`, so a passing check never clears an earlier
        // failure.
        static void SonucuTopla(EvrakDenetimSonucu sonuc, EvrakKayitAdimi adim, ref EvrakDenetimSonucu s, ref EvrakKayitAdimi a)
        {
            if (!sonuc.Uygun)
            {
                s = sonuc;
                a = adim;
            }
        }

        // Depolar arası kayıt: diğer cari/depo ile devam edilsin mi?
        EvrakDenetimSonucu onayi = EvrakKayitOnKosullari.DepolarArasiKarsilamaOnayi(evrak);
        // The question is asked only when `OnayGerekiyor` is set. A refusal returns before any
        // later check runs.
        if (onayi.OnayGerekiyor && !await host.OnaySor(onayi))
            return EvrakKayitKarari.Vazgecildi(EvrakKayitAdimi.Karsilama);

        // The whole promotion step is skipped unless the `PromosyonUygulayabilir` parameter is
        // true.
        if (p._GetParametre("PromosyonUygulayabilir")._GetBoolean)
        {
            EvrakDenetimSonucu promosyon = EvrakDenetimSonucu.Gecerli;
            // The evaluation runs inside the host's block and assigns `promosyon` through the
            // closure. If the block reports false, the chain stops with an empty message. The
            // default block just runs the delegate and returns true.
            bool blok = await host.PromosyonBlogu(async () =>
            {
                IReadOnlyList<PromosyonTanimi> promosyonlar = await host.PromosyonlariDegerlendir(evrak);
                // The commission percentage is read only when at least one promotion applies;
                // otherwise null is passed.
                double? halKomisyonYuzdesi = promosyonlar.Count > 0
                    ? await host.HalKomisyonuOku(evrak.cari.cari_kod)
                    : null;
                promosyon = EvrakKayitOnKosullari.PromosyonDenetimi(evrak, p, promosyonlar, halKomisyonYuzdesi);
            });
            if (!blok)
                return EvrakKayitKarari.Durduruldu(EvrakKayitAdimi.Promosyon, "");
            // An accepted approval lets the chain continue without looking at `Uygun`. Without an
            // approval request, a failing result stops the chain with its message.
            if (promosyon.OnayGerekiyor)
            {
                if (!await host.OnaySor(promosyon))
                    return EvrakKayitKarari.Vazgecildi(EvrakKayitAdimi.Promosyon);
            }
            else if (!promosyon.Uygun)
                return EvrakKayitKarari.Durduruldu(EvrakKayitAdimi.Promosyon, promosyon.HataMesaji);
        }

        EvrakDenetimSonucu virmanFarki = EvrakKayitOnKosullari.VirmanFarkiOnayi(evrak);
        if (virmanFarki.OnayGerekiyor && !await host.OnaySor(virmanFarki))
            return EvrakKayitKarari.Vazgecildi(EvrakKayitAdimi.VirmanFarki);

        // This check only records a failure, so the approvals that follow are still asked.
        SonucuTopla(
            EvrakKayitOnKosullari.SiparisVeCariDenetimleri(evrak, p),
            EvrakKayitAdimi.SiparisCari, ref sonHata, ref sonAdim);

        EvrakDenetimSonucu uretimPlanAsimi = EvrakKayitOnKosullari.UretimPlanAsimiOnayi(evrak);
        if (uretimPlanAsimi.OnayGerekiyor && !await host.OnaySor(uretimPlanAsimi))
            return EvrakKayitKarari.Vazgecildi(EvrakKayitAdimi.UretimPlanAsimi);

        // `RiskOncesi` is awaited before the scope opens. `Kapsamda` wraps the next five checks,
        // and its default simply invokes them.
        await host.RiskOncesi();
        await host.Kapsamda(async () =>
        {
            // Pending collections are passed as a delegate, so the host reads them only when
            // `RiskDenetimi` calls it.
            SonucuTopla(
                await EvrakVeriliOnKosullar.RiskDenetimi(
                    evrak, p, AppBase._doviz_cinsi_tanimlari, AppBase._ana_doviz_cinsi,
                    () => host.YapilacakTahsilatlariOku(evrak)),
                EvrakKayitAdimi.Risk, ref sonHata, ref sonAdim);
            SonucuTopla(
                EvrakKayitOnKosullari.TutarDenetimi(evrak, p, AppBase._doviz_cinsi_tanimlari),
                EvrakKayitAdimi.Tutar, ref sonHata, ref sonAdim);
            SonucuTopla(
                EvrakZorunluAlanDenetimi.Denetle(evrak, p),
                EvrakKayitAdimi.ZorunluAlan, ref sonHata, ref sonAdim);
            // The minimum price is looked up through the host for each stock code, tax pointer and
            // unit pointer that the check asks about.
            SonucuTopla(
                await EvrakVeriliOnKosullar.MinimumFiyatDenetimi(
                    evrak, p, AppBase._vergitanimlari,
                    (stokKodu, vergiPntr, birimPntr) => host.MinimumFiyatOku(evrak, stokKodu, vergiPntr, birimPntr, p)),
                EvrakKayitAdimi.MinimumFiyat, ref sonHata, ref sonAdim);
            SonucuTopla(
                EvrakKayitOnKosullari.MuhurDenetimi(evrak, p),
                EvrakKayitAdimi.Muhur, ref sonHata, ref sonAdim);
        });
        // The host's extra check runs after the scope has closed and is recorded under its own
        // step.
        SonucuTopla(
            host.EkDenetim(evrak),
            EvrakKayitAdimi.HostEkDenetimi, ref sonHata, ref sonAdim);

        // This step and the second-quantity write run even when a check has failed. They are
        // skipped only by the early `Vazgecildi` and `Durduruldu` returns.
        host.DenetimlerBitti(evrak);
        EvrakKayitHazirligi.Miktar2AciklamayaYaz(evrak, p);

        return sonHata.Uygun
            ? EvrakKayitKarari.Gecti()
            : EvrakKayitKarari.Reddedildi(sonAdim, sonHata.HataMesaji);
    }
}

// Kayıt zincirinin host kapısı: onay, blok ve veri okuma işleri buradan sağlanır.
public sealed class EvrakKayitZinciriHostu
{
    /// <summary>
    /// The default denies every approval.
    /// </summary>
    public Func<EvrakDenetimSonucu, Task<bool>> OnaySor
    { get; init; } = _ => Task.FromResult(false);

    public Func<Func<Task>, Task<bool>> PromosyonBlogu
    { get; init; } = async blok => { await blok(); return true; };

    public Func<Evrak, Task<IReadOnlyList<PromosyonTanimi>>> PromosyonlariDegerlendir
    { get; init; } = _ => Task.FromResult<IReadOnlyList<PromosyonTanimi>>(System.Array.Empty<PromosyonTanimi>());

    public Func<Task> RiskOncesi
    { get; init; } = () => Task.CompletedTask;

    public Func<Func<Task>, Task> Kapsamda
    { get; init; } = is_ => is_();

    public Func<Evrak, EvrakDenetimSonucu> EkDenetim
    { get; init; } = _ => EvrakDenetimSonucu.Gecerli;

    public Action<Evrak> DenetimlerBitti
    { get; init; } = _ => { };

    /// <summary>
    /// The default reads pending collections from the data service using the account code and the
    /// document's account-balance parameter.
    /// </summary>
    public Func<Evrak, Task<Core.CustomObservableCollection<CariYapilacakTahsilatlar>>> YapilacakTahsilatlariOku
    { get; init; } = evrak => IxmeTroDataServices.CariHesap.GetYapilacakTahsilatlarAsync(
        evrak.cari.cari_kod, evrak.Parametreler.CariBakiye, -1, -1, -1, false, "", false, "");

    // cari bayrağından hal komisyonu yüzdesi
    public Func<string, Task<double?>> HalKomisyonuOku
    { get; init; } = async cariKodu =>
        (await IxmeTroDataServices.CariBayrak.OkuAsync(cariKodu, enum_CariBayragi.HalKomisyonu))?.HalKomisyonYuzdesi;

    /// <summary>
    /// The default delegates to `MinimumSatisFiyatiOkuyucu.BulAsync` with the same arguments.
    /// </summary>
    public Func<Evrak, string, int, int, Parametreler, Task<Stoklar.FiyatListeleri.FiyatTanimlamasi>> MinimumFiyatOku
    { get; init; } = (evrak, stokKodu, vergiPntr, birimPntr, p) =>
        MinimumSatisFiyatiOkuyucu.BulAsync(evrak, stokKodu, vergiPntr, birimPntr, p);
}

/// <summary>
/// Kayıt zincirinin kararı: geçti, vazgeçildi (onay reddi), durduruldu
/// (promosyon kısa devresi) ya da bir denetimde reddedildi.
/// </summary>
public sealed class EvrakKayitKarari
{
    /// <summary>
    /// Construction goes only through the factories below. A null message becomes an empty string,
    /// so `Mesaj` is never null.
    /// </summary>
    private EvrakKayitKarari(EvrakKayitKararTuru tur, EvrakKayitAdimi adim, string mesaj)
    {
        Tur = tur;
        Adim = adim;
        Mesaj = mesaj ?? "";
    }

    public EvrakKayitKararTuru Tur { get; }
    public EvrakKayitAdimi Adim { get; }
    public string Mesaj { get; }

    /// <summary>
    /// True only for `Gecti`; cancelled, stopped and rejected decisions all block the save.
    /// </summary>
    public bool KayitYapilabilir => Tur == EvrakKayitKararTuru.Gecti;

    /// <summary>
    /// A passing decision carries no step (`Yok`) and an empty message.
    /// </summary>
    public static EvrakKayitKarari Gecti() => new(EvrakKayitKararTuru.Gecti, EvrakKayitAdimi.Yok, "");

    /// <summary>
    /// A cancellation keeps the step whose approval was refused, with no message.
    /// </summary>
    public static EvrakKayitKarari Vazgecildi(EvrakKayitAdimi adim) =>
        new(EvrakKayitKararTuru.Vazgecildi, adim, "");

    public static EvrakKayitKarari Durduruldu(EvrakKayitAdimi adim, string mesaj) =>
        new(EvrakKayitKararTuru.Durduruldu, adim, mesaj);

    public static EvrakKayitKarari Reddedildi(EvrakKayitAdimi adim, string mesaj) =>
        new(EvrakKayitKararTuru.Reddedildi, adim, mesaj);
}
