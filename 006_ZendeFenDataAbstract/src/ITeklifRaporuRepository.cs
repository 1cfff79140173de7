/*
 * Declares the two reads of the given-quotations report, a row list and a summary, both driven by
 * the same TeklifRaporuIstegi filter and both cancellable.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Given quotations report list and summary.
/// </summary>
public interface ITeklifRaporuRepository
{
    Task<List<TeklifRaporSatiri>> ListeAsync(TeklifRaporuIstegi istek, CancellationToken ct = default);

    Task<TeklifRaporOzeti> OzetAsync(TeklifRaporuIstegi istek, CancellationToken ct = default);
}
