/*
 * Returns the colour and size summary for one stock code in one warehouse by forwarding both
 * values to RenkBedenDepoDurumService.GetHepsiAsync and returning its BEDEN_HAREKETLERI list task.
 */
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Renk/beden depo durum okuyucusu.</summary>
public sealed class RenkBedenDepoDurumErisimi
{
    private readonly RenkBedenDepoDurumService _servis;

    public RenkBedenDepoDurumErisimi(RenkBedenDepoDurumService servis) => _servis = servis;

    /// <summary>Renk/beden depo özeti.</summary>
    public Task<List<BEDEN_HAREKETLERI>> HepsiAsync(string stokKodu, int depoNo, CancellationToken ct = default)
        => _servis.GetHepsiAsync(stokKodu, depoNo, ct);
}
