/*
 * Holds the host's dependency-injection container in a static property and exposes each access,
 * service and routing type as a static getter that resolves it on every read. The host must assign
 * Servisler before any getter is used. After that, callers reach a type with a plain property
 * access instead of receiving it through a constructor. Whether two reads return the same instance
 * depends only on how the type was registered in the container.
 */
using Microsoft.Extensions.DependencyInjection;
using ZendeFen.Mikro.Data.Routing;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// The flows' static locator: each property resolves its access class (AddMikroErisim), 007 service
/// (AddMikroServices) or 008 routing piece (AddApiCore) from the container the host hands in
/// through <see cref="Servisler"/> once at start.
/// </summary>
public static class IxmeTroDataServices
{
    /// <summary>
    /// Set by the host at start; it stays assignable, and every getter resolves from whichever
    /// provider is assigned at the moment of the read.
    /// </summary>
    public static IServiceProvider Servisler { get; set; }

    /// <summary>
    /// Throws InvalidOperationException while Servisler is null, and GetRequiredService throws when
    /// T has no registration, so a missing registration surfaces only on the first read of that
    /// property.
    /// </summary>
    private static T Coz<T>() where T : class =>
        (Servisler ?? throw new InvalidOperationException("IxmeTroDataServices.Servisler is not set by the host."))
            .GetRequiredService<T>();

    /// <summary>
    /// Each getter calls Coz anew; a caller that keeps the returned object keeps that instance even
    /// if the container would hand out a new one on a later read.
    /// </summary>
    public static AlinanTeklifCagirmaService AlinanTeklifCagirma => Coz<AlinanTeklifCagirmaService>();
    public static IApiAvailability Api => Coz<IApiAvailability>();
    public static BarkodErisimi Barkod => Coz<BarkodErisimi>();
    public static CariBakiyeTopluErisimi CariBakiyeToplu => Coz<CariBakiyeTopluErisimi>();
    public static CariBayrakErisimi CariBayrak => Coz<CariBayrakErisimi>();
    public static CariEkstreErisimi CariEkstre => Coz<CariEkstreErisimi>();
    public static CariHesapService CariHesap => Coz<CariHesapService>();
    public static CariListelemeErisimi CariListeleme => Coz<CariListelemeErisimi>();
    public static CariPersonelErisimi CariPersonel => Coz<CariPersonelErisimi>();
    public static CariRotaErisimi CariRota => Coz<CariRotaErisimi>();
    public static CariZiyaretTopluErisimi CariZiyaretToplu => Coz<CariZiyaretTopluErisimi>();
    public static DepoErisimi Depo => Coz<DepoErisimi>();
    public static DepoMevcuduErisimi DepoMevcudu => Coz<DepoMevcuduErisimi>();
    public static EvrakOkumaErisimi EvrakOkuma => Coz<EvrakOkumaErisimi>();
    public static FirmaTanimErisimi FirmaTanim => Coz<FirmaTanimErisimi>();
    public static FiyatErisimi Fiyat => Coz<FiyatErisimi>();
    public static FiyatListesiErisimi FiyatListesi => Coz<FiyatListesiErisimi>();
    public static FiyatTopluErisimi FiyatToplu => Coz<FiyatTopluErisimi>();
    public static HizmetErisimi Hizmet => Coz<HizmetErisimi>();
    public static IsEmriService IsEmri => Coz<IsEmriService>();
    public static KurErisimi Kur => Coz<KurErisimi>();
    public static MultiKodErisimi MultiKod => Coz<MultiKodErisimi>();
    public static PartiLotErisimi PartiLot => Coz<PartiLotErisimi>();
    public static ProjeErisimi Proje => Coz<ProjeErisimi>();
    public static PromosyonSayaciErisimi PromosyonSayaci => Coz<PromosyonSayaciErisimi>();
    public static RenkBedenErisimi RenkBeden => Coz<RenkBedenErisimi>();
    public static RenkBedenDepoDurumErisimi RenkBedenDepoDurum => Coz<RenkBedenDepoDurumErisimi>();
    public static RenkBedenHareketErisimi RenkBedenHareket => Coz<RenkBedenHareketErisimi>();
    /// <summary>
    /// Resolved by interface, so the container's registration decides which router implementation
    /// the flows get.
    /// </summary>
    public static IRepositoryRouter Router => Coz<IRepositoryRouter>();
    public static SorumlulukMerkeziErisimi SorumlulukMerkezi => Coz<SorumlulukMerkeziErisimi>();
    public static StokErisimi Stok => Coz<StokErisimi>();
    public static StokEtiketBilgiErisimi StokEtiketBilgi => Coz<StokEtiketBilgiErisimi>();
    public static StokHareketSorguErisimi StokHareketSorgu => Coz<StokHareketSorguErisimi>();
    public static StokListelemeErisimi StokListeleme => Coz<StokListelemeErisimi>();
    public static StokMaliyetErisimi StokMaliyeti => Coz<StokMaliyetErisimi>();
    public static StokPozisyonBayrakErisimi StokPozisyonBayraklari => Coz<StokPozisyonBayrakErisimi>();
    public static StokSayfaVerileriErisimi StokSayfaVerileri => Coz<StokSayfaVerileriErisimi>();
    public static SubeErisimi Sube => Coz<SubeErisimi>();
    public static TTHotSalesService TTHotSales => Coz<TTHotSalesService>();
    public static TanimListeleriErisimi TanimListeleri => Coz<TanimListeleriErisimi>();
    public static TanimListesiErisimi TanimListesi => Coz<TanimListesiErisimi>();
    public static TeklifCagirmaService TeklifCagirma => Coz<TeklifCagirmaService>();
    public static UretimSarfListesiService UretimSarfListesi => Coz<UretimSarfListesiService>();
    public static VaryantService Varyant => Coz<VaryantService>();
}
