using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Fills in the detail information of a customer.
/// </summary>
public interface ICariDetayRepository
{
    Task<CariDetayBilgileri> ZenginlestirAsync(CariDetayBilgileri girdi, CancellationToken ct = default);
}
