using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Balances, and optionally uninvoiced waybill totals, of many customers at once.
/// </summary>
public interface ICariBakiyeTopluRepository
{
    Task<CariBakiyeTopluSonucu> GetTopluAsync(CariBakiyeTopluIstegi istek, CancellationToken ct = default);
}
