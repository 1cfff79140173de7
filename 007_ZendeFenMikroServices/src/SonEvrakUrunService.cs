/*
 * Passes last-document product queries unchanged to ISonEvrakUrunRepository and reports a missing
 * data source as null.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Son evrak ürünleri listesi.
/// </summary>
public sealed class SonEvrakUrunService
{
    private readonly ISonEvrakUrunRepository _repo;

    public SonEvrakUrunService(ISonEvrakUrunRepository repo) => _repo = repo;

    // Çözülemedi, kaynak yok → NULL.
    public async Task<List<StokListItemFiyatveMiktarli>?> GetSonUrunlerAsync(
        enum_SonUrunKaynagi kaynak, int tip, int cins, string cariKodu, CancellationToken ct = default)
    {
        // kaynak, tip, cins and cariKodu are forwarded as given. A VeriKaynagiYokException is
        // logged under son_evrak_urunleri and becomes null, while any other exception propagates.
        try { return await _repo.GetSonUrunlerAsync(kaynak, tip, cins, cariKodu, ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("son_evrak_urunleri", e.Operasyon, e.Sebep, e.Mod); return null; }
    }
}
