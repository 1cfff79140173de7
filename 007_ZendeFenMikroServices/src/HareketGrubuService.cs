/*
 * Reads HareketGrubu records for a group number and turns a code into its display name.
 * GetListeAsync and GetByKodAsync replace a null search text or code with an empty string before
 * calling the repository. They turn a missing data source into telemetry plus an empty list or
 * null. AdCozAsync builds on the repository directly.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.HareketGruplari;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

// Hareket grubu okuma / ad çözme.
public sealed class HareketGrubuService
{
    private readonly IHareketGrubuRepository _repo;

    public HareketGrubuService(IHareketGrubuRepository repo) => _repo = repo;

    // Gruptaki hareket gruplarını listeler. Kaynak seçilemezse (VeriKaynagiYokException) telemetriye yazılır ve boş liste döner.
    public async System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<HareketGrubu>> GetListeAsync(int grupNo, string aramaMetni = "", System.Threading.CancellationToken ct = default)
    {
        // Because of ConfigureAwait(false), the continuation and the catch block may run on a
        // thread-pool thread.
        try { return await _repo.GetListeAsync(grupNo, aramaMetni ?? "", ct).ConfigureAwait(false); }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("hareket_grubu_liste", ex.Operasyon, ex.Sebep, ex.Mod);
            // Returns a new empty list rather than null, so callers can enumerate it without a
            // check.
            return new System.Collections.Generic.List<HareketGrubu>();
        }
    }

    // Koda göre hareket grubu. Kaynak seçilemezse null.
    public async System.Threading.Tasks.Task<HareketGrubu?> GetByKodAsync(int grupNo, string kod, System.Threading.CancellationToken ct = default)
    {
        try { return await _repo.GetByKodAsync(grupNo, kod ?? "", ct).ConfigureAwait(false); }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("hareket_grubu_getir", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }

    // Kod → gösterilecek ad (bulunamazsa kodun kendisi).
    public async System.Threading.Tasks.Task<string> AdCozAsync(int grupNo, string kod, System.Threading.CancellationToken ct = default)
    {
        // Null, empty or whitespace-only codes return an empty string without calling the
        // repository.
        if (string.IsNullOrWhiteSpace(kod)) return "";
        // Calls the repository directly instead of GetByKodAsync, so a VeriKaynagiYokException is
        // not logged here and reaches the caller.
        var h = await _repo.GetByKodAsync(grupNo, kod, ct);
        // For example, code "X1" with no match returns "X1", and a match returns its
        // GosterilecekAd.
        return h == null ? kod : h.GosterilecekAd;
    }
}
