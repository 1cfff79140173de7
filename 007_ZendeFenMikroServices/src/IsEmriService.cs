/*
 * Wraps an IsEmri repository so that a VeriKaynagiYokException becomes a telemetry record plus an
 * empty or null result, while any other exception reaches the caller. The derived helpers build on
 * these wrapped reads: name resolution and the fason check go through GetByKodAsync, the
 * consumption list through GetPlanSatirlariAsync, and the suggested work center through
 * GetUretimSatirlariAsync. Each of them therefore treats an unavailable source as "no record" or
 * "no rows".
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.IsEmirleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// İş emri okuma servisi. Veri kaynağı seçilemediğinde
/// (<see cref="VeriKaynagiYokException"/>) telemetri yazılır; liste
/// çağrıları boş liste, tekil çağrılar null döner.
/// </summary>
public sealed class IsEmriService
{
    private readonly IIsEmriRepository _repo;

    public IsEmriService(IIsEmriRepository repo) => _repo = repo;

    public async Task<IReadOnlyList<IsEmri>> GetListeAsync(bool yalnizAcik = true, bool? fasonMu = null, string aramaMetni = "", CancellationToken ct = default)
    {
        // A null search text becomes an empty string before it reaches the repository.
        try { return await _repo.GetListeAsync(yalnizAcik, fasonMu, aramaMetni ?? "", ct); }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("isemri_liste", ex.Operasyon, ex.Sebep, ex.Mod);
            return new List<IsEmri>();
        }
    }

    public async Task<IsEmri?> GetByKodAsync(string isEmriKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetByKodAsync(isEmriKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("isemri_getir", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }

    /// <summary>
    /// Kayıt bulunamazsa iş emri kodunun kendisi döner.
    /// </summary>
    public async Task<string> AdCozAsync(string isEmriKodu, CancellationToken ct = default)
    {
        if (string.IsNullOrWhiteSpace(isEmriKodu)) return "";
        var kayit = await GetByKodAsync(isEmriKodu, ct);
        // An unavailable source also yields null, so the code itself is returned then too; for
        // example an unknown code "IE-7" resolves to "IE-7".
        return kayit == null ? isEmriKodu : kayit.GosterilecekAd;
    }

    /// <summary>
    /// Kayıt bulunamazsa uyumlu sayılır; aksi halde iş emrinin fason bayrağı
    /// evrakınkiyle karşılaştırılır.
    /// </summary>
    public async Task<bool> FasonUyumluMuAsync(string isEmriKodu, bool fasonEvrakMi, CancellationToken ct = default)
    {
        var kayit = await GetByKodAsync(isEmriKodu, ct);
        // A missing record, including one missed because the source was unavailable, counts as
        // compatible; otherwise a fason flag of true against a non-fason document (false) gives
        // false.
        return kayit == null || kayit.is_Fason_Fl == fasonEvrakMi;
    }

    /// <summary>
    /// Plan satırları varsa plan kademesi, yoksa reçete gerekli kademesi döner.
    /// </summary>
    public async Task<(SarfKademesi Kademe, IReadOnlyList<IsEmriPlanSatiri> Plan)> GetSarfListesiAsync(
        string isEmriKodu, CancellationToken ct = default)
    {
        // An empty plan, which is also what an unavailable source gives, selects ReceteGerekli;
        // the plan list is returned in both cases, so it is empty alongside ReceteGerekli.
        var plan = await GetPlanSatirlariAsync(isEmriKodu, ct);
        return plan.Count > 0
            ? (SarfKademesi.PlanSatirlari, plan)
            : (SarfKademesi.ReceteGerekli, plan);
    }

    public async Task<IReadOnlyList<IsEmriPlanSatiri>> GetPlanSatirlariAsync(string isEmriKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetPlanSatirlariAsync(isEmriKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("isemri_plan_satirlari", ex.Operasyon, ex.Sebep, ex.Mod);
            return new List<IsEmriPlanSatiri>();
        }
    }

    public async Task<IReadOnlyList<IsEmriUretimSatiri>> GetUretimSatirlariAsync(string isEmriKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetUretimSatirlariAsync(isEmriKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("isemri_uretim_satirlari", ex.Operasyon, ex.Sebep, ex.Mod);
            return new List<IsEmriUretimSatiri>();
        }
    }

    public async Task<string> OnerilenIsMerkeziAsync(string isEmriKodu, CancellationToken ct = default)
    {
        // Rows are scanned in the order the repository returns them and the first non-blank work
        // center code wins; with no such row, or no rows at all, the result is an empty string.
        foreach (var f in await GetUretimSatirlariAsync(isEmriKodu, ct))
            if (!string.IsNullOrWhiteSpace(f.tkt_IsmerkeziKodu)) return f.tkt_IsmerkeziKodu;
        return "";
    }
}
