using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Given quotations waiting for approval; approve or reject them.
/// </summary>
public interface ITeklifOnaylamaRepository
{
    Task<List<TeklifOnaylamaListItem>> ListeAsync(TeklifOnaylamaIstegi istek, CancellationToken ct = default);

    /// <summary>
    /// Returns the number of lines changed.
    /// </summary>
    Task<int> OnaylaAsync(string evrakSeri, int evrakSira, CancellationToken ct = default);

    Task<int> ReddetAsync(string evrakSeri, int evrakSira, string kapamaNedeni, CancellationToken ct = default);
}
