/*
 * GetAsync takes a StokPozisyonBayrakIstegi and returns one StokPozisyonBayrakSonucu, which is not
 * nullable.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Data.Abstract;

public interface IStokPozisyonBayrakRepository
{
    Task<StokPozisyonBayrakSonucu> GetAsync(StokPozisyonBayrakIstegi istek, CancellationToken ct = default);
}
