/*
 * Sends baslik and govde to a list of tokens and returns a read-only list of strings; Aktif
 * exposes a read-only bool.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Data.Abstract;

public interface IGorevPushSender
{
    bool Aktif { get; }

    /// <summary>
    /// jobId is a nullable Guid, so null may be passed.
    /// </summary>
    Task<IReadOnlyList<string>> GonderAsync(
        IReadOnlyList<string> tokens,
        string baslik,
        string govde,
        Guid? jobId,
        CancellationToken ct =
            default);
}
