/*
 * Lets callers use each of these repository interfaces while every call is actually handed to one
 * shared IRepositoryRouter. Each class keeps only the injected router. Each method calls
 * CalistirAsync with three things: the interface and result types, a lambda that repeats the same
 * call (with the caller's arguments and cancellation token) on whichever implementation the router
 * supplies, and a string key. The key is normally the interface name and method name joined by a
 * dot. Document reading instead gets its key from YonlendirmeOperasyonlari based on the document
 * type. No other state is kept, so the calls need no particular order.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.Rapor.HareketsizCariler;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Subeler;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>
/// Both methods share the single router field and differ only in the arguments the lambda captures
/// and in the key they pass.
/// </summary>
internal sealed class StokHareketSorguDagitici : IStokHareketSorguRepository
{
    /// <summary>
    /// Set once in the constructor and never replaced. The constructor stores it without a null
    /// check, so a null router only shows up when a method runs.
    /// </summary>
    private readonly IRepositoryRouter _router;

    public StokHareketSorguDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// The lambda captures muhur and ct and does nothing until the router invokes it with an
    /// IStokHareketSorguRepository. The key evaluates to
    /// "IStokHareketSorguRepository.GetMuhurPaletleriAsync", because nameof yields simple names
    /// without namespaces.
    /// </summary>
    public Task<List<MUHUR_PALETLERI>> GetMuhurPaletleriAsync(string muhur, CancellationToken ct = default)
        => _router.CalistirAsync<IStokHareketSorguRepository, List<MUHUR_PALETLERI>>(
            h => h.GetMuhurPaletleriAsync(muhur, ct),
            nameof(IStokHareketSorguRepository) + "." + nameof(IStokHareketSorguRepository.GetMuhurPaletleriAsync));

    /// <summary>
    /// faturalasmis and cariKodu are forwarded unchanged, with no defaulting or validation here, so
    /// empty or null values reach the routed implementation as given.
    /// </summary>
    public Task<List<StokListItemFiyatveMiktarli>> GetSonIrsaliyeUrunleriAsync(bool faturalasmis, string cariKodu, CancellationToken ct = default)
        => _router.CalistirAsync<IStokHareketSorguRepository, List<StokListItemFiyatveMiktarli>>(
            h => h.GetSonIrsaliyeUrunleriAsync(faturalasmis, cariKodu, ct),
            nameof(IStokHareketSorguRepository) + "." + nameof(IStokHareketSorguRepository.GetSonIrsaliyeUrunleriAsync));
}

/// <summary>
/// Has a single operation, and its request object is passed through as is. A null or partly filled
/// EvrakStokHareketIstegi reaches the routed implementation untouched.
/// </summary>
internal sealed class EvrakStokHareketDagitici : IEvrakStokHareketRepository
{
    private readonly IRepositoryRouter _router;

    public EvrakStokHareketDagitici(IRepositoryRouter router) => _router = router;

    public Task<List<STOK_HAREKETLERI>> GetFaturaHareketleriAsync(EvrakStokHareketIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<IEvrakStokHareketRepository, List<STOK_HAREKETLERI>>(
            h => h.GetFaturaHareketleriAsync(istek, ct),
            nameof(IEvrakStokHareketRepository) + "." + nameof(IEvrakStokHareketRepository.GetFaturaHareketleriAsync));
}

/// <summary>
/// The only class whose key depends on the request rather than being fixed per method, so different
/// EvrakTipi values can map to different keys.
/// </summary>
internal sealed class EvrakOkumaDagitici : IEvrakOkumaRepository
{
    private readonly IRepositoryRouter _router;

    public EvrakOkumaDagitici(IRepositoryRouter router) => _router = router;

    public Task<Evrak> GetEvrakAsync(EvrakOkumaIstegi istek, CancellationToken ct = default)
    {
        // A null istek is replaced by a new EvrakOkumaIstegi here only so EvrakTipi can be read
        // for the key. A null request therefore yields the key for that default EvrakTipi instead
        // of throwing at this point.
        var anahtar = YonlendirmeOperasyonlari.EvrakGetirAnahtari((istek ?? new EvrakOkumaIstegi()).EvrakTipi);
        // The routed implementation receives the original istek, which may be null. The substitute
        // object built on the previous line is used for the key alone.
        return _router.CalistirAsync<IEvrakOkumaRepository, Evrak>(
            h => h.GetEvrakAsync(istek, ct),
            anahtar);
    }
}

/// <summary>
/// The two list operations get separate keys, so the router can handle each one independently even
/// though both return SiparisEvrakListItem lists.
/// </summary>
internal sealed class SiparisEvrakListesiDagitici : ISiparisEvrakListesiRepository
{
    private readonly IRepositoryRouter _router;

    public SiparisEvrakListesiDagitici(IRepositoryRouter router) => _router = router;

    public Task<List<SiparisEvrakListItem>> GetEvrakListesiAsync(SiparisEvrakListesiIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<ISiparisEvrakListesiRepository, List<SiparisEvrakListItem>>(
            h => h.GetEvrakListesiAsync(istek, ct),
            nameof(ISiparisEvrakListesiRepository) + "." + nameof(ISiparisEvrakListesiRepository.GetEvrakListesiAsync));

    /// <summary>
    /// The key here is "ISiparisEvrakListesiRepository.GetDepolarArasiListesiAsync", which differs
    /// from GetEvrakListesiAsync's key only in the method part.
    /// </summary>
    public Task<List<SiparisEvrakListItem>> GetDepolarArasiListesiAsync(DepolarArasiEvrakListesiIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<ISiparisEvrakListesiRepository, List<SiparisEvrakListItem>>(
            h => h.GetDepolarArasiListesiAsync(istek, ct),
            nameof(ISiparisEvrakListesiRepository) + "." + nameof(ISiparisEvrakListesiRepository.GetDepolarArasiListesiAsync));
}

/// <summary>
/// Single-operation class. The SiparisSatirIstegi is forwarded as given, and the key is
/// "ISiparisSatirRepository.GetSatirlarAsync".
/// </summary>
internal sealed class SiparisSatirDagitici : ISiparisSatirRepository
{
    private readonly IRepositoryRouter _router;

    public SiparisSatirDagitici(IRepositoryRouter router) => _router = router;

    public Task<List<SIPARISLER>> GetSatirlarAsync(SiparisSatirIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<ISiparisSatirRepository, List<SIPARISLER>>(
            h => h.GetSatirlarAsync(istek, ct),
            nameof(ISiparisSatirRepository) + "." + nameof(ISiparisSatirRepository.GetSatirlarAsync));
}

/// <summary>
/// Both methods take only a cancellation token, so the key alone tells the two lookups apart at the
/// router.
/// </summary>
internal sealed class SiparisTanimDagitici : ISiparisTanimRepository
{
    private readonly IRepositoryRouter _router;

    public SiparisTanimDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// Key example: "ISiparisTanimRepository.GetKapamaNedenleriAsync", with only ct captured in the
    /// lambda.
    /// </summary>
    public Task<List<string>> GetKapamaNedenleriAsync(CancellationToken ct = default)
        => _router.CalistirAsync<ISiparisTanimRepository, List<string>>(
            h => h.GetKapamaNedenleriAsync(ct),
            nameof(ISiparisTanimRepository) + "." + nameof(ISiparisTanimRepository.GetKapamaNedenleriAsync));

    public Task<List<GenelListe>> GetTeslimTurleriAsync(CancellationToken ct = default)
        => _router.CalistirAsync<ISiparisTanimRepository, List<GenelListe>>(
            h => h.GetTeslimTurleriAsync(ct),
            nameof(ISiparisTanimRepository) + "." + nameof(ISiparisTanimRepository.GetTeslimTurleriAsync));
}

/// <summary>
/// Implements both IKurRepository.GetirAsync overloads through the same router call shape.
/// </summary>
internal sealed class KurDagitici : IKurRepository
{
    private readonly IRepositoryRouter _router;

    public KurDagitici(IRepositoryRouter router) => _router = router;

    /// <summary>
    /// dovizNo and fiyatNo are captured as given. With no tarih argument, the choice of date is
    /// left to the routed implementation.
    /// </summary>
    public Task<Kur> GetirAsync(int dovizNo, string fiyatNo, CancellationToken ct = default)
        => _router.CalistirAsync<IKurRepository, Kur>(
            h => h.GetirAsync(dovizNo, fiyatNo, ct),
            nameof(IKurRepository) + "." + nameof(IKurRepository.GetirAsync));

    /// <summary>
    /// nameof does not carry overload information, so this overload sends the same key
    /// "IKurRepository.GetirAsync" as the one without tarih. Only the lambda, which also passes
    /// tarih, differs, so any per-key handling applies to both overloads alike.
    /// </summary>
    public Task<Kur> GetirAsync(int dovizNo, string fiyatNo, DateTime tarih, CancellationToken ct = default)
        => _router.CalistirAsync<IKurRepository, Kur>(
            h => h.GetirAsync(dovizNo, fiyatNo, tarih, ct),
            nameof(IKurRepository) + "." + nameof(IKurRepository.GetirAsync));
}

/// <summary>
/// Single-operation class that returns the router's CariZiyaretTopluSonucu unchanged.
/// </summary>
internal sealed class CariZiyaretTopluDagitici : ICariZiyaretTopluRepository
{
    private readonly IRepositoryRouter _router;

    public CariZiyaretTopluDagitici(IRepositoryRouter router) => _router = router;

    public Task<CariZiyaretTopluSonucu> GetZiyaretlerAsync(CariZiyaretTopluIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<ICariZiyaretTopluRepository, CariZiyaretTopluSonucu>(
            h => h.GetZiyaretlerAsync(istek, ct),
            nameof(ICariZiyaretTopluRepository) + "." + nameof(ICariZiyaretTopluRepository.GetZiyaretlerAsync));
}

/// <summary>
/// Holds two operations with distinct keys, so the dated and undated queries can be routed
/// separately.
/// </summary>
internal sealed class RaporHareketsizCarilerDagitici : IRaporHareketsizCarilerRepository
{
    private readonly IRepositoryRouter _router;

    public RaporHareketsizCarilerDagitici(IRepositoryRouter router) => _router = router;

    public Task<List<RaporHareketsizCariler>> GetHareketsizCarilerAsync(string cariPersonelKodu, CancellationToken ct = default)
        => _router.CalistirAsync<IRaporHareketsizCarilerRepository, List<RaporHareketsizCariler>>(
            h => h.GetHareketsizCarilerAsync(cariPersonelKodu, ct),
            nameof(IRaporHareketsizCarilerRepository) + "." + nameof(IRaporHareketsizCarilerRepository.GetHareketsizCarilerAsync));

    /// <summary>
    /// baslangic and bitis are forwarded without any range check. A start after the end reaches the
    /// routed implementation unchanged, and the key ends in "GetHareketsizCarilerTarihliAsync".
    /// </summary>
    public Task<List<RaporHareketsizCariler>> GetHareketsizCarilerTarihliAsync(string cariPersonelKodu, DateTime baslangic, DateTime bitis, CancellationToken ct = default)
        => _router.CalistirAsync<IRaporHareketsizCarilerRepository, List<RaporHareketsizCariler>>(
            h => h.GetHareketsizCarilerTarihliAsync(cariPersonelKodu, baslangic, bitis, ct),
            nameof(IRaporHareketsizCarilerRepository) + "." + nameof(IRaporHareketsizCarilerRepository.GetHareketsizCarilerTarihliAsync));
}

/// <summary>
/// The whole CariBakiyeTopluIstegi goes through in one routed call, and its result comes back as
/// is.
/// </summary>
internal sealed class CariBakiyeTopluDagitici : ICariBakiyeTopluRepository
{
    private readonly IRepositoryRouter _router;

    public CariBakiyeTopluDagitici(IRepositoryRouter router) => _router = router;

    public Task<CariBakiyeTopluSonucu> GetTopluAsync(CariBakiyeTopluIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<ICariBakiyeTopluRepository, CariBakiyeTopluSonucu>(
            h => h.GetTopluAsync(istek, ct),
            nameof(ICariBakiyeTopluRepository) + "." + nameof(ICariBakiyeTopluRepository.GetTopluAsync));
}

/// <summary>
/// The key is "ICariListelemeRepository.GetListeAsync". The request and result are passed through
/// without change.
/// </summary>
internal sealed class CariListelemeDagitici : ICariListelemeRepository
{
    private readonly IRepositoryRouter _router;

    public CariListelemeDagitici(IRepositoryRouter router) => _router = router;

    public Task<CariListelemeSonucu> GetListeAsync(CariListelemeIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<ICariListelemeRepository, CariListelemeSonucu>(
            h => h.GetListeAsync(istek, ct),
            nameof(ICariListelemeRepository) + "." + nameof(ICariListelemeRepository.GetListeAsync));
}

/// <summary>
/// Single-operation class whose key is "IStokSayfaVerileriRepository.GetAsync". Keys are qualified
/// by interface name, so they stay distinct from the other classes' GetAsync methods.
/// </summary>
internal sealed class StokSayfaVerileriDagitici : IStokSayfaVerileriRepository
{
    private readonly IRepositoryRouter _router;

    public StokSayfaVerileriDagitici(IRepositoryRouter router) => _router = router;

    public Task<StokSayfaVerileriSonucu> GetAsync(StokSayfaVerileriIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<IStokSayfaVerileriRepository, StokSayfaVerileriSonucu>(
            h => h.GetAsync(istek, ct),
            nameof(IStokSayfaVerileriRepository) + "." + nameof(IStokSayfaVerileriRepository.GetAsync));
}

/// <summary>
/// Two operations on IProjeRepository, each with its own key.
/// </summary>
internal sealed class ProjeDagitici : IProjeRepository
{
    private readonly IRepositoryRouter _router;

    public ProjeDagitici(IRepositoryRouter router) => _router = router;

    public Task<Proje> GetirAsync(string projeKodu, CancellationToken ct = default)
        => _router.CalistirAsync<IProjeRepository, Proje>(
            h => h.GetirAsync(projeKodu, ct),
            nameof(IProjeRepository) + "." + nameof(IProjeRepository.GetirAsync));

    /// <summary>
    /// All three filter arguments are captured in the lambda, including the cariyeGoreGetir flag.
    /// How the flag combines with cariKodu is decided by the routed implementation.
    /// </summary>
    public Task<List<GenelListe>> ListeAsync(string aramaMetni, string cariKodu, bool cariyeGoreGetir, CancellationToken ct = default)
        => _router.CalistirAsync<IProjeRepository, List<GenelListe>>(
            h => h.ListeAsync(aramaMetni, cariKodu, cariyeGoreGetir, ct),
            nameof(IProjeRepository) + "." + nameof(IProjeRepository.ListeAsync));
}

/// <summary>
/// GetirAsync and ListeAsync here use the same method names as ProjeDagitici. The interface prefix,
/// "ISorumlulukMerkeziRepository.", keeps their keys apart.
/// </summary>
internal sealed class SorumlulukMerkeziDagitici : ISorumlulukMerkeziRepository
{
    private readonly IRepositoryRouter _router;

    public SorumlulukMerkeziDagitici(IRepositoryRouter router) => _router = router;

    public Task<SorumlulukMerkezi> GetirAsync(string kod, CancellationToken ct = default)
        => _router.CalistirAsync<ISorumlulukMerkeziRepository, SorumlulukMerkezi>(
            h => h.GetirAsync(kod, ct),
            nameof(ISorumlulukMerkeziRepository) + "." + nameof(ISorumlulukMerkeziRepository.GetirAsync));

    public Task<List<GenelListe>> ListeAsync(string aramaMetni, CancellationToken ct = default)
        => _router.CalistirAsync<ISorumlulukMerkeziRepository, List<GenelListe>>(
            h => h.ListeAsync(aramaMetni, ct),
            nameof(ISorumlulukMerkeziRepository) + "." + nameof(ISorumlulukMerkeziRepository.ListeAsync));
}

/// <summary>
/// The keys are "ISubeRepository.GetirAsync" and "ISubeRepository.ListeAsync". The integer subeNo
/// is forwarded with no range check.
/// </summary>
internal sealed class SubeDagitici : ISubeRepository
{
    private readonly IRepositoryRouter _router;

    public SubeDagitici(IRepositoryRouter router) => _router = router;

    public Task<Sube> GetirAsync(int subeNo, CancellationToken ct = default)
        => _router.CalistirAsync<ISubeRepository, Sube>(
            h => h.GetirAsync(subeNo, ct),
            nameof(ISubeRepository) + "." + nameof(ISubeRepository.GetirAsync));

    public Task<List<GenelListe>> ListeAsync(CancellationToken ct = default)
        => _router.CalistirAsync<ISubeRepository, List<GenelListe>>(
            h => h.ListeAsync(ct),
            nameof(ISubeRepository) + "." + nameof(ISubeRepository.ListeAsync));
}

/// <summary>
/// The key is "IMultiKodRepository.GetMultiKodAsync". The returned string, which may be null or
/// empty, is passed back exactly as the routed call gives it.
/// </summary>
internal sealed class MultiKodDagitici : IMultiKodRepository
{
    private readonly IRepositoryRouter _router;

    public MultiKodDagitici(IRepositoryRouter router) => _router = router;

    public Task<string> GetMultiKodAsync(string cariKodu, string stokKodu, CancellationToken ct = default)
        => _router.CalistirAsync<IMultiKodRepository, string>(
            h => h.GetMultiKodAsync(cariKodu, stokKodu, ct),
            nameof(IMultiKodRepository) + "." + nameof(IMultiKodRepository.GetMultiKodAsync));
}

/// <summary>
/// cariKodu is captured and forwarded unchanged. The string result returns without inspection.
/// </summary>
internal sealed class CariSifreDagitici : ICariSifreRepository
{
    private readonly IRepositoryRouter _router;

    public CariSifreDagitici(IRepositoryRouter router) => _router = router;

    public Task<string> OkuAsync(string cariKodu, CancellationToken ct = default)
        => _router.CalistirAsync<ICariSifreRepository, string>(
            h => h.OkuAsync(cariKodu, ct),
            nameof(ICariSifreRepository) + "." + nameof(ICariSifreRepository.OkuAsync));
}

/// <summary>
/// Single-operation class whose key is "IHizmetRepository.GetirAsync". The Hizmet result is passed
/// through as is.
/// </summary>
internal sealed class HizmetDagitici : IHizmetRepository
{
    private readonly IRepositoryRouter _router;

    public HizmetDagitici(IRepositoryRouter router) => _router = router;

    public Task<Hizmet> GetirAsync(string hizmetKodu, CancellationToken ct = default)
        => _router.CalistirAsync<IHizmetRepository, Hizmet>(
            h => h.GetirAsync(hizmetKodu, ct),
            nameof(IHizmetRepository) + "." + nameof(IHizmetRepository.GetirAsync));
}

/// <summary>
/// The key is "IStokMaliyetRepository.GetAsync". The request is forwarded without checks.
/// </summary>
internal sealed class StokMaliyetDagitici : IStokMaliyetRepository
{
    private readonly IRepositoryRouter _router;

    public StokMaliyetDagitici(IRepositoryRouter router) => _router = router;

    public Task<StokMaliyetSonucu> GetAsync(StokMaliyetIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<IStokMaliyetRepository, StokMaliyetSonucu>(
            h => h.GetAsync(istek, ct),
            nameof(IStokMaliyetRepository) + "." + nameof(IStokMaliyetRepository.GetAsync));
}

/// <summary>
/// Same GetAsync shape as the other request/result classes. The interface prefix gives it its own
/// key.
/// </summary>
internal sealed class StokPozisyonBayrakDagitici : IStokPozisyonBayrakRepository
{
    private readonly IRepositoryRouter _router;

    public StokPozisyonBayrakDagitici(IRepositoryRouter router) => _router = router;

    public Task<StokPozisyonBayrakSonucu> GetAsync(StokPozisyonBayrakIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<IStokPozisyonBayrakRepository, StokPozisyonBayrakSonucu>(
            h => h.GetAsync(istek, ct),
            nameof(IStokPozisyonBayrakRepository) + "." + nameof(IStokPozisyonBayrakRepository.GetAsync));
}

/// <summary>
/// The key is "IFiyatTopluRepository.GetFiyatlarAsync". FiyatTopluIstegi is forwarded whole in one
/// routed call.
/// </summary>
internal sealed class FiyatTopluDagitici : IFiyatTopluRepository
{
    private readonly IRepositoryRouter _router;

    public FiyatTopluDagitici(IRepositoryRouter router) => _router = router;

    public Task<FiyatTopluSonucu> GetFiyatlarAsync(FiyatTopluIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<IFiyatTopluRepository, FiyatTopluSonucu>(
            h => h.GetFiyatlarAsync(istek, ct),
            nameof(IFiyatTopluRepository) + "." + nameof(IFiyatTopluRepository.GetFiyatlarAsync));
}

/// <summary>
/// The key is "IStokListelemeRepository.GetListeAsync", which stays separate from
/// ICariListelemeRepository.GetListeAsync because of the interface prefix.
/// </summary>
internal sealed class StokListelemeDagitici : IStokListelemeRepository
{
    private readonly IRepositoryRouter _router;

    public StokListelemeDagitici(IRepositoryRouter router) => _router = router;

    public Task<StokListelemeSonucu> GetListeAsync(StokListelemeIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<IStokListelemeRepository, StokListelemeSonucu>(
            h => h.GetListeAsync(istek, ct),
            nameof(IStokListelemeRepository) + "." + nameof(IStokListelemeRepository.GetListeAsync));
}
