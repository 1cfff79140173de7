/*
 * Asynchronous contract for variants: one card by variant code, its breakdowns by the same code,
 * and stock state by stock code and depot number.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Varyantlar;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Variant card, its breakdowns and its per-warehouse stock.
/// </summary>
public interface IVaryantRepository
{
    Task<Varyant?> GetVaryantAsync(string varyantKod, CancellationToken ct = default);

    Task<IReadOnlyList<VaryantKirilim>> GetKirilimlarAsync(string varyantKod, CancellationToken ct = default);

    Task<IReadOnlyList<VaryantDepoDurum>> GetDepoDurumuAsync(string stokKod, int depoNo, CancellationToken ct = default);
}
