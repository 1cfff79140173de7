/*
 * Has one async query that turns a StokListelemeIstegi into a single StokListelemeSonucu.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Data.Abstract;

public interface IStokListelemeRepository
{
    Task<StokListelemeSonucu> GetListeAsync(StokListelemeIstegi istek, CancellationToken ct = default);
}
