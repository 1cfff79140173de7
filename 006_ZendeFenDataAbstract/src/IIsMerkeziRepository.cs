/*
 * Lists IsMerkezi records with an optional nullable aramaMetni, or fetches one by isMerkeziKodu,
 * which may return null.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.IsMerkezleri;

namespace ZendeFen.Data.Abstract;

public interface IIsMerkeziRepository
{
    Task<IReadOnlyList<IsMerkezi>> GetListeAsync(string? aramaMetni, CancellationToken ct = default);
    Task<IsMerkezi?> GetByKodAsync(string isMerkeziKodu, CancellationToken ct = default);
}
