/*
 * GetAsync maps one StokMaliyetIstegi to one StokMaliyetSonucu, with optional cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Data.Abstract;

public interface IStokMaliyetRepository
{
    Task<StokMaliyetSonucu> GetAsync(StokMaliyetIstegi istek, CancellationToken ct = default);
}
