/*
 * Reads the general document list from its repository. A VeriKaynagiYokException is logged under
 * "genel_evrak_listesi" and gives a null result.
 */
namespace ZendeFen.Mikro.Services;

public sealed class GenelEvrakListesiService
{
    private readonly ZendeFen.Data.Abstract.IGenelEvrakListesiRepository _repo;

    public GenelEvrakListesiService(ZendeFen.Data.Abstract.IGenelEvrakListesiRepository repo) => _repo = repo;

    // Kaynak seçilemezse (VeriKaynagiYokException) telemetriye yazılır ve null döner.
    public async System.Threading.Tasks.Task<ZendeFen.Core.CustomObservableCollection<ZendeFen.Mikro.Evraklar.GenelEvrakListItem>?> GetListeAsync(ZendeFen.Mikro.Evraklar.GenelEvrakListesiIstegi istek, System.Threading.CancellationToken ct = default)
    {
        // Other exceptions and cancellation are not caught and reach the caller unchanged.
        try { return await _repo.GetListeAsync(istek, ct); }
        catch (ZendeFen.Data.Abstract.VeriKaynagiYokException ex)
        { ZendeFen.Mikro.Utility.SenkronTelemetri.KaynakSecilemedi("genel_evrak_listesi", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
    }
}
