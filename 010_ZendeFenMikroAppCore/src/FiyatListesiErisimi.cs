/*
 * Reads price lists through FiyatListesiService in two flavours. The plain methods return the
 * service's possibly-null result untouched. The VeyaVarsayilan and VeyaBos variants await the same
 * call and, on null, report the miss to SenkronTelemetri before returning an empty FiyatListesi or
 * empty list.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Fiyat listesi okuyucusu.</summary>
public sealed class FiyatListesiErisimi
{
    private readonly FiyatListesiService _servis;

    public FiyatListesiErisimi(FiyatListesiService servis) => _servis = servis;

    /// <summary>Bulunmazsa <see langword="null"/>.</summary>
    public Task<FiyatListesi?> GetirAsync(int sflSirano, CancellationToken ct = default)
        => _servis.GetFiyatListesiAsync(sflSirano, ct);

    /// <summary>Null dönmez; bulunmazsa boş liste verilir.</summary>
    public async Task<FiyatListesi> GetirVeyaVarsayilanAsync(int sflSirano, CancellationToken ct = default)
    {
        var liste = await _servis.GetFiyatListesiAsync(sflSirano, ct);
        if (liste is not null) return liste;
        // A fixed key plus the repository method name identify which lookup missed; the new empty
        // FiyatListesi then stands in for null, so callers need no null check.
        SenkronTelemetri.KaynakSecilemedi("fiyat_listesi_kaynak_yok", "IFiyatListesiRepository.GetFiyatListesiAsync", "", "");
        return new FiyatListesi();
    }

    public Task<List<GenelListe>?> ListeleAsync(CancellationToken ct = default)
        => _servis.GetFiyatListeleriAsync(ct);

    public async Task<List<GenelListe>> ListeleVeyaBosAsync(CancellationToken ct = default)
    {
        var liste = await _servis.GetFiyatListeleriAsync(ct);
        if (liste is not null) return liste;
        // Same fallback as GetirVeyaVarsayilanAsync, with its own telemetry key for the query that
        // lists all price lists.
        SenkronTelemetri.KaynakSecilemedi("fiyat_listeleri_kaynak_yok", "IFiyatListesiRepository.GetFiyatListeleriAsync", "", "");
        return new List<GenelListe>();
    }
}
