/*
 * Reads an exchange rate by currency number and price number, either undated or for a given date;
 * the two overloads log an unavailable source under different telemetry keys, so the cases stay
 * distinguishable.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Kurlar;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Kur okuma servisi. Veri kaynağı seçilemediğinde boş bir Kur döner; null dönmez.
/// </summary>
public sealed class KurService
{
    private readonly IKurRepository _repo;

    public KurService(IKurRepository repo) => _repo = repo;

    public async Task<Kur> GetirAsync(int dovizNo, string fiyatNo, CancellationToken ct = default)
    {
        try { return await _repo.GetirAsync(dovizNo, fiyatNo, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("kur_getir", ex.Operasyon, ex.Sebep, ex.Mod);
            // Callers receive a default-constructed Kur here rather than null.
            return new Kur();
        }
    }

    public async Task<Kur> GetirAsync(int dovizNo, string fiyatNo, DateTime tarih, CancellationToken ct = default)
    {
        // The date is passed to the repository unchanged.
        try { return await _repo.GetirAsync(dovizNo, fiyatNo, tarih, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("kur_getir_tarihli", ex.Operasyon, ex.Sebep, ex.Mod);
            return new Kur();
        }
    }
}
