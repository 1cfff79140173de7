/*
 * Fetches the bulk cari visit result for the request from the repository. On a
 * VeriKaynagiYokException it logs the failed source choice to telemetry under "cari_ziyaret_toplu"
 * and returns null; other exceptions and cancellation reach the caller.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Mikro.Services;

public sealed class CariZiyaretTopluService
{
    private readonly ICariZiyaretTopluRepository _repo;

    public CariZiyaretTopluService(ICariZiyaretTopluRepository repo)
    {
        _repo = repo;
    }

    public async Task<CariZiyaretTopluSonucu?> GetZiyaretlerAsync(CariZiyaretTopluIstegi istek, CancellationToken ct = default)
    {
        try
        {
            return await _repo.GetZiyaretlerAsync(istek, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("cari_ziyaret_toplu", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
