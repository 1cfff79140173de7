using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Stand-in for the mobile push provider (the outside service that delivers task notifications to
/// devices): nothing is sent anywhere; each request is recorded in memory so it can be looked at,
/// and no token is reported invalid.
/// </summary>
public sealed class GorevPushKaydedici : IGorevPushSender
{
    public sealed record Gonderim(IReadOnlyList<string> Tokenlar, string Baslik, string Govde, Guid? JobId);

    private readonly List<Gonderim> _gonderimler = new();

    public bool Aktif => true;

    /// <summary>Requests recorded so far, oldest first.</summary>
    public IReadOnlyList<Gonderim> Gonderimler
    {
        get { lock (_gonderimler) return _gonderimler.ToArray(); }
    }

    public Task<IReadOnlyList<string>> GonderAsync(IReadOnlyList<string> tokens, string baslik, string govde, Guid? jobId, CancellationToken ct = default)
    {
        lock (_gonderimler) _gonderimler.Add(new Gonderim(tokens, baslik, govde, jobId));
        return Task.FromResult<IReadOnlyList<string>>(Array.Empty<string>());
    }
}
