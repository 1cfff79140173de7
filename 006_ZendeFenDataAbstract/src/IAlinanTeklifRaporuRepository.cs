/*
 * Contract for the received-quotations report: the row list, summary and definition list all take
 * the same request type, while the comparison grid takes its own.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Received quotations report, summary, definitions and comparison grid.
/// </summary>
public interface IAlinanTeklifRaporuRepository
{
    Task<List<AlinanTeklifRaporSatiri>> ListeAsync(AlinanTeklifRaporuIstegi istek, CancellationToken ct = default);

    /// <summary>
    /// Returns a single summary for the same request as the list.
    /// </summary>
    Task<TeklifRaporOzeti> OzetAsync(AlinanTeklifRaporuIstegi istek, CancellationToken ct = default);

    Task<List<AlinanTeklifTanimSatiri>> TanimlarAsync(AlinanTeklifRaporuIstegi istek, CancellationToken ct = default);

    Task<AlinanTeklifKarsilastirmasi> KarsilastirmaAsync(AlinanTeklifKarsilastirmaIstegi istek, CancellationToken ct = default);
}
