/*
 * GetEtiketBilgileriAsync maps a StokEtiketBilgiIstegi to StokEtiketBilgileri, and its result type
 * is not nullable.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Data.Abstract;

public interface IStokEtiketBilgiRepository
{
    Task<StokEtiketBilgileri> GetEtiketBilgileriAsync(StokEtiketBilgiIstegi istek, CancellationToken ct = default);
}
