/*
 * Reads a single project definition or a project list through the repository, logging telemetry
 * and returning null on VeriKaynagiYokException; other exceptions reach the caller.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Projeler;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Proje okuma servisi. Veri kaynağı seçilemediğinde null döner.
/// </summary>
public sealed class ProjeService
{
    private readonly IProjeRepository _repo;

    public ProjeService(IProjeRepository repo) => _repo = repo;

    public async Task<Proje?> GetirAsync(string? projeKodu, CancellationToken ct = default)
    {
        // The possibly null project code is handed to the repository as is, with no check here.
        try { return await _repo.GetirAsync(projeKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("proje_tanimi", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }

    public async Task<List<GenelListe>?> ListeAsync(string? aramaMetni, string? cariKodu, bool cariyeGoreGetir, CancellationToken ct = default)
    {
        // Search text, customer code and the customer flag go through unchanged; how they filter
        // is decided by the repository.
        try { return await _repo.ListeAsync(aramaMetni, cariKodu, cariyeGoreGetir, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("proje_listesi", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
