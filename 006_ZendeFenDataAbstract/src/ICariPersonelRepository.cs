/*
 * Provides async queries over CariPersonel data: a GenelListe list, a name lookup, a single
 * record, and the records for one bolge.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;

namespace ZendeFen.Data.Abstract;

public interface ICariPersonelRepository
{
    /// <summary>
    /// gorebilecegiTemsilciler is nullable here but required in GetBolgeTemsilcileriAsync.
    /// </summary>
    Task<List<GenelListe>> GetGenelListeAsync(string? gorebilecegiTemsilciler, CancellationToken ct = default);

    Task<string> GetTemsilciAdiAsync(string temsilciKodu, CancellationToken ct = default);

    /// <summary>
    /// The result is nullable, so callers must handle null; GetTemsilciAdiAsync instead returns a
    /// non-nullable string.
    /// </summary>
    Task<CariPersonel?> GetTemsilciAsync(string temsilciKodu, CancellationToken ct = default);

    Task<List<CariPersonel>> GetBolgeTemsilcileriAsync(
        string bolgeKodu,
        string gorebilecegiTemsilciler,
        CancellationToken ct = default);
}
