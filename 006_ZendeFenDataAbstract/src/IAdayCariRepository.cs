using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Candidate customer cards: list, card, code suggestion and opening a new card.
/// </summary>
public interface IAdayCariRepository
{
    Task<List<AdayCariListItem>> AdaylarAsync(AdayCariIstegi istek, CancellationToken ct = default);

    Task<AdayCariKarti> KartAsync(string kod, CancellationToken ct = default);

    Task<AdayCariKodOnerisi> KodOnerisiAsync(string onek, CancellationToken ct = default);

    /// <summary>
    /// Throws AdayCariHatasi when the request is invalid, a similar card exists or the code is in use.
    /// </summary>
    Task<AdayCariKarti> AcAsync(AdayCariAcIstegi istek, CancellationToken ct = default);
}
