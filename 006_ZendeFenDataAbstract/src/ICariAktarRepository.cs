using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Entegrasyon;

namespace ZendeFen.Data.Abstract;

/// <summary>
/// Transfers a customer card to the integration target.
/// </summary>
public interface ICariAktarRepository
{
    Task<CariAktarResponse> AktarAsync(CariAktarRequest istek, CancellationToken ct = default);
}
