/*
 * Has one async query that turns an EvrakStokHareketIstegi into a List of STOK_HAREKETLERI rows.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Data.Abstract;

public interface IEvrakStokHareketRepository
{
    Task<List<STOK_HAREKETLERI>> GetFaturaHareketleriAsync(
        EvrakStokHareketIstegi istek, CancellationToken ct = default);
}
