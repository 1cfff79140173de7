/*
 * GetAsync maps a StokSayfaVerileriIstegi to one StokSayfaVerileriSonucu, with optional
 * cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Data.Abstract;

public interface IStokSayfaVerileriRepository
{
    Task<StokSayfaVerileriSonucu> GetAsync(StokSayfaVerileriIstegi istek, CancellationToken ct = default);
}
