/*
 * Fetches a responsibility center by code and lists centers for an optional search text, both
 * through ISorumlulukMerkeziRepository.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Sorumluluk Merkezi — arama listesi ve kod ile getirme.
/// </summary>
public sealed class SorumlulukMerkeziService
{
    private readonly ISorumlulukMerkeziRepository _repo;

    public SorumlulukMerkeziService(ISorumlulukMerkeziRepository repo) => _repo = repo;

    public async Task<SorumlulukMerkezi?> GetirAsync(string kod, CancellationToken ct = default)
    {
        // A null result can come either from the repository itself or from a
        // VeriKaynagiYokException, which is logged under sorumluluk_merkezi.
        try { return await _repo.GetirAsync(kod, ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("sorumluluk_merkezi", e.Operasyon, e.Sebep, e.Mod); return null; }
    }

    public async Task<List<GenelListe>?> ListeAsync(string? aramaMetni, CancellationToken ct = default)
    {
        // aramaMetni may be null and is passed on unchanged; missing-source failures are logged
        // under sorumluluk_merkezi_listesi.
        try { return await _repo.ListeAsync(aramaMetni, ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("sorumluluk_merkezi_listesi", e.Operasyon, e.Sebep, e.Mod); return null; }
    }
}
