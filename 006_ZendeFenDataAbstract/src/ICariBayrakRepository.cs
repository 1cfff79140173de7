using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Customer flags (e-invoice, e-waybill, commission and down-payment percentages).
/// </summary>
public interface ICariBayrakRepository
{
    Task<CariBayraklari> GetBayraklarAsync(CariBayrakIstegi istek, CancellationToken ct = default);
}
