/*
 * Reads order lines for one SiparisSatirIstegi through ISiparisSatirRepository and reports a
 * missing data source as null.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Sipariş ekranının satır listesi.
/// </summary>
public sealed class SiparisSatirService
{
    private readonly ISiparisSatirRepository _repo;

    public SiparisSatirService(ISiparisSatirRepository repo) => _repo = repo;

    // Çözülemedi, kaynak yok → NULL.
    public async Task<List<SIPARISLER>?> GetSatirlarAsync(SiparisSatirIstegi istek, CancellationToken ct = default)
    {
        // Only VeriKaynagiYokException is caught. It is reported to SenkronTelemetri under
        // siparis_satirlari with its Operasyon, Sebep and Mod, and the method returns null;
        // cancellation and any other exception propagate.
        try { return await _repo.GetSatirlarAsync(istek, ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("siparis_satirlari", e.Operasyon, e.Sebep, e.Mod); return null; }
    }
}
