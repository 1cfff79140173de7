/*
 * Contract for reading a customer's statement rows for one request, with optional cancellation.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Customer statement rows.
/// </summary>
public interface ICariEkstreRepository
{
    Task<List<CariEkstre>> GetEkstreAsync(CariEkstreIstegi istek, CancellationToken ct = default);
}
