using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Free-text note of a customer.
/// </summary>
public interface IYazBozRepository
{
    Task<string> OkuAsync(string cariKodu, CancellationToken ct = default);
}
