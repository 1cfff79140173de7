/*
 * Reads a service card by code by delegating to HizmetService.GetirAsync; a null code is passed
 * through, and the result may be null.
 */
using ZendeFen.Mikro.Hizmetler;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Hizmet kartı okuyucusu.</summary>
public sealed class HizmetErisimi
{
    private readonly HizmetService _servis;

    public HizmetErisimi(HizmetService servis) => _servis = servis;

    public Task<Hizmet?> GetirAsync(string? hizmetKodu, CancellationToken ct = default)
        => _servis.GetirAsync(hizmetKodu, ct);
}
