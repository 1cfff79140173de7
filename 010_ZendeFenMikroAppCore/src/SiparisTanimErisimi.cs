using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Sipariş tanım okuyucusu (kapama nedenleri, teslim türleri).</summary>
public sealed class SiparisTanimErisimi
{
    /// <summary>
    /// Both lists are filled with empty lists when the service returns null, so callers never get
    /// null.
    /// </summary>
    private readonly SiparisTanimService _servis;

    /// <summary>
    /// The instance holds no state beyond the service it is given.
    /// </summary>
    public SiparisTanimErisimi(SiparisTanimService servis) => _servis = servis;

    /// <summary>Yoksa boş liste döner.</summary>
    public async Task<List<string>> KapamaNedenleriGetirVeyaBosAsync(CancellationToken ct = default)
        => await _servis.GetKapamaNedenleriAsync(ct) ?? new List<string>();

    /// <summary>Yoksa boş liste döner.</summary>
    public async Task<List<GenelListe>> TeslimTurleriGetirVeyaBosAsync(CancellationToken ct = default)
        => await _servis.GetTeslimTurleriAsync(ct) ?? new List<GenelListe>();
}
