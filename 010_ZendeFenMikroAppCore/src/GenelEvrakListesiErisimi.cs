/*
 * Thin reader for the all-documents list: GetirAsync hands the GenelEvrakListesiIstegi to
 * GenelEvrakListesiService.GetListeAsync and returns the CustomObservableCollection task without
 * awaiting or altering it.
 */
using ZendeFen.Core;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;

/// <summary>TÜM evraklar liste okuyucusu.</summary>
public sealed class GenelEvrakListesiErisimi
{
    private readonly GenelEvrakListesiService _servis;

    public GenelEvrakListesiErisimi(GenelEvrakListesiService servis) => _servis = servis;

    /// <summary>Tüm evraklar listesi.</summary>
    public Task<CustomObservableCollection<GenelEvrakListItem>> GetirAsync(GenelEvrakListesiIstegi istek, CancellationToken ct = default)
        => _servis.GetListeAsync(istek, ct);
}
