/*
 * Fetches one Kasa by code, with a nullable result, or lists KasaListItem rows for an enum_kas_tip
 * and a firmaNo.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Kasalar;

namespace ZendeFen.Data.Abstract;

public interface IKasaRepository
{
    Task<Kasa?> GetirAsync(string kasaKodu, CancellationToken ct = default);

    /// <summary>
    /// listelenecekKodlar is a single string, not a collection.
    /// </summary>
    Task<List<KasaListItem>> ListeAsync(
        enum_kas_tip kasaTipi,
        int firmaNo,
        string listelenecekKodlar,
        CancellationToken ct = default);
}
