/*
 * Reads work centers through the repository, turning a VeriKaynagiYokException into telemetry plus
 * an empty list or null, and resolves a work center code to its display name.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.IsMerkezleri;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// İş merkezi okuma ve ad çözümleme servisi.
/// </summary>
public sealed class IsMerkeziService
{
    private readonly IIsMerkeziRepository _repo;

    public IsMerkeziService(IIsMerkeziRepository repo) => _repo = repo;

    public async Task<IReadOnlyList<IsMerkezi>> GetListeAsync(string aramaMetni = "", CancellationToken ct = default)
    {
        // A null search text is passed on as an empty string.
        try { return await _repo.GetListeAsync(aramaMetni ?? "", ct).ConfigureAwait(false); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("is_merkezi_liste", ex.Operasyon, ex.Sebep, ex.Mod);
            return new List<IsMerkezi>();
        }
    }

    public async Task<IsMerkezi?> GetByKodAsync(string isMerkeziKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetByKodAsync(isMerkeziKodu, ct).ConfigureAwait(false); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("is_merkezi_getir", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }

    public async Task<string> AdCozAsync(string isMerkeziKodu, CancellationToken ct = default)
    {
        if (string.IsNullOrWhiteSpace(isMerkeziKodu)) return "";
        // This lookup calls the repository directly rather than GetByKodAsync, so a
        // VeriKaynagiYokException is not caught here and reaches the caller; a null record returns
        // the code itself.
        var kayit = await _repo.GetByKodAsync(isMerkeziKodu, ct);
        return kayit == null ? isMerkeziKodu : kayit.GosterilecekAd;
    }
}
