/*
 * Reads batch and lot data in three directions: stock to batches, stock plus batch to lots, and
 * batch back to stocks. Each method forwards its possibly-null codes unchanged to PartiLotService,
 * and every result may be null rather than an empty list.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Parti/Lot okuyucusu.</summary>
public sealed class PartiLotErisimi
{
    private readonly PartiLotService _servis;

    public PartiLotErisimi(PartiLotService servis) => _servis = servis;

    public Task<List<GenelListe>?> PartiKodlariAsync(string? stokKodu, CancellationToken ct = default)
        => _servis.GetPartiKodlariAsync(stokKodu, ct);

    public Task<List<GenelListe>?> LotNolariAsync(string? stokKodu, string? partiKodu, CancellationToken ct = default)
        => _servis.GetLotNolariAsync(stokKodu, partiKodu, ct);

    public Task<List<PartiKodundanStok>?> PartiKoduStoklariAsync(string? partiKodu, CancellationToken ct = default)
        => _servis.GetPartiKoduStoklariAsync(partiKodu, ct);
}
