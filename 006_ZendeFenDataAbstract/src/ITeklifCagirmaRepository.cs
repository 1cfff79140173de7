using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Given quotations and their lines for recalling into an order; closing the remainder.
/// </summary>
public interface ITeklifCagirmaRepository
{
    Task<List<TeklifCagirmaListItem>> TekliflerAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default);

    Task<List<TeklifCagirmaSatiri>> SatirlarAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default);

    /// <summary>
    /// Returns the number of lines closed.
    /// </summary>
    Task<int> KalaniKapatAsync(string evrakSeri, int evrakSira, string kapamaNedeni, CancellationToken ct = default);
}
