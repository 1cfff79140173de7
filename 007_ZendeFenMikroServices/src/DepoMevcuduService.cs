/*
 * Runs the repository's HesaplaAsync for the given request. If no data source can be chosen, the
 * failure goes to telemetry under "depo_mevcudu" and null is returned; any other exception reaches
 * the caller.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;

namespace ZendeFen.Mikro.Services;

public sealed class DepoMevcuduService
{
    private readonly IDepoMevcuduRepository _repo;

    public DepoMevcuduService(IDepoMevcuduRepository repo)
    {
        _repo = repo;
    }

    public async Task<DepoMevcuduSonucu?> HesaplaAsync(DepoMevcuduIstegi istek, CancellationToken ct = default)
    {
        try
        {
            return await _repo.HesaplaAsync(istek, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("depo_mevcudu", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
