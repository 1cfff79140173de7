/*
 * GetFiyatlarAsync takes one FiyatTopluIstegi and returns all results together in a single
 * FiyatTopluSonucu.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Data.Abstract;

public interface IFiyatTopluRepository
{
    Task<FiyatTopluSonucu> GetFiyatlarAsync(FiyatTopluIstegi istek, CancellationToken ct = default);
}
