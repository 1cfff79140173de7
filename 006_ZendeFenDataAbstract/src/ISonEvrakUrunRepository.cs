/*
 * Reads StokListItemFiyatveMiktarli rows for a cariKodu from the kaynak chosen by an
 * enum_SonUrunKaynagi; tip and cins are plain ints.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Data.Abstract;

public interface ISonEvrakUrunRepository
{
    Task<List<StokListItemFiyatveMiktarli>> GetSonUrunlerAsync(
        enum_SonUrunKaynagi kaynak, int tip, int cins, string cariKodu, CancellationToken ct = default);
}
