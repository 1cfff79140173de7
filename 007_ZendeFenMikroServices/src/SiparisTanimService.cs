/*
 * Reads the closing-reason and delivery-type lists from ISiparisTanimRepository, returning null
 * when the repository throws VeriKaynagiYokException.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Sipariş ekranının Kapama Nedeni ve Teslim Türü listeleri.
/// </summary>
public sealed class SiparisTanimService
{
    private readonly ISiparisTanimRepository _repo;

    public SiparisTanimService(ISiparisTanimRepository repo) => _repo = repo;

    // Çözülemedi, kaynak yok → NULL.
    public async Task<List<string>?> GetKapamaNedenleriAsync(CancellationToken ct = default)
    {
        // The exception's Operasyon, Sebep and Mod go to SenkronTelemetri under kapama_nedenleri
        // before null is returned; other exceptions are not caught.
        try { return await _repo.GetKapamaNedenleriAsync(ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("kapama_nedenleri", e.Operasyon, e.Sebep, e.Mod); return null; }
    }

    public async Task<List<GenelListe>?> GetTeslimTurleriAsync(CancellationToken ct = default)
    {
        // Same handling as the closing-reason list, logged under teslim_turleri.
        try { return await _repo.GetTeslimTurleriAsync(ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("teslim_turleri", e.Operasyon, e.Sebep, e.Mod); return null; }
    }
}
