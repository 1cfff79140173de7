/*
 * Seven thin adapters, one per repository interface, each implementing its interface by handing
 * every call to a shared IRepositoryRouter. Each method wraps the call it received in a lambda
 * that repeats it, argument for argument, on the repository instance the router supplies. It pairs
 * that lambda with a literal label of the form Interface.Method. The router's task is returned
 * directly without awaiting, so results, exceptions and cancellation all come from the router and
 * the inner call; the adapters add no logic of their own.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.HareketGruplari;
using ZendeFen.Mikro.IsEmirleri;
using ZendeFen.Mikro.IsMerkezleri;
using ZendeFen.Mikro.Receteler;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;
using ZendeFen.Mikro.Varyantlar;
using ZendeFen.Mikro.Yazdirma.EscPos;

namespace ZendeFen.Mikro.Data.Routing;

// Yardımcı tablo deposu (Varyant/İşMerkezi/HareketGrubu/İşEmri/Reçete/EscPos) + depo mevcudu.
internal sealed class DepoMevcuduDagitici : IDepoMevcuduRepository
{
    /// <summary>
    /// The only state an adapter holds; it is set once in the constructor and never reassigned.
    /// </summary>
    private readonly IRepositoryRouter _router;

    public DepoMevcuduDagitici(IRepositoryRouter router)
    {
        _router = router;
    }

    /// <summary>
    /// The request and token are captured by the lambda, so the inner call runs only when the
    /// router invokes it. The label is a literal rather than nameof, so renaming the interface
    /// method leaves the label unchanged unless it is edited by hand.
    /// </summary>
    public Task<DepoMevcuduSonucu> HesaplaAsync(DepoMevcuduIstegi istek, CancellationToken ct = default)
        => _router.CalistirAsync<IDepoMevcuduRepository, DepoMevcuduSonucu>(h => h.HesaplaAsync(istek, ct), "IDepoMevcuduRepository.HesaplaAsync");
}
internal sealed class VaryantDagitici : IVaryantRepository
{
    private readonly IRepositoryRouter _router;

    public VaryantDagitici(IRepositoryRouter router)
    {
        _router = router;
    }

    /// <summary>
    /// A null Varyant from the inner call passes straight through to the caller; the adapter
    /// neither checks nor translates it.
    /// </summary>
    public Task<Varyant?> GetVaryantAsync(string varyantKod, CancellationToken ct = default)
        => _router.CalistirAsync<IVaryantRepository, Varyant?>(h => h.GetVaryantAsync(varyantKod, ct), "IVaryantRepository.GetVaryantAsync");

    public Task<IReadOnlyList<VaryantKirilim>> GetKirilimlarAsync(string varyantKod, CancellationToken ct = default)
        => _router.CalistirAsync<IVaryantRepository, IReadOnlyList<VaryantKirilim>>(h => h.GetKirilimlarAsync(varyantKod, ct), "IVaryantRepository.GetKirilimlarAsync");

    /// <summary>
    /// Each method names its generic pair, the interface and the result type, explicitly. These
    /// must match the wrapped method's return type for the lambda to compile.
    /// </summary>
    public Task<IReadOnlyList<VaryantDepoDurum>> GetDepoDurumuAsync(string stokKod, int depoNo, CancellationToken ct = default)
        => _router.CalistirAsync<IVaryantRepository, IReadOnlyList<VaryantDepoDurum>>(h => h.GetDepoDurumuAsync(stokKod, depoNo, ct), "IVaryantRepository.GetDepoDurumuAsync");
}

internal sealed class IsMerkeziDagitici : IIsMerkeziRepository
{
    private readonly IRepositoryRouter _router;

    public IsMerkeziDagitici(IRepositoryRouter router)
    {
        _router = router;
    }

    public Task<IReadOnlyList<IsMerkezi>> GetListeAsync(string? aramaMetni, CancellationToken ct = default)
        => _router.CalistirAsync<IIsMerkeziRepository, IReadOnlyList<IsMerkezi>>(h => h.GetListeAsync(aramaMetni, ct), "IIsMerkeziRepository.GetListeAsync");

    public Task<IsMerkezi?> GetByKodAsync(string isMerkeziKodu, CancellationToken ct = default)
        => _router.CalistirAsync<IIsMerkeziRepository, IsMerkezi?>(h => h.GetByKodAsync(isMerkeziKodu, ct), "IIsMerkeziRepository.GetByKodAsync");
}
internal sealed class HareketGrubuDagitici : IHareketGrubuRepository
{
    private readonly IRepositoryRouter _router;

    public HareketGrubuDagitici(IRepositoryRouter router)
    {
        _router = router;
    }

    /// <summary>
    /// Both grupNo and the optional aramaMetni are forwarded unchanged, including a null search
    /// text.
    /// </summary>
    public Task<IReadOnlyList<HareketGrubu>> GetListeAsync(int grupNo, string? aramaMetni, CancellationToken ct = default)
        => _router.CalistirAsync<IHareketGrubuRepository, IReadOnlyList<HareketGrubu>>(h => h.GetListeAsync(grupNo, aramaMetni, ct), "IHareketGrubuRepository.GetListeAsync");

    public Task<HareketGrubu?> GetByKodAsync(int grupNo, string kod, CancellationToken ct = default)
        => _router.CalistirAsync<IHareketGrubuRepository, HareketGrubu?>(h => h.GetByKodAsync(grupNo, kod, ct), "IHareketGrubuRepository.GetByKodAsync");
}
internal sealed class IsEmriDagitici : IIsEmriRepository
{
    private readonly IRepositoryRouter _router;

    public IsEmriDagitici(IRepositoryRouter router)
    {
        _router = router;
    }

    /// <summary>
    /// fasonMu is a nullable bool forwarded as is, so null, true and false each reach the inner
    /// repository as distinct values.
    /// </summary>
    public Task<IReadOnlyList<IsEmri>> GetListeAsync(bool yalnizAcik, bool? fasonMu, string? aramaMetni, CancellationToken ct = default)
        => _router.CalistirAsync<IIsEmriRepository, IReadOnlyList<IsEmri>>(h => h.GetListeAsync(yalnizAcik, fasonMu, aramaMetni, ct), "IIsEmriRepository.GetListeAsync");

    public Task<IsEmri?> GetByKodAsync(string isEmriKodu, CancellationToken ct = default)
        => _router.CalistirAsync<IIsEmriRepository, IsEmri?>(h => h.GetByKodAsync(isEmriKodu, ct), "IIsEmriRepository.GetByKodAsync");

    public Task<IReadOnlyList<IsEmriPlanSatiri>> GetPlanSatirlariAsync(string isEmriKodu, CancellationToken ct = default)
        => _router.CalistirAsync<IIsEmriRepository, IReadOnlyList<IsEmriPlanSatiri>>(h => h.GetPlanSatirlariAsync(isEmriKodu, ct), "IIsEmriRepository.GetPlanSatirlariAsync");

    public Task<IReadOnlyList<IsEmriUretimSatiri>> GetUretimSatirlariAsync(string isEmriKodu, CancellationToken ct = default)
        => _router.CalistirAsync<IIsEmriRepository, IReadOnlyList<IsEmriUretimSatiri>>(h => h.GetUretimSatirlariAsync(isEmriKodu, ct), "IIsEmriRepository.GetUretimSatirlariAsync");
}
internal sealed class ReceteDagitici : IReceteRepository
{
    private readonly IRepositoryRouter _router;

    public ReceteDagitici(IRepositoryRouter router)
    {
        _router = router;
    }

    /// <summary>
    /// tanimKodu is passed explicitly inside the lambda. The inner repository therefore receives
    /// the value this caller ended up with, whether supplied or taken from this signature's
    /// default, and never its own declared default.
    /// </summary>
    public Task<IReadOnlyList<ReceteSatiri>> GetSatirlarAsync(string urunKodu, string tanimKodu = "", CancellationToken ct = default)
        => _router.CalistirAsync<IReceteRepository, IReadOnlyList<ReceteSatiri>>(h => h.GetSatirlarAsync(urunKodu, tanimKodu, ct), "IReceteRepository.GetSatirlarAsync");

    public Task<bool> ReceteVarMiAsync(string urunKodu, string tanimKodu = "", CancellationToken ct = default)
        => _router.CalistirAsync<IReceteRepository, bool>(h => h.ReceteVarMiAsync(urunKodu, tanimKodu, ct), "IReceteRepository.ReceteVarMiAsync");
}
internal sealed class EscPosLogoDagitici : IEscPosLogoRepository
{
    private readonly IRepositoryRouter _router;

    public EscPosLogoDagitici(IRepositoryRouter router)
    {
        _router = router;
    }

    /// <summary>
    /// Takes only the token. The label still follows the Interface.Method pattern used by every
    /// other method here.
    /// </summary>
    public Task<EscPosLogoSeti?> GetLogolarAsync(CancellationToken ct = default)
        => _router.CalistirAsync<IEscPosLogoRepository, EscPosLogoSeti?>(h => h.GetLogolarAsync(ct), "IEscPosLogoRepository.GetLogolarAsync");
}
