/*
 * Reads a hizmet card by its code. A VeriKaynagiYokException is logged under "hizmet_karti" and
 * the method returns null.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

// Hizmet kartı okuma.
public sealed class HizmetService
{
    private readonly IHizmetRepository _repo;

    public HizmetService(IHizmetRepository repo) => _repo = repo;

    // Kaynak seçilemezse (VeriKaynagiYokException) telemetriye yazılır ve null döner.
    public async System.Threading.Tasks.Task<Hizmet?> GetirAsync(string hizmetKodu, System.Threading.CancellationToken ct = default)
    {
        // Other exceptions and cancellation propagate unchanged.
        try { return await _repo.GetirAsync(hizmetKodu, ct); }
        catch (VeriKaynagiYokException ex)
        { SenkronTelemetri.KaynakSecilemedi("hizmet_karti", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
    }
}
