/*
 * Looks up the matching code for a cari and stock pair by forwarding both possibly-null codes to
 * MultiKodService.GetMultiKodAsync; the result itself may be null.
 */
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Cari/stok eşleştirme kodu okuyucusu.</summary>
public sealed class MultiKodErisimi
{
    private readonly MultiKodService _servis;

    public MultiKodErisimi(MultiKodService servis) => _servis = servis;

    /// <summary>Cari+stok eşleştirme kodu.</summary>
    public Task<string?> GetirAsync(string? cariKodu, string? stokKodu, CancellationToken ct = default)
        => _servis.GetMultiKodAsync(cariKodu, stokKodu, ct);
}
