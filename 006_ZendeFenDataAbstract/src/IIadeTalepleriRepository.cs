/*
 * Lists IadeTalepleriListItem entries for a cariKodu and reads IADE_TALEPLERI rows for one
 * evrakSeri and int evrakSira. Both methods return read-only lists.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.IadeTalepleri;

namespace ZendeFen.Data.Abstract;

public interface IIadeTalepleriRepository
{
    Task<IReadOnlyList<IadeTalepleriListItem>> EvrakListesiAsync(
        string cariKodu, CancellationToken ct = default);

    /// <summary>Tek bir evrak seri/sira icin tum iade talep satirlari.</summary>
    Task<IReadOnlyList<IADE_TALEPLERI>> SatirlarAsync(
        string evrakSeri, int evrakSira, CancellationToken ct = default);
}
