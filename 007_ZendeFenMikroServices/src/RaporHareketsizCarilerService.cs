/*
 * Reads the inactive customers report for a staff code, either with no date range or between a
 * start and end date; VeriKaynagiYokException is logged under a key that separates the two cases
 * and turned into null, while other exceptions reach the caller.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Rapor.HareketsizCariler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Hareketsiz cariler raporu okuma servisi. Veri kaynağı seçilemediğinde null döner.
/// </summary>
public sealed class RaporHareketsizCarilerService
{
    private readonly IRaporHareketsizCarilerRepository _repo;

    public RaporHareketsizCarilerService(IRaporHareketsizCarilerRepository repo) => _repo = repo;

    public async Task<List<RaporHareketsizCariler>?> GetHareketsizCarilerAsync(string cariPersonelKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetHareketsizCarilerAsync(cariPersonelKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("rapor_hareketsiz_cariler", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }

    public async Task<List<RaporHareketsizCariler>?> GetHareketsizCarilerTarihliAsync(string cariPersonelKodu, DateTime baslangic, DateTime bitis, CancellationToken ct = default)
    {
        // Both dates are passed to the repository unchanged; their order is not checked here.
        try { return await _repo.GetHareketsizCarilerTarihliAsync(cariPersonelKodu, baslangic, bitis, ct); }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("rapor_hareketsiz_cariler_tarihli", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
