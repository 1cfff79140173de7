/*
 * Returns GenelEvrakListItem rows in a Core.CustomObservableCollection, built from one
 * GenelEvrakListesiIstegi.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Data.Abstract;

public interface IGenelEvrakListesiRepository
{
    Task<Core.CustomObservableCollection<GenelEvrakListItem>> GetListeAsync(GenelEvrakListesiIstegi istek, CancellationToken ct = default);
}
