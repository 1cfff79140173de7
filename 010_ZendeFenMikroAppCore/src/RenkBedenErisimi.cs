/*
 * Reads colour and size definitions by code through RenkBedenService. The plain getters return the
 * service's nullable result. The VeyaBos variants await the same call and, on null, report the
 * miss to SenkronTelemetri and return a newly constructed empty definition, so callers need no
 * null check.
 */
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Renk/beden tanım okuyucusu.</summary>
public sealed class RenkBedenErisimi
{
    private readonly RenkBedenService _servis;

    public RenkBedenErisimi(RenkBedenService servis) => _servis = servis;

    public Task<STOK_RENK_TANIMLARI?> RenkGetirAsync(string renkKodu, CancellationToken ct = default)
        => _servis.GetRenkTanimiAsync(renkKodu, ct);

    public Task<STOK_BEDEN_TANIMLARI?> BedenGetirAsync(string bedenKodu, CancellationToken ct = default)
        => _servis.GetBedenTanimiAsync(bedenKodu, ct);

    /// <summary>Yoksa boş nesne döner.</summary>
    public async Task<STOK_RENK_TANIMLARI> RenkGetirVeyaBosAsync(string renkKodu, CancellationToken ct = default)
    {
        var renk = await _servis.GetRenkTanimiAsync(renkKodu, ct);
        if (renk is not null) return renk;
        // The fixed key and the repository method name identify which lookup found nothing.
        SenkronTelemetri.KaynakSecilemedi("renk_tanimi_kaynak_yok", "IRenkBedenRepository.GetRenkTanimiAsync", "", "");
        return new STOK_RENK_TANIMLARI();
    }

    public async Task<STOK_BEDEN_TANIMLARI> BedenGetirVeyaBosAsync(string bedenKodu, CancellationToken ct = default)
    {
        var beden = await _servis.GetBedenTanimiAsync(bedenKodu, ct);
        if (beden is not null) return beden;
        // Same pattern as the colour lookup, with its own telemetry key.
        SenkronTelemetri.KaynakSecilemedi("beden_tanimi_kaynak_yok", "IRenkBedenRepository.GetBedenTanimiAsync", "", "");
        return new STOK_BEDEN_TANIMLARI();
    }
}
