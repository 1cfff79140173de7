using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesapHareket;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Balance and statement of an account (customer, bank, cash …).
/// </summary>
public interface ICariHesapHareketRepository
{
    /// <summary>
    /// The result may be null.
    /// </summary>
    Task<double?> GetBakiyeAsync(CariHesapHareketIstegi istek, CancellationToken ct = default);

    Task<List<CariHesapEkstre>> GetEkstreAsync(CariHesapHareketIstegi istek, CancellationToken ct = default);
}
