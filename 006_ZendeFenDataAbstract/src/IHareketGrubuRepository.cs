/*
 * Lists HareketGrubu items within a grupNo, optionally filtered by a nullable aramaMetni, or
 * fetches one by grupNo and kod.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.HareketGruplari;

namespace ZendeFen.Data.Abstract;

public interface IHareketGrubuRepository
{
    Task<IReadOnlyList<HareketGrubu>> GetListeAsync(int grupNo, string? aramaMetni, CancellationToken ct = default);
    /// <summary>
    /// The result is nullable, and the lookup takes grupNo together with kod.
    /// </summary>
    Task<HareketGrubu?> GetByKodAsync(int grupNo, string kod, CancellationToken ct = default);
}
