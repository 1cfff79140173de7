/*
 * Two list queries return SiparisEvrakListItem rows, one from a SiparisEvrakListesiIstegi and one
 * from a DepolarArasiEvrakListesiIstegi.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Data.Abstract;

public interface ISiparisEvrakListesiRepository
{
    Task<List<SiparisEvrakListItem>> GetEvrakListesiAsync(
        SiparisEvrakListesiIstegi istek,
        CancellationToken ct = default);

    /// <summary>
    /// The row type matches GetEvrakListesiAsync, so both results can be handled by the same code.
    /// </summary>
    Task<List<SiparisEvrakListItem>> GetDepolarArasiListesiAsync(
        DepolarArasiEvrakListesiIstegi istek,
        CancellationToken ct = default);
}
