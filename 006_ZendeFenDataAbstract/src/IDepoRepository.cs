/*
 * Fetches one Depo by number, with null allowed, or lists the depots of a firmaNo as GenelListe
 * entries.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Depolar;

namespace ZendeFen.Data.Abstract;

public interface IDepoRepository
{
    Task<Depo?> GetirAsync(int depoNo, CancellationToken ct = default);

    /// <summary>
    /// sadeceNakliyeDepolari is a bool passed together with firmaNo.
    /// </summary>
    Task<List<GenelListe>> ListeAsync(int firmaNo, bool sadeceNakliyeDepolari, CancellationToken ct = default);
}
