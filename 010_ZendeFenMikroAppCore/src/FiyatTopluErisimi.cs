/*
 * Thin reader for bulk price lookups: GetirAsync passes the FiyatTopluIstegi and token unchanged
 * to FiyatTopluService.GetFiyatlarAsync and returns its task as is.
 */
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Toplu fiyat okuyucusu.</summary>
public sealed class FiyatTopluErisimi
{
    private readonly FiyatTopluService _servis;

    public FiyatTopluErisimi(FiyatTopluService servis) => _servis = servis;

    public Task<FiyatTopluSonucu> GetirAsync(FiyatTopluIstegi istek, CancellationToken ct = default)
        => _servis.GetFiyatlarAsync(istek, ct);
}
