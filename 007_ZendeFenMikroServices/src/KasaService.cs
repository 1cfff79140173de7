/*
 * Reads cash registers through the repository; on VeriKaynagiYokException each method records
 * telemetry under its own operation key and returns a fallback instead of throwing, while other
 * exceptions pass through.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Kasalar;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Kasa okuma servisi. Veri kaynağı seçilemediğinde boş kasa ya da boş liste döner.
/// </summary>
public sealed class KasaService
{
    private readonly IKasaRepository _repo;

    public KasaService(IKasaRepository repo) => _repo = repo;

    public async Task<Kasa> GetirAsync(string kasaKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetirAsync(kasaKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("kasa_getir", ex.Operasyon, ex.Sebep, ex.Mod);
            // Callers get a default-constructed Kasa here rather than null, so they must tell it
            // apart from a real record by its contents.
            return new Kasa();
        }
    }

    public async Task<List<KasaListItem>> ListeAsync(enum_kas_tip kasaTipi, int firmaNo, string? listelenecekKodlar, CancellationToken ct = default)
    {
        try { return await _repo.ListeAsync(kasaTipi, firmaNo, listelenecekKodlar, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("kasa_liste", ex.Operasyon, ex.Sebep, ex.Mod);
            return new List<KasaListItem>();
        }
    }
}
