/*
 * Fetches one FiyatListesi by its int sflSirano, with a nullable result, or lists all price lists
 * as GenelListe entries.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Data.Abstract;

public interface IFiyatListesiRepository
{
    Task<FiyatListesi?> GetFiyatListesiAsync(int sflSirano, CancellationToken ct = default);

    Task<List<GenelListe>> GetFiyatListeleriAsync(CancellationToken ct = default);
}
