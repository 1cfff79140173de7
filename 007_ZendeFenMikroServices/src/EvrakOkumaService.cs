/*
 * Reads an Evrak through the repository for the given request. A VeriKaynagiYokException is logged
 * to telemetry under "evrak_okuma" and turned into null, while any other exception propagates.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

public sealed class EvrakOkumaService
{
    private readonly IEvrakOkumaRepository _repo;

    public EvrakOkumaService(IEvrakOkumaRepository repo)
    {
        _repo = repo;
    }

    public async Task<Evrak?> GetEvrakAsync(EvrakOkumaIstegi istek, CancellationToken ct = default)
    {
        try
        {
            return await _repo.GetEvrakAsync(istek, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("evrak_okuma", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
