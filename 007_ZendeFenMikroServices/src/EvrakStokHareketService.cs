/*
 * Fetches the STOK_HAREKETLERI rows that the repository's GetFaturaHareketleriAsync returns for
 * the request. When no data source can be chosen, the failure is logged under
 * "evrak_stok_hareketleri" and null is returned, which callers must tell apart from an empty list.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

public sealed class EvrakStokHareketService
{
    private readonly IEvrakStokHareketRepository _repo;

    public EvrakStokHareketService(IEvrakStokHareketRepository repo)
    {
        _repo = repo;
    }

    public async Task<List<global::ZendeFen.Mikro.StokHareket.STOK_HAREKETLERI>?> GetFaturaHareketleriAsync(EvrakStokHareketIstegi istek, CancellationToken ct = default)
    {
        try
        {
            return await _repo.GetFaturaHareketleriAsync(istek, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("evrak_stok_hareketleri", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
