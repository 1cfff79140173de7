/*
 * Reads lot codes for a stock, lot numbers for a stock and lot code pair, and the stocks found
 * under a lot code; each read catches VeriKaynagiYokException, records telemetry under its own key
 * and returns null, while other exceptions reach the caller.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Services;

public sealed class PartiLotService
{
    private readonly IPartiLotRepository _repo;

    public PartiLotService(IPartiLotRepository repo) => _repo = repo;

    public async Task<List<GenelListe>?> GetPartiKodlariAsync(string stokKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetPartiKodlariAsync(stokKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("parti_kodlari", ex.Operasyon, ex.Sebep, ex.Mod);
            // Null is the fallback in all three reads, so callers must check for it before
            // iterating the list.
            return null;
        }
    }

    public async Task<List<GenelListe>?> GetLotNolariAsync(string stokKodu, string partiKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetLotNolariAsync(stokKodu, partiKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("lot_nolari", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }

    public async Task<List<PartiKodundanStok>?> GetPartiKoduStoklariAsync(string partiKodu, CancellationToken ct = default)
    {
        try { return await _repo.GetPartiKoduStoklariAsync(partiKodu, ct); }
        catch (VeriKaynagiYokException ex)
        {
            Utility.SenkronTelemetri.KaynakSecilemedi("parti_kodu_stoklari", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
