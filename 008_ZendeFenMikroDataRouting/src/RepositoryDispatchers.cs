/*
 * Implements each repository interface by handing every call to a shared IRepositoryRouter instead
 * of reaching data itself. Every dispatcher holds one router, received through its constructor,
 * and each routed method calls CalistirAsync with the interface as the first type argument and the
 * method's return type as the second. It passes two things: a lambda that repeats the same call,
 * with the same arguments and cancellation token, on the interface instance it is handed, and a
 * literal "Interface.Method" label. Two methods, TanimKaydetAsync and KaydetAsync, do not route;
 * they throw instead. Their messages point callers to the SQL (Windows) path.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Bankalar;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.Kasalar;
using ZendeFen.Mikro.Rapor.TemsilciGunluk;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokPaketleri;
using ZendeFen.Mikro.Stoklar.StokRenkleri;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>
/// Every member of this dispatcher forwards through the router; none of them filter, cache or
/// validate arguments.
/// </summary>
internal sealed class BankaDagitici : IBankaRepository
{
    /// <summary>
    /// Assigned once in the constructor and never checked for null. A null router therefore fails
    /// only at the first method call, with a NullReferenceException, not when the dispatcher is
    /// built.
    /// </summary>
    private readonly IRepositoryRouter _router;

    public BankaDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// The router's Task is returned directly, not awaited here. Its result, faults and
    /// cancellation reach the caller unchanged. Because TResult is the nullable Banka?, a null from
    /// the handler passes through as null.
    /// </summary>
    public Task<Banka?> GetirAsync(string bankaKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<IBankaRepository, Banka?>(h => h.GetirAsync(bankaKodu, ct), "IBankaRepository.GetirAsync");

    /// <summary>
    /// The lambda captures the argument values at call time and passes them on unchanged.
    /// listelenecekKodlar is not parsed or trimmed here, so any format rules belong to the handler.
    /// </summary>
    public Task<List<BankaListItem>> ListeAsync(int firmaNo, int dovizCinsi, string listelenecekKodlar, CancellationToken ct = default) =>
        _router.CalistirAsync<IBankaRepository, List<BankaListItem>>(h => h.ListeAsync(firmaNo, dovizCinsi, listelenecekKodlar, ct), "IBankaRepository.ListeAsync");

    public Task<List<GenelListe>> YerelBankalarAsync(CancellationToken ct = default) =>
        _router.CalistirAsync<IBankaRepository, List<GenelListe>>(h => h.YerelBankalarAsync(ct), "IBankaRepository.YerelBankalarAsync");

    public Task<List<GenelListe>> YerelIllerAsync(string bankaKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<IBankaRepository, List<GenelListe>>(h => h.YerelIllerAsync(bankaKodu, ct), "IBankaRepository.YerelIllerAsync");

    public Task<List<GenelListe>> YerelSubelerAsync(string bankaKodu, string ilKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<IBankaRepository, List<GenelListe>>(h => h.YerelSubelerAsync(bankaKodu, ilKodu, ct), "IBankaRepository.YerelSubelerAsync");
}

/// <summary>
/// Routes the two warehouse queries. The pattern is the same as the other dispatchers, with
/// IDepoRepository as the router's type argument.
/// </summary>
internal sealed class DepoDagitici : IDepoRepository
{
    private readonly IRepositoryRouter _router;

    public DepoDagitici(IRepositoryRouter router) => _router = router;

    public Task<Depo?> GetirAsync(int depoNo, CancellationToken ct = default) =>
        _router.CalistirAsync<IDepoRepository, Depo?>(h => h.GetirAsync(depoNo, ct), "IDepoRepository.GetirAsync");

    /// <summary>
    /// The boolean filter is forwarded as is; this class does not narrow the result list itself.
    /// </summary>
    public Task<List<GenelListe>> ListeAsync(int firmaNo, bool sadeceNakliyeDepolari, CancellationToken ct = default) =>
        _router.CalistirAsync<IDepoRepository, List<GenelListe>>(h => h.ListeAsync(firmaNo, sadeceNakliyeDepolari, ct), "IDepoRepository.ListeAsync");
}

internal sealed class KasaDagitici : IKasaRepository
{
    private readonly IRepositoryRouter _router;

    public KasaDagitici(IRepositoryRouter router) => _router = router;

    public Task<Kasa?> GetirAsync(string kasaKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<IKasaRepository, Kasa?>(h => h.GetirAsync(kasaKodu, ct), "IKasaRepository.GetirAsync");

    /// <summary>
    /// The enum value goes to the handler unconverted, even when its value matches no named member
    /// of enum_kas_tip.
    /// </summary>
    public Task<List<KasaListItem>> ListeAsync(enum_kas_tip kasaTipi, int firmaNo, string listelenecekKodlar, CancellationToken ct = default) =>
        _router.CalistirAsync<IKasaRepository, List<KasaListItem>>(h => h.ListeAsync(kasaTipi, firmaNo, listelenecekKodlar, ct), "IKasaRepository.ListeAsync");
}

/// <summary>
/// The labels are string literals, not nameof expressions. Renaming an interface member therefore
/// leaves the label stale unless it is edited by hand.
/// </summary>
internal sealed class FirmaTanimDagitici : IFirmaTanimRepository
{
    private readonly IRepositoryRouter _router;

    public FirmaTanimDagitici(IRepositoryRouter router) => _router = router;

    public Task<Firma?> GetFirmaAsync(int firmaNo, CancellationToken ct = default) =>
        _router.CalistirAsync<IFirmaTanimRepository, Firma?>(h => h.GetFirmaAsync(firmaNo, ct), "IFirmaTanimRepository.GetFirmaAsync");

    public Task<List<GenelListe>> GetListeAsync(CancellationToken ct = default) =>
        _router.CalistirAsync<IFirmaTanimRepository, List<GenelListe>>(h => h.GetListeAsync(ct), "IFirmaTanimRepository.GetListeAsync");
}

internal sealed class CariIskontoGrupDagitici : ICariIskontoGrupRepository
{
    private readonly IRepositoryRouter _router;

    public CariIskontoGrupDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// This method takes no arguments besides the token, so the lambda captures only ct.
    /// </summary>
    public Task<List<GenelListe>> GetIskontoGruplariAsync(CancellationToken ct = default) =>
        _router.CalistirAsync<ICariIskontoGrupRepository, List<GenelListe>>(h => h.GetIskontoGruplariAsync(ct), "ICariIskontoGrupRepository.GetIskontoGruplariAsync");
}

internal sealed class StokEtiketBilgiDagitici : IStokEtiketBilgiRepository
{
    private readonly IRepositoryRouter _router;

    public StokEtiketBilgiDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// The request object is passed by reference. The handler receives the caller's instance, and
    /// any change the handler makes to it is visible to the caller.
    /// </summary>
    public Task<StokEtiketBilgileri> GetEtiketBilgileriAsync(StokEtiketBilgiIstegi istek, CancellationToken ct = default) =>
        _router.CalistirAsync<IStokEtiketBilgiRepository, StokEtiketBilgileri>(h => h.GetEtiketBilgileriAsync(istek, ct), "IStokEtiketBilgiRepository.GetEtiketBilgileriAsync");
}


internal sealed class RenkBedenHareketDagitici : IRenkBedenHareketRepository
{
    private readonly IRepositoryRouter _router;

    public RenkBedenHareketDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// Five values plus the token are forwarded in the same order. The Guid and the two ints are
    /// value types, so the handler gets copies taken when the lambda is created.
    /// </summary>
    public Task<List<BEDEN_HAREKETLERI>> GetHareketlerAsync(enum_BdnHar_Tipi tipi, Guid harUid, int drecidDbcno, int drecidRecno, CancellationToken ct = default) =>
        _router.CalistirAsync<IRenkBedenHareketRepository, List<BEDEN_HAREKETLERI>>(
            h => h.GetHareketlerAsync(tipi, harUid, drecidDbcno, drecidRecno, ct),
            "IRenkBedenHareketRepository.GetHareketlerAsync");
}

internal sealed class CariBayrakDagitici : ICariBayrakRepository
{
    private readonly IRepositoryRouter _router;

    public CariBayrakDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// The return type is non-nullable CariBayraklari, but this class does not check what the
    /// handler returns.
    /// </summary>
    public Task<CariBayraklari> GetBayraklarAsync(CariBayrakIstegi istek, CancellationToken ct = default) =>
        _router.CalistirAsync<ICariBayrakRepository, CariBayraklari>(h => h.GetBayraklarAsync(istek, ct), "ICariBayrakRepository.GetBayraklarAsync");
}

internal sealed class TemsilciRaporuDagitici : ITemsilciRaporuRepository
{
    private readonly IRepositoryRouter _router;

    public TemsilciRaporuDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// A null temsilciKodlari is forwarded as null, not replaced with an empty list. The dates are
    /// forwarded without checking their order or range.
    /// </summary>
    public Task<List<TemsilciGunlukRaporSatir>> SatirlariOlusturAsync(DateTime baslangicTarihi, DateTime bitisTarihi, IReadOnlyList<string>? temsilciKodlari, CancellationToken ct = default) =>
        _router.CalistirAsync<ITemsilciRaporuRepository, List<TemsilciGunlukRaporSatir>>(h => h.SatirlariOlusturAsync(baslangicTarihi, bitisTarihi, temsilciKodlari, ct), "ITemsilciRaporuRepository.SatirlariOlusturAsync");
}

internal sealed class CariPersonelDagitici : ICariPersonelRepository
{
    private readonly IRepositoryRouter _router;

    public CariPersonelDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// gorebilecegiTemsilciler is nullable and forwarded as is. How null is treated is decided by
    /// the handler.
    /// </summary>
    public Task<List<GenelListe>> GetGenelListeAsync(string? gorebilecegiTemsilciler, CancellationToken ct = default) =>
        _router.CalistirAsync<ICariPersonelRepository, List<GenelListe>>(h => h.GetGenelListeAsync(gorebilecegiTemsilciler, ct), "ICariPersonelRepository.GetGenelListeAsync");

    public Task<CariPersonel> GetTemsilciAsync(string? temsilciKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<ICariPersonelRepository, CariPersonel>(h => h.GetTemsilciAsync(temsilciKodu, ct), "ICariPersonelRepository.GetTemsilciAsync");

    public Task<List<CariPersonel>> GetBolgeTemsilcileriAsync(string? bolgeKodu, string? gorebilecegiTemsilciler, CancellationToken ct = default) =>
        _router.CalistirAsync<ICariPersonelRepository, List<CariPersonel>>(h => h.GetBolgeTemsilcileriAsync(bolgeKodu, gorebilecegiTemsilciler, ct), "ICariPersonelRepository.GetBolgeTemsilcileriAsync");

    public Task<string> GetTemsilciAdiAsync(string? temsilciKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<ICariPersonelRepository, string>(h => h.GetTemsilciAdiAsync(temsilciKodu, ct), "ICariPersonelRepository.GetTemsilciAdiAsync");
}

/// <summary>
/// Mixes three routed queries with one write method that throws.
/// </summary>
internal sealed class TanimListesiDagitici : ITanimListesiRepository
{
    private readonly IRepositoryRouter _router;

    public TanimListesiDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// The default ustKod = null applies only when a call is made through this class's type. A call
    /// made through ITanimListesiRepository uses the interface's own default, as C# takes defaults
    /// from the static type at the call site.
    /// </summary>
    public Task<List<GenelListe>> GetListeAsync(enum_TanimTuru tur, string? ustKod = null, CancellationToken ct = default) =>
        _router.CalistirAsync<ITanimListesiRepository, List<GenelListe>>(
            h => h.GetListeAsync(tur, ustKod, ct),
            "ITanimListesiRepository.GetListeAsync");

    public Task<string> GetAdAsync(enum_TanimTuru tur, string kod, string? ustKod = null, CancellationToken ct = default) =>
        _router.CalistirAsync<ITanimListesiRepository, string>(
            h => h.GetAdAsync(tur, kod, ustKod, ct),
            "ITanimListesiRepository.GetAdAsync");

    public Task<List<STOK_PAKET_TANIMLARI>> GetStokPaketAsync(string? paketKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<ITanimListesiRepository, List<STOK_PAKET_TANIMLARI>>(
            h => h.GetStokPaketAsync(paketKodu, ct),
            "ITanimListesiRepository.GetStokPaketAsync");

    /// <summary>
    /// The method is expression-bodied and not async, so the exception is thrown at the moment of
    /// the call, before any Task exists, and the router is never reached. A caller that stores the
    /// returned Task to await later fails at the call line instead.
    /// </summary>
    public Task<bool> TanimKaydetAsync(enum_TanimTuru tur, string kod, string ad, int mikroKullaniciNo, CancellationToken ct = default) =>
        throw new NotImplementedException(
            "Tanım kartı açma mobil yönlendirmede yok; SQL (Windows) bacağından çağrılır.");
}

internal sealed class RenkBedenDagitici : IRenkBedenRepository
{
    private readonly IRepositoryRouter _router;

    public RenkBedenDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// A single color-code string goes in, and the result type is not nullable.
    /// </summary>
    public Task<STOK_RENK_TANIMLARI> GetRenkTanimiAsync(string renkKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<IRenkBedenRepository, STOK_RENK_TANIMLARI>(
            h => h.GetRenkTanimiAsync(renkKodu, ct),
            "IRenkBedenRepository.GetRenkTanimiAsync");

    public Task<STOK_BEDEN_TANIMLARI> GetBedenTanimiAsync(string bedenKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<IRenkBedenRepository, STOK_BEDEN_TANIMLARI>(
            h => h.GetBedenTanimiAsync(bedenKodu, ct),
            "IRenkBedenRepository.GetBedenTanimiAsync");
}

/// <summary>
/// Six methods route; KaydetAsync does not. Read barcode lookups can go through this dispatcher,
/// but creating a barcode cannot.
/// </summary>
internal sealed class BarkodDagitici : IBarkodRepository
{
    private readonly IRepositoryRouter _router;

    public BarkodDagitici(IRepositoryRouter router) => _router = router;

    public Task<Barkod?> GetBarkodBilgisiAsync(string barkod, CancellationToken ct = default) =>
        _router.CalistirAsync<IBarkodRepository, Barkod?>(h => h.GetBarkodBilgisiAsync(barkod, ct), "IBarkodRepository.GetBarkodBilgisiAsync");

    /// <summary>
    /// renkPntr and bedenPntr default to null and are forwarded as null when omitted. Example:
    /// GetBarkodKoduAsync("S1", 1) calls the handler with ("S1", 1, null, null, ct).
    /// </summary>
    public Task<string> GetBarkodKoduAsync(string stokKodu, int birimPntr, int? renkPntr = null, int? bedenPntr = null, CancellationToken ct = default) =>
        _router.CalistirAsync<IBarkodRepository, string>(h => h.GetBarkodKoduAsync(stokKodu, birimPntr, renkPntr, bedenPntr, ct), "IBarkodRepository.GetBarkodKoduAsync");

    public Task<List<GenelListe>> GetBarkodListAsync(string? stokKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<IBarkodRepository, List<GenelListe>>(h => h.GetBarkodListAsync(stokKodu, ct), "IBarkodRepository.GetBarkodListAsync");

    /// <summary>
    /// bedenSira and renkSira are forwarded unvalidated; a zero or negative value reaches the
    /// handler unchanged.
    /// </summary>
    public Task<List<BEDEN_HAREKETLERI>> GetAsortiListAsync(string stokKodu, string asortiTanimKodu, int bedenSira, int renkSira, CancellationToken ct = default) =>
        _router.CalistirAsync<IBarkodRepository, List<BEDEN_HAREKETLERI>>(h => h.GetAsortiListAsync(stokKodu, asortiTanimKodu, bedenSira, renkSira, ct), "IBarkodRepository.GetAsortiListAsync");

    public Task<List<string>> GetStokBarkodlariAsync(string stokKodu, CancellationToken ct = default) =>
        _router.CalistirAsync<IBarkodRepository, List<string>>(h => h.GetStokBarkodlariAsync(stokKodu, ct), "IBarkodRepository.GetStokBarkodlariAsync");

    public Task<string> GetPartiBarkoduAsync(string stokKodu, string partiKodu, int lotNo, CancellationToken ct = default) =>
        _router.CalistirAsync<IBarkodRepository, string>(h => h.GetPartiBarkoduAsync(stokKodu, partiKodu, lotNo, ct), "IBarkodRepository.GetPartiBarkoduAsync");

    /// <summary>
    /// Like TanimKaydetAsync, this throws NotImplementedException synchronously without consulting
    /// the router. None of its arguments are read.
    /// </summary>
    public Task<bool> KaydetAsync(string barkod, string stokKodu, int birimPntr, int mikroKullaniciNo, CancellationToken ct = default) =>
        throw new NotImplementedException(
            "Barkod tanımlama mobil yönlendirmede yok; SQL (Windows) bacağından çağrılır.");
}

internal sealed class FiyatListesiDagitici : IFiyatListesiRepository
{
    private readonly IRepositoryRouter _router;

    public FiyatListesiDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// sflSirano is forwarded without a range check. Because the result is nullable, a missing list
    /// can come back as null.
    /// </summary>
    public Task<FiyatListesi?> GetFiyatListesiAsync(int sflSirano, CancellationToken ct = default) =>
        _router.CalistirAsync<IFiyatListesiRepository, FiyatListesi?>(
            h => h.GetFiyatListesiAsync(sflSirano, ct),
            "IFiyatListesiRepository.GetFiyatListesiAsync");

    /// <summary>
    /// The last dispatcher. It follows the same shape: one router field, no argument handling of
    /// its own, and the label written out as a literal.
    /// </summary>
    public Task<List<GenelListe>> GetFiyatListeleriAsync(CancellationToken ct = default) =>
        _router.CalistirAsync<IFiyatListesiRepository, List<GenelListe>>(
            h => h.GetFiyatListeleriAsync(ct),
            "IFiyatListesiRepository.GetFiyatListeleriAsync");
}
