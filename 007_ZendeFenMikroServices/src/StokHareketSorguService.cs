/*
 * Runs the GetMuhurPaletleriAsync and GetSonIrsaliyeUrunleriAsync queries through
 * IStokHareketSorguRepository. Each catches only VeriKaynagiYokException, reports it to
 * SenkronTelemetri under its own tag, and returns null.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

/// <summary>
/// Mühür paletleri ve son irsaliye ürünleri sorguları.
/// Çözülemedi, kaynak yok → NULL.
/// </summary>
public sealed class StokHareketSorguService
{
    private readonly IStokHareketSorguRepository _repo;

    public StokHareketSorguService(IStokHareketSorguRepository repo) => _repo = repo;

    public async Task<List<MUHUR_PALETLERI>?> GetMuhurPaletleriAsync(string muhur, CancellationToken ct = default)
    {
        // muhur is passed through unchanged; a missing source is logged under muhur_paletleri
        // before null is returned.
        try { return await _repo.GetMuhurPaletleriAsync(muhur, ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("muhur_paletleri", e.Operasyon, e.Sebep, e.Mod); return null; }
    }

    public async Task<List<StokListItemFiyatveMiktarli>?> GetSonIrsaliyeUrunleriAsync(bool faturalasmis, string cariKodu, CancellationToken ct = default)
    {
        // faturalasmis and cariKodu are forwarded as given; missing-source failures are logged
        // under son_irsaliye_urunleri, and any other exception reaches the caller.
        try { return await _repo.GetSonIrsaliyeUrunleriAsync(faturalasmis, cariKodu, ct); }
        catch (VeriKaynagiYokException e) { SenkronTelemetri.KaynakSecilemedi("son_irsaliye_urunleri", e.Operasyon, e.Sebep, e.Mod); return null; }
    }
}
