/*
 * Wires up a layer of dispatchers that stand in for data repositories. AddRoutingDispatchers maps
 * each repository interface to a matching dispatcher class as a singleton. Any consumer that asks
 * the container for one of these interfaces then gets the dispatcher, unless a later registration
 * replaces it. DagiticiliArayuzler records the same set of interfaces as a read-only list, which
 * can be inspected without touching the container. The list and the registrations are separate
 * literals, so adding or removing a dispatcher means updating both.
 */
using ZendeFen.Data.Abstract;
using Microsoft.Extensions.DependencyInjection;

namespace ZendeFen.Mikro.Data.Routing;

public static class RoutingDagiticiExtensions
{
    /// <summary>
    /// Routing dağıtıcısı kayıtlı olan arayüzler.
    /// </summary>
    public static IReadOnlyList<Type> DagiticiliArayuzler { get; } =
        new[]
        {
            typeof(ICariHesapRepository),
            typeof(IVaryantRepository), typeof(IIsMerkeziRepository), typeof(IHareketGrubuRepository),
            typeof(IIsEmriRepository), typeof(IReceteRepository), typeof(IEscPosLogoRepository),
            typeof(IFiyatRepository), typeof(IStokRepository), typeof(IDepoMevcuduRepository),
            typeof(IFiyatListesiRepository), typeof(IBarkodRepository), typeof(IRenkBedenRepository),
            typeof(ITanimListesiRepository),
            typeof(ICariPersonelRepository), typeof(ITemsilciRaporuRepository),
            typeof(IPromosyonSayaciRepository), typeof(ICariBayrakRepository), typeof(IPartiLotRepository),
            typeof(IRenkBedenHareketRepository),
            typeof(IStokEtiketBilgiRepository),
            typeof(ICariIskontoGrupRepository),
            typeof(ICariEkstreRepository), typeof(ICariHesapHareketRepository),
            typeof(IHizmetRepository), typeof(IProjeRepository), typeof(ISorumlulukMerkeziRepository), typeof(ISubeRepository), typeof(IMultiKodRepository),
            typeof(IFirmaTanimRepository), typeof(IKurRepository), typeof(IDepoRepository), typeof(IKasaRepository), typeof(IBankaRepository),
            typeof(ISiparisTanimRepository), typeof(ISiparisSatirRepository), typeof(ISonEvrakUrunRepository), typeof(ISiparisEvrakListesiRepository),
            typeof(IEvrakStokHareketRepository), typeof(IEvrakOkumaRepository), typeof(IStokHareketSorguRepository), typeof(IStokHareketListesiRepository),
            typeof(ICariBakiyeTopluRepository), typeof(ICariZiyaretTopluRepository), typeof(IRaporHareketsizCarilerRepository),
            typeof(ICariListelemeRepository), typeof(IStokSayfaVerileriRepository), typeof(IFiyatTopluRepository), typeof(IStokListelemeRepository),
            typeof(IStokPozisyonBayrakRepository), typeof(IStokMaliyetRepository),
            typeof(IGenelEvrakListesiRepository), typeof(ICariRotaRepository),
            typeof(IStokSonHareketRepository), typeof(IRenkBedenDepoDurumRepository),
            typeof(ICariSifreRepository),
        };

    /// <summary>
    /// Registers every dispatcher and hands back the same collection. Nothing is constructed here:
    /// each dispatcher is built on first resolution and takes an IRepositoryRouter from the same
    /// container. That router must therefore be registered before the provider is built, or
    /// resolving any of these interfaces fails.
    /// </summary>
    public static IServiceCollection AddRoutingDispatchers(this IServiceCollection services)
    {
        // Singleton lifetime gives one dispatcher per container, and it keeps its router for the
        // container's whole life. If IRepositoryRouter is registered as scoped, resolving these
        // from the root provider is rejected when scope validation is on, because a singleton
        // cannot capture a scoped service.
        services.AddSingleton<ICariHesapRepository, CariHesapDagitici>();

        // AddSingleton appends rather than replaces. If the host registers one of these interfaces
        // again after this call, a single-service resolution returns the later registration, while
        // resolving an IEnumerable of that interface yields both.
        services.AddSingleton<IVaryantRepository, VaryantDagitici>();
        services.AddSingleton<IIsMerkeziRepository, IsMerkeziDagitici>();
        services.AddSingleton<IHareketGrubuRepository, HareketGrubuDagitici>();
        services.AddSingleton<IIsEmriRepository, IsEmriDagitici>();
        services.AddSingleton<IReceteRepository, ReceteDagitici>();
        services.AddSingleton<IEscPosLogoRepository, EscPosLogoDagitici>();

        services.AddSingleton<IFiyatRepository, FiyatDagitici>();

        services.AddSingleton<IStokRepository, StokDagitici>();

        services.AddSingleton<IDepoMevcuduRepository, DepoMevcuduDagitici>();
        services.AddSingleton<IFiyatListesiRepository, FiyatListesiDagitici>();
        services.AddSingleton<IBarkodRepository, BarkodDagitici>();
        services.AddSingleton<IRenkBedenRepository, RenkBedenDagitici>();
        services.AddSingleton<ITanimListesiRepository, TanimListesiDagitici>();

        services.AddSingleton<ICariPersonelRepository, CariPersonelDagitici>();
        services.AddSingleton<ITemsilciRaporuRepository, TemsilciRaporuDagitici>();
        services.AddSingleton<IPromosyonSayaciRepository, PromosyonSayaciDagitici>();
        services.AddSingleton<ICariBayrakRepository, CariBayrakDagitici>();
        services.AddSingleton<IPartiLotRepository, PartiLotDagitici>();
        services.AddSingleton<IRenkBedenHareketRepository, RenkBedenHareketDagitici>();
        services.AddSingleton<IStokEtiketBilgiRepository, StokEtiketBilgiDagitici>();
        services.AddSingleton<ICariIskontoGrupRepository, CariIskontoGrupDagitici>();
        services.AddSingleton<ICariEkstreRepository, CariEkstreDagitici>();
        services.AddSingleton<ICariHesapHareketRepository, CariHesapHareketDagitici>();

        services.AddSingleton<IFirmaTanimRepository, FirmaTanimDagitici>();
        services.AddSingleton<IKurRepository, KurDagitici>();
        services.AddSingleton<IDepoRepository, DepoDagitici>();
        services.AddSingleton<IKasaRepository, KasaDagitici>();
        services.AddSingleton<IBankaRepository, BankaDagitici>();
        services.AddSingleton<ISiparisTanimRepository, SiparisTanimDagitici>();
        services.AddSingleton<ISiparisSatirRepository, SiparisSatirDagitici>();
        services.AddSingleton<ISonEvrakUrunRepository, SonEvrakUrunDagitici>();
        services.AddSingleton<ISiparisEvrakListesiRepository, SiparisEvrakListesiDagitici>();
        services.AddSingleton<IEvrakStokHareketRepository, EvrakStokHareketDagitici>();
        services.AddSingleton<IEvrakOkumaRepository, EvrakOkumaDagitici>();
        services.AddSingleton<IStokHareketSorguRepository, StokHareketSorguDagitici>();
        services.AddSingleton<IStokHareketListesiRepository, StokHareketListesiDagitici>();
        services.AddSingleton<ICariBakiyeTopluRepository, CariBakiyeTopluDagitici>();
        services.AddSingleton<ICariZiyaretTopluRepository, CariZiyaretTopluDagitici>();
        services.AddSingleton<IRaporHareketsizCarilerRepository, RaporHareketsizCarilerDagitici>();
        services.AddSingleton<ICariListelemeRepository, CariListelemeDagitici>();
        services.AddSingleton<IStokSayfaVerileriRepository, StokSayfaVerileriDagitici>();
        services.AddSingleton<IFiyatTopluRepository, FiyatTopluDagitici>();
        services.AddSingleton<IStokListelemeRepository, StokListelemeDagitici>();
        services.AddSingleton<IStokPozisyonBayrakRepository, StokPozisyonBayrakDagitici>();
        services.AddSingleton<IStokMaliyetRepository, StokMaliyetDagitici>();
        services.AddSingleton<IHizmetRepository, HizmetDagitici>();
        services.AddSingleton<IProjeRepository, ProjeDagitici>();
        services.AddSingleton<ISorumlulukMerkeziRepository, SorumlulukMerkeziDagitici>();
        services.AddSingleton<ISubeRepository, SubeDagitici>();
        services.AddSingleton<IMultiKodRepository, MultiKodDagitici>();
        services.AddSingleton<IGenelEvrakListesiRepository, GenelEvrakListesiDagitici>();
        services.AddSingleton<ICariRotaRepository, CariRotaDagitici>();
        services.AddSingleton<IStokSonHareketRepository, StokSonHareketDagitici>();
        services.AddSingleton<IRenkBedenDepoDurumRepository, RenkBedenDepoDurumDagitici>();
        services.AddSingleton<ICariSifreRepository, CariSifreDagitici>();
        // Returning the incoming collection lets the host chain further registrations onto this
        // call.
        return services;
    }
}
