using ZendeFen.Data.Abstract;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Cari ve stok koduna göre multi kod okuma servisi. Veri kaynağı
/// seçilemediğinde null döner.
/// </summary>
public sealed class MultiKodService
{
    private readonly IMultiKodRepository _repo;

    public MultiKodService(IMultiKodRepository repo) => _repo = repo;

    /// <summary>
    /// Both codes may be null and are passed through unchanged. Null is returned both for no
    /// multi-code and for no data source.
    /// </summary>
    public async Task<string?> GetMultiKodAsync(string? cariKodu, string? stokKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetMultiKodAsync(cariKodu, stokKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("multikod", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
