/*
 * Reads stock label data for one StokEtiketBilgiIstegi through IStokEtiketBilgiRepository.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Etiket formları için stok etiket bilgilerinin okunması.
/// </summary>
public sealed class StokEtiketBilgiService
{
    private readonly IStokEtiketBilgiRepository _repo;

    public StokEtiketBilgiService(IStokEtiketBilgiRepository repo) => _repo = repo;

    // Çözülemedi, kaynak yok → NULL.
    public async Task<StokEtiketBilgileri?> GetEtiketBilgileriAsync(StokEtiketBilgiIstegi istek, CancellationToken ct = default)
    {
        // VeriKaynagiYokException is reported under stok_etiket_bilgileri and turned into null;
        // other exceptions, cancellation included, reach the caller.
        try { return await _repo.GetEtiketBilgileriAsync(istek, ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("stok_etiket_bilgileri", e.Operasyon, e.Sebep, e.Mod); return null; }
    }
}
