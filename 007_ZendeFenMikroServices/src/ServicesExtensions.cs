/*
 * Registers the layer's service and bridge classes by concrete type, as singletons on one
 * IServiceCollection, and returns that same collection. The repositories these classes take in
 * their constructors are not added here. They must be registered on the same collection before any
 * service is resolved.
 */
using Microsoft.Extensions.DependencyInjection;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// DI kayıt noktası. Tüm tüketiciler `AddMikroServices()`'ı çağırır; servisler
    /// singleton olarak kaydedilir.
    /// </summary>
    public static class ServicesExtensions
    {
        /// <summary>
        /// Each call uses AddSingleton rather than a TryAdd variant, so calling this method twice
        /// adds duplicate descriptors. A single resolution then returns the last registration,
        /// while an IEnumerable resolution returns all of them.
        /// </summary>
        public static IServiceCollection AddMikroServices(this IServiceCollection services)
        {
            // The order of calls here does not matter. The container resolves constructor
            // dependencies when a service is first requested, not when it is added.
            services.AddSingleton<CariHesapService>();
            services.AddSingleton<EvrakService>();
            services.AddSingleton<FiyatService>();
            services.AddSingleton<StokService>();
            services.AddSingleton<DepoMevcuduService>();
            services.AddSingleton<FiyatListesiService>();
            services.AddSingleton<BarkodService>();
            // With singleton lifetime, one instance per container is shared by all consumers. Each
            // instance keeps the repository it received at construction for the container's whole
            // life, even if that repository was registered with a shorter lifetime.
            services.AddSingleton<RenkBedenService>();
            services.AddSingleton<TanimListesiService>();
            services.AddSingleton<CariPersonelService>();
            services.AddSingleton<TemsilciRaporuService>();
            services.AddSingleton<PromosyonSayaciService>();
            services.AddSingleton<CariBayrakService>();
            services.AddSingleton<PartiLotService>();
            services.AddSingleton<RenkBedenHareketService>();
            services.AddSingleton<StokEtiketBilgiService>();
            services.AddSingleton<CariIskontoGrupService>();
            services.AddSingleton<CariHesapHareketService>();
            services.AddSingleton<FirmaTanimService>();
            services.AddSingleton<SiparisTanimService>();
            services.AddSingleton<SiparisSatirService>();
            services.AddSingleton<SonEvrakUrunService>();
            services.AddSingleton<SiparisEvrakListesiService>();
            services.AddSingleton<EvrakStokHareketService>();
            services.AddSingleton<EvrakOkumaService>();
            services.AddSingleton<StokHareketSorguService>();
            services.AddSingleton<StokHareketListesiService>();
            services.AddSingleton<CariBakiyeTopluService>();
            services.AddSingleton<CariZiyaretTopluService>();
            services.AddSingleton<RaporHareketsizCarilerService>();
            services.AddSingleton<CariListelemeService>();
            services.AddSingleton<StokSayfaVerileriService>();
            services.AddSingleton<StokPozisyonBayrakService>();
            services.AddSingleton<StokMaliyetService>();
            services.AddSingleton<HizmetService>();
            services.AddSingleton<FiyatTopluService>();
            services.AddSingleton<StokListelemeService>();
            services.AddSingleton<GenelEvrakListesiService>();
            services.AddSingleton<CariRotaService>();
            services.AddSingleton<CariEkstreService>();
            services.AddSingleton<StokSonHareketService>();
            services.AddSingleton<RenkBedenDepoDurumService>();
            services.AddSingleton<VaryantService>();
            services.AddSingleton<EscPosLogoService>();
            services.AddSingleton<IsMerkeziService>();
            services.AddSingleton<HareketGrubuService>();
            services.AddSingleton<ReceteService>();
            services.AddSingleton<UretimSarfListesiService>();
            services.AddSingleton<IsEmriService>();
            services.AddSingleton<GorevService>();
            services.AddSingleton<TTHotSalesService>();
            services.AddSingleton<RaporGruplandirmaService>();
            // RaporPaylasimKopru takes RaporPaylasimService in its constructor, so both lines are
            // needed. Without this one, resolving the bridge fails at runtime.
            services.AddSingleton<RaporPaylasimService>();
            services.AddSingleton<RaporPaylasimKopru>();
            services.AddSingleton<SiparisOnaylamaService>();
            // Each Kopru class here is registered right after its matching Service class, and both
            // are concrete singletons.
            services.AddSingleton<SiparisOnaylamaKopru>();
            services.AddSingleton<TeklifOnaylamaService>();
            services.AddSingleton<TeklifRaporuService>();
            services.AddSingleton<AlinanTeklifRaporuService>();
            services.AddSingleton<AlinanTeklifOnaylamaService>();
            services.AddSingleton<TeklifCagirmaService>();
            services.AddSingleton<AlinanTeklifCagirmaService>();
            services.AddSingleton<AlinanTeklifGirisiService>();
            services.AddSingleton<AdayCariService>();
            services.AddSingleton<IadeTalepleriService>();
            services.AddSingleton<IadeTalepleriKopru>();
            services.AddSingleton<EvrakIndirmeService>();
            services.AddSingleton<EvrakIndirmeKopru>();
            services.AddSingleton<CariEkstrePaylasimService>();
            services.AddSingleton<CariEkstrePaylasimKopru>();
            services.AddSingleton<StokAmbarAdresiService>();
            services.AddSingleton<StokAmbarAdresiKopru>();
            // With no factory given, the container builds each class from a public constructor
            // whose parameters are all registered.
            services.AddSingleton<DepoService>();
            services.AddSingleton<KurService>();
            services.AddSingleton<ProjeService>();
            services.AddSingleton<SorumlulukMerkeziService>();
            services.AddSingleton<SubeService>();
            services.AddSingleton<BankaService>();
            services.AddSingleton<KasaService>();
            services.AddSingleton<TanimListeleriService>();
            services.AddSingleton<MultiKodService>();
            services.AddSingleton<CariSifreService>();
            // These classes can only be resolved by their class type. A consumer that asks for an
            // interface will not find these registrations.
            services.AddSingleton<CariAktarService>();
            services.AddSingleton<CariDetayService>();
            services.AddSingleton<EvrakYazdirmaService>();
            services.AddSingleton<EvrakYazmaService>();
            services.AddSingleton<FiyatEtiketiService>();
            services.AddSingleton<GunBaslaBitirYazmaService>();
            services.AddSingleton<RaporAnaliziService>();
            services.AddSingleton<StokFotoService>();
            services.AddSingleton<YazBozService>();
            services.AddSingleton<YeniCariYazmaService>();
            services.AddSingleton<ZiyaretYazmaService>();
            // Returning the collection lets callers chain further registrations after
            // AddMikroServices.
            return services;
        }
    }
}
