/*
 * Each report method reads the session parameters from AppBase.KullaniciParametreleri at call
 * time, builds the filter that report needs and passes it with the caller's options to the
 * repository, returning the repository's task directly. No exception is caught here, so a
 * VeriKaynagiYokException reaches the caller. The filter builders are public and static and work
 * with any Parametreler object.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Stok Envanter / Stok Satış / Stok Sipariş / Yapılacak Tahsilatlar raporlarının
/// ham verisini, kullanıcı parametrelerinden kurulan süzgeçlerle repository'den okur.
/// </summary>
public sealed class RaporAnaliziService
{
    private readonly IRaporAnaliziRepository _repository;

    public RaporAnaliziService(IRaporAnaliziRepository repository) => _repository = repository;

    public Task<RaporStokEnvanterSonucHam> StokEnvanterAsync(RaporStokEnvanterSecenekleri secenekler, CancellationToken ct = default)
        => _repository.StokEnvanterAsync(secenekler, EnvanterSuzgeci(Oturum()), ct);

    public Task<RaporStokSatisSonucHam> StokSatisAsync(RaporStokSatisSecenekleri secenekler, CancellationToken ct = default)
    {
        // The parameters are read once, so the movement filter and the cost calculation method
        // come from the same object.
        var p = Oturum();
        return _repository.StokSatisAsync(secenekler, HareketSuzgeci(p), MaliyetHesaplamaSekli(p), ct);
    }

    public Task<RaporStokSiparisSonucHam> StokSiparisAsync(RaporStokSiparisSecenekleri secenekler, CancellationToken ct = default)
        => _repository.StokSiparisAsync(secenekler, HareketSuzgeci(Oturum()), ct);

    public Task<RaporYapilacakTahsilatlarSonucHam> YapilacakTahsilatlarAsync(RaporYapilacakTahsilatlarSecenekleri secenekler, CancellationToken ct = default)
        => _repository.YapilacakTahsilatlarAsync(secenekler, TahsilatSuzgeci(Oturum()), ct);

    /// <summary>Oturumdaki kullanıcı parametreleri.</summary>
    private static Parametreler Oturum() => AppBase.KullaniciParametreleri;

    /// <summary>
    /// A missing parameter or a null string value becomes an empty string, so every filter field is
    /// non-null; with no "DepoNo" parameter, for example, DepoNo is "".
    /// </summary>
    private static string Metin(Parametreler p, string ad) =>
        p._GetParametre(ad)?._GetString ?? "";

    /// <summary>
    /// The inventory filter uses only the depot and six stock keys, with no customer or project
    /// fields.
    /// </summary>
    public static RaporStokEnvanterSuzgeci EnvanterSuzgeci(Parametreler p) => new()
    {
        DepoNo = Metin(p, "DepoNo"),
        StokKodu = Metin(p, "StokKodu"),
        StokAnaGrupKodu = Metin(p, "StokAnaGrupKodu"),
        StokUreticiKodu = Metin(p, "StokUreticiKodu"),
        StokMarkaKodu = Metin(p, "StokMarkaKodu"),
        StokReyonKodu = Metin(p, "StokReyonKodu"),
        StokKategoriKodu = Metin(p, "StokKategoriKodu"),
    };

    /// <summary>
    /// The movement filter, shared by the sales and order reports, adds project, responsibility
    /// center, staff and customer keys to the inventory keys.
    /// </summary>
    public static RaporStokHareketSuzgeci HareketSuzgeci(Parametreler p) => new()
    {
        DepoNo = Metin(p, "DepoNo"),
        ProjeKodu = Metin(p, "ProjeKodu"),
        SorumlulukMerkeziKodu = Metin(p, "SorumlulukMerkeziKodu"),
        CariPersonelKodu = Metin(p, "CariPersonelKodu"),
        StokKodu = Metin(p, "StokKodu"),
        StokAnaGrupKodu = Metin(p, "StokAnaGrupKodu"),
        StokUreticiKodu = Metin(p, "StokUreticiKodu"),
        StokMarkaKodu = Metin(p, "StokMarkaKodu"),
        StokReyonKodu = Metin(p, "StokReyonKodu"),
        StokKategoriKodu = Metin(p, "StokKategoriKodu"),
        CariKodu = Metin(p, "CariKodu"),
        CariBolgeKodu = Metin(p, "CariBolgeKodu"),
        CariGrupKodu = Metin(p, "CariGrupKodu"),
    };

    /// <summary>
    /// The collection filter keeps only the project, responsibility center, staff and customer
    /// keys; it has no depot or stock fields.
    /// </summary>
    public static RaporTahsilatSuzgeci TahsilatSuzgeci(Parametreler p) => new()
    {
        ProjeKodu = Metin(p, "ProjeKodu"),
        SorumlulukMerkeziKodu = Metin(p, "SorumlulukMerkeziKodu"),
        CariPersonelKodu = Metin(p, "CariPersonelKodu"),
        CariKodu = Metin(p, "CariKodu"),
        CariBolgeKodu = Metin(p, "CariBolgeKodu"),
        CariGrupKodu = Metin(p, "CariGrupKodu"),
    };

    /// <summary>
    /// A missing cost-method parameter, or a null integer value, yields 0.
    /// </summary>
    public static int MaliyetHesaplamaSekli(Parametreler p) =>
        p._GetParametre("RaporStokSatisMaliyetHesaplamaSekli")?._GetInt ?? 0;
}
