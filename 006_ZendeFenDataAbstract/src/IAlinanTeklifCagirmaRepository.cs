using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Received quotations and their lines, for recalling into an order.
/// </summary>
public interface IAlinanTeklifCagirmaRepository
{
    Task<List<TeklifCagirmaListItem>> TekliflerAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default);

    Task<List<TeklifCagirmaSatiri>> SatirlarAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default);
}
