/*
 * Wraps two repository reads: a single Depo by number, and GenelListe items filtered by firma and
 * the sadeceNakliyeDepolari flag. When no data source can be chosen, the failure is logged to
 * telemetry and replaced by an empty result instead of an exception.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Depolar;

namespace ZendeFen.Mikro.Services;

public sealed class DepoService
{
    private readonly IDepoRepository _repo;

    public DepoService(IDepoRepository repo)
    {
        _repo = repo;
    }

    public async Task<Depo> GetirAsync(int depoNo, CancellationToken ct = default)
    {
        try
        {
            return await _repo.GetirAsync(depoNo, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("depo_getir", ex.Operasyon, ex.Sebep, ex.Mod);
            // Callers get a default-constructed Depo, not null, so this fallback looks like a
            // record with default values.
            return new Depo();
        }
    }

    public async Task<List<GenelListe>> ListeAsync(int firmaNo, bool sadeceNakliyeDepolari, CancellationToken ct = default)
    {
        try
        {
            return await _repo.ListeAsync(firmaNo, sadeceNakliyeDepolari, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("depo_liste", ex.Operasyon, ex.Sebep, ex.Mod);
            return new List<GenelListe>();
        }
    }
}
