/*
 * Contract for the approval list of received quotations and the two actions on one of its items,
 * which share the same request and result types.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Received quotations waiting for approval; approve or close them.
/// </summary>
public interface IAlinanTeklifOnaylamaRepository
{
    /// <summary>
    /// The request and action arguments are declared nullable, so implementations must accept null.
    /// </summary>
    Task<List<AlinanTeklifOnayListItem>> ListeAsync(AlinanTeklifOnaylamaIstegi? istek, CancellationToken ct = default);

    Task<AlinanTeklifOnayIslemSonucu> OnaylaAsync(AlinanTeklifOnayIslemi? islem, CancellationToken ct = default);

    Task<AlinanTeklifOnayIslemSonucu> KapatAsync(AlinanTeklifOnayIslemi? islem, CancellationToken ct = default);
}
