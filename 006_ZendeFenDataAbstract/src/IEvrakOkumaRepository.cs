/*
 * Reads one Evrak described by an EvrakOkumaIstegi; the result is nullable, so callers must check
 * for null.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Data.Abstract;

public interface IEvrakOkumaRepository
{
    Task<Evrak?> GetEvrakAsync(EvrakOkumaIstegi istek, CancellationToken ct = default);
}
