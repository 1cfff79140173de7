/*
 * Reads a single FiyatListesi by sflSirano, or the GenelListe items from GetFiyatListeleriAsync,
 * through the repository. When no data source can be chosen, each method logs under its own key,
 * "fiyat_listesi" or "fiyat_listeleri", and returns null instead of throwing; other exceptions
 * still propagate.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

public sealed class FiyatListesiService
{
    private readonly IFiyatListesiRepository _repo;

    public FiyatListesiService(IFiyatListesiRepository repo)
    {
        _repo = repo;
    }

    public async Task<FiyatListesi?> GetFiyatListesiAsync(int sflSirano, CancellationToken ct = default)
    {
        try
        {
            return await _repo.GetFiyatListesiAsync(sflSirano, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("fiyat_listesi", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }

    /// <summary>
    /// A null return signals a source failure, distinct from an empty list.
    /// </summary>
    public async Task<List<GenelListe>?> GetFiyatListeleriAsync(CancellationToken ct = default)
    {
        try
        {
            return await _repo.GetFiyatListeleriAsync(ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("fiyat_listeleri", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
