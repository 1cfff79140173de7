/*
 * Fetches the inactive-accounts report for a cari personnel code through
 * RaporHareketsizCarilerService, either without a date limit or bounded by a start and end date.
 * Both methods forward their arguments and token unchanged and return the service task directly.
 * The dates are not checked here.
 */
using ZendeFen.Mikro.Rapor.HareketsizCariler;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Hareketsiz cariler rapor okuyucusu.</summary>
public sealed class RaporHareketsizCarilerErisimi
{
    private readonly RaporHareketsizCarilerService _servis;

    public RaporHareketsizCarilerErisimi(RaporHareketsizCarilerService servis) => _servis = servis;

    /// <summary>Hareketsiz cariler.</summary>
    public Task<List<RaporHareketsizCariler>> GetirAsync(string cariPersonelKodu, CancellationToken ct = default)
        => _servis.GetHareketsizCarilerAsync(cariPersonelKodu, ct);

    /// <summary>Belirtilen tarih aralığında hareketsiz cariler.</summary>
    public Task<List<RaporHareketsizCariler>> GetirTarihliAsync(string cariPersonelKodu, DateTime baslangic, DateTime bitis, CancellationToken ct = default)
        => _servis.GetHareketsizCarilerTarihliAsync(cariPersonelKodu, baslangic, bitis, ct);
}
