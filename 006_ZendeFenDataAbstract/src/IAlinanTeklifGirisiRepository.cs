/*
 * Contract for reading received-quotation definition cards: TanimlarAsync returns a list for a
 * request and TanimAcAsync opens one card. Both calls take an optional CancellationToken.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Received-quotation definition cards: list and open.
/// </summary>
public interface IAlinanTeklifGirisiRepository
{
    Task<List<AlinanTeklifTanimKarti>> TanimlarAsync(AlinanTeklifTanimIstegi istek, CancellationToken ct = default);

    Task<AlinanTeklifTanimKarti> TanimAcAsync(AlinanTeklifTanimAcIstegi istek, CancellationToken ct = default);
}
