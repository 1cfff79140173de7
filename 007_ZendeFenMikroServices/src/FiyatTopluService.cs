/*
 * Wraps the bulk price repository. A missing data source is logged under "fiyat_toplu" and becomes
 * a null result instead of an exception.
 */
namespace ZendeFen.Mikro.Services;

public sealed class FiyatTopluService
{
    private readonly ZendeFen.Data.Abstract.IFiyatTopluRepository _repo;

    public FiyatTopluService(ZendeFen.Data.Abstract.IFiyatTopluRepository repo) => _repo = repo;

    // Kaynak seçilemezse (VeriKaynagiYokException) telemetriye yazılır ve null döner.
    public async System.Threading.Tasks.Task<ZendeFen.Mikro.Stoklar.FiyatListeleri.FiyatTopluSonucu?> GetFiyatlarAsync(ZendeFen.Mikro.Stoklar.FiyatListeleri.FiyatTopluIstegi istek, System.Threading.CancellationToken ct = default)
    {
        // Catches only VeriKaynagiYokException, so a null here means either no source or a null
        // returned by the repository itself.
        try { return await _repo.GetFiyatlarAsync(istek, ct); }
        catch (ZendeFen.Data.Abstract.VeriKaynagiYokException ex)
        { ZendeFen.Mikro.Utility.SenkronTelemetri.KaynakSecilemedi("fiyat_toplu", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
    }
}
