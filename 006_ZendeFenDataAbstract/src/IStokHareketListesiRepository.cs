/*
 * Returns STOK_HAREKETLERI rows in a CustomObservableCollection built from one
 * StokHareketListesiIstegi.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Data.Abstract;

public interface IStokHareketListesiRepository
{
    Task<CustomObservableCollection<STOK_HAREKETLERI>> GetListeAsync(
        StokHareketListesiIstegi istek, CancellationToken ct = default);
}
