/*
 * Fetches colour and size movement rows keyed by a movement type, a Guid and the drecid dbcno and
 * recno pair, forwarding all four unchanged to RenkBedenHareketService.GetHareketlerAsync.
 */
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Renk/beden hareket kayıtları okuyucusu.</summary>
public sealed class RenkBedenHareketErisimi
{
    private readonly RenkBedenHareketService _servis;

    public RenkBedenHareketErisimi(RenkBedenHareketService servis) => _servis = servis;

    public Task<List<BEDEN_HAREKETLERI>> HareketlerAsync(enum_BdnHar_Tipi tipi, Guid harUid, int drecidDbcno, int drecidRecno, CancellationToken ct = default)
        => _servis.GetHareketlerAsync(tipi, harUid, drecidDbcno, drecidRecno, ct);
}
