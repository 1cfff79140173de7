/*
 * Reads a stock movement list through IStokHareketListesiRepository and reports a missing data
 * source as null.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Stok hareket listesi. Çözülemedi → NULL.
/// </summary>
public sealed class StokHareketListesiService
{
    private readonly IStokHareketListesiRepository _repo;

    public StokHareketListesiService(IStokHareketListesiRepository repo) => _repo = repo;

    public async Task<CustomObservableCollection<STOK_HAREKETLERI>?> GetListeAsync(StokHareketListesiIstegi istek, CancellationToken ct = default)
    {
        // The repository's collection is returned as is. VeriKaynagiYokException is logged under
        // stok_hareket_listesi and becomes null; other exceptions propagate.
        try { return await _repo.GetListeAsync(istek, ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("stok_hareket_listesi", e.Operasyon, e.Sebep, e.Mod); return null; }
    }
}
