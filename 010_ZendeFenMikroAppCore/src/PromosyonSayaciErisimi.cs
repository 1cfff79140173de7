/*
 * Read-only access to promotion counters: EvrakBazliBedelsizAsync passes the
 * PromosyonSayacAnahtarlari key set to PromosyonSayaciService and returns the per-document
 * free-goods counters unchanged.
 */
using ZendeFen.Mikro.CyveVio;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Promosyon sayacı okuyucusu — sadece okuma.</summary>
public sealed class PromosyonSayaciErisimi
{
    private readonly PromosyonSayaciService _servis;

    public PromosyonSayaciErisimi(PromosyonSayaciService servis) => _servis = servis;

    /// <summary>Evrak bazlı bedelsiz promosyon sayaçlarını okur.</summary>
    public Task<PromosyonBedelsizSayaclari> EvrakBazliBedelsizAsync(PromosyonSayacAnahtarlari anahtarlar, CancellationToken ct = default)
        => _servis.EvrakBazliBedelsizAsync(anahtarlar, ct);
}
