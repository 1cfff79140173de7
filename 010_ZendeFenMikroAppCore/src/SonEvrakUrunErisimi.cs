/*
 * Fetches last-document products for a cari through SonEvrakUrunService. It passes the source enum
 * as is, casts the order type and kind enums to int, and sends a null cari code as an empty
 * string.
 */
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Son evrak ürünü okuyucusu.</summary>
public sealed class SonEvrakUrunErisimi
{
    private readonly SonEvrakUrunService _servis;

    public SonEvrakUrunErisimi(SonEvrakUrunService servis) => _servis = servis;

    /// <summary>Cari + son evrak ürünleri.</summary>
    public Task<List<StokListItemFiyatveMiktarli>> GetirAsync(enum_SonUrunKaynagi kaynak, enum_sip_tip tip,
        enum_sip_cins cins, string? cariKodu, CancellationToken ct = default)
        => _servis.GetSonUrunlerAsync(kaynak, (int)tip, (int)cins, cariKodu ?? "", ct);
}
