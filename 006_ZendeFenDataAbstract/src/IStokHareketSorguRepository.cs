/*
 * Reads MUHUR_PALETLERI rows for a muhur string, and reads StokListItemFiyatveMiktarli rows for a
 * cariKodu.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Data.Abstract;

public interface IStokHareketSorguRepository
{
    Task<List<MUHUR_PALETLERI>> GetMuhurPaletleriAsync(string muhur, CancellationToken ct = default);

    /// <summary>
    /// faturalasmis is a required bool, and the row type is the same one ISonEvrakUrunRepository
    /// returns.
    /// </summary>
    Task<List<StokListItemFiyatveMiktarli>> GetSonIrsaliyeUrunleriAsync(
        bool faturalasmis, string cariKodu, CancellationToken ct = default);
}
