/*
 * Fetches one Sube by int number, with a nullable result, or lists all subeler as GenelListe
 * entries.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Subeler;

namespace ZendeFen.Data.Abstract;

public interface ISubeRepository
{
    Task<Sube?> GetirAsync(int subeNo, CancellationToken ct = default);

    Task<List<GenelListe>> ListeAsync(CancellationToken ct = default);
}
