/*
 * Single entry point for reading document-based free promotion counters from the repository; the
 * key set is passed through unchanged.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CyveVio;

namespace ZendeFen.Mikro.Services;

public sealed class PromosyonSayaciService
{
    private readonly IPromosyonSayaciRepository _repo;

    public PromosyonSayaciService(IPromosyonSayaciRepository repo) => _repo = repo;

    /// <summary>
    /// Evrak bazlı bedelsiz promosyon sayaçlarını okur. Veri kaynağı seçilemediğinde
    /// telemetri yazılır ve null döner.
    /// </summary>
    public async Task<PromosyonBedelsizSayaclari?> EvrakBazliBedelsizAsync(PromosyonSayacAnahtarlari anahtarlar, CancellationToken ct = default)
    {
        try
        {
            return await _repo.EvrakBazliBedelsizAsync(anahtarlar, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            // Only VeriKaynagiYokException is caught; any other failure of the repository call
            // propagates to the caller.
            Utility.SenkronTelemetri.KaynakSecilemedi("promosyon_bedelsiz_sayaci", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
