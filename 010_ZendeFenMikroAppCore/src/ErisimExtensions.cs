/*
 * Registers the data access classes in a Microsoft.Extensions.DependencyInjection container and
 * returns the same collection, so the call can be chained with other registrations.
 */
using Microsoft.Extensions.DependencyInjection;

namespace ZendeFen.Mikro.AppCore
{
    public static class ErisimExtensions
    {
        /// <summary>
        /// Each call appends registrations. Calling it twice adds duplicates: single resolution
        /// then returns the last registration, and enumerating all services returns both.
        /// </summary>
        public static IServiceCollection AddMikroErisim(this IServiceCollection services)
        {
            // Each class is registered under its own concrete type, not an interface, so consumers
            // must ask for the class itself. As singletons, one instance per container is created
            // on first request and then shared by every consumer and thread, with constructor
            // dependencies resolved from the same container. Registration order does not affect
            // resolution, because dependencies are looked up by type when an instance is built.
            services.AddSingleton<MultiKodErisimi>();
            services.AddSingleton<CariSifreErisimi>();
            services.AddSingleton<DepoErisimi>();
            services.AddSingleton<KurErisimi>();
            services.AddSingleton<FiyatErisimi>();
            services.AddSingleton<StokErisimi>();
            services.AddSingleton<DepoMevcuduErisimi>();
            services.AddSingleton<FiyatListesiErisimi>();
            services.AddSingleton<BarkodErisimi>();
            services.AddSingleton<RenkBedenErisimi>();
            services.AddSingleton<TanimListesiErisimi>();
            services.AddSingleton<CariPersonelErisimi>();
            services.AddSingleton<TemsilciRaporuErisimi>();
            services.AddSingleton<PromosyonSayaciErisimi>();
            services.AddSingleton<CariBayrakErisimi>();
            services.AddSingleton<PartiLotErisimi>();
            services.AddSingleton<RenkBedenHareketErisimi>();
            services.AddSingleton<StokEtiketBilgiErisimi>();
            services.AddSingleton<CariIskontoGrupErisimi>();
            services.AddSingleton<CariEkstreErisimi>();
            services.AddSingleton<CariHesapHareketErisimi>();
            services.AddSingleton<FirmaTanimErisimi>();
            services.AddSingleton<SiparisTanimErisimi>();
            services.AddSingleton<SiparisSatirErisimi>();
            services.AddSingleton<SonEvrakUrunErisimi>();
            services.AddSingleton<StokSonHareketErisimi>();
            services.AddSingleton<SiparisEvrakListesiErisimi>();
            services.AddSingleton<EvrakStokHareketErisimi>();
            services.AddSingleton<EvrakOkumaErisimi>();
            services.AddSingleton<CariZiyaretTopluErisimi>();
            services.AddSingleton<RaporHareketsizCarilerErisimi>();
            services.AddSingleton<StokHareketSorguErisimi>();
            services.AddSingleton<StokHareketListesiErisimi>();
            services.AddSingleton<CariBakiyeTopluErisimi>();
            services.AddSingleton<CariListelemeErisimi>();
            services.AddSingleton<StokSayfaVerileriErisimi>();
            services.AddSingleton<StokPozisyonBayrakErisimi>();
            services.AddSingleton<StokMaliyetErisimi>();
            services.AddSingleton<HizmetErisimi>();
            services.AddSingleton<FiyatTopluErisimi>();
            services.AddSingleton<StokListelemeErisimi>();
            services.AddSingleton<GenelEvrakListesiErisimi>();
            services.AddSingleton<CariRotaErisimi>();
            services.AddSingleton<RenkBedenDepoDurumErisimi>();
            services.AddSingleton<ProjeErisimi>();
            services.AddSingleton<SorumlulukMerkeziErisimi>();
            services.AddSingleton<SubeErisimi>();
            services.AddSingleton<BankaErisimi>();
            services.AddSingleton<KasaErisimi>();
            services.AddSingleton<TanimListeleriErisimi>();

            // Returning the argument allows chaining; nothing here validates that the registered
            // classes can actually be constructed, so a missing dependency surfaces only when the
            // class is first resolved.
            return services;
        }
    }
}
