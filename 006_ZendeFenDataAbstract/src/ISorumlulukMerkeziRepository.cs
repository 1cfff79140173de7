/*
 * Fetches one SorumlulukMerkezi by kod, with a nullable result, or lists them as GenelListe
 * entries filtered by a nullable aramaMetni.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;

namespace ZendeFen.Data.Abstract;

public interface ISorumlulukMerkeziRepository
{
    Task<SorumlulukMerkezi?> GetirAsync(string kod, CancellationToken ct = default);

    Task<List<GenelListe>> ListeAsync(string? aramaMetni, CancellationToken ct = default);
}
