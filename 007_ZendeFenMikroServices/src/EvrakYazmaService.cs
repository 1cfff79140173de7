/*
 * Saves an Evrak by packing it into a pending OfflineEvrakV2 record and passing that to the
 * repository. A null result has three causes: a null evrak, an empty OfflineGuid (logged as an
 * error with nothing saved), or a missing data source (logged under "evrak_yazma").
 */
using System;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

public sealed class EvrakYazmaService
{
    private readonly IEvrakYazmaRepository _repo;

    public EvrakYazmaService(IEvrakYazmaRepository repo)
    {
        _repo = repo;
    }

    public async Task<EvrakYazmaSonucu?> KaydetAsync(Evrak evrak, CancellationToken ct = default)
    {
        if (evrak is null)
            return null;
        if (evrak.OfflineGuid == Guid.Empty)
        {
            SenkronTelemetri.Hata("EvrakYazma_GuidYok",
                new InvalidOperationException("Evrak.OfflineGuid atanmadan kayıt istendi."));
            return null;
        }
        // Serialization runs outside the try, so its exceptions reach the caller. The record is
        // marked as new and keeps the evrak's current aktarimdurumu.
        var offline = new OfflineEvrakV2
        {
            Tipi = enum_AndroidAktarimTipi.Bekliyor,
            YeniKayit = true,
            AktarimDurumu = evrak.aktarimdurumu,
            Evrak = Evrak.WriteToByteArray(evrak, 999),
        };
        try
        {
            return await _repo.KaydetAsync(offline, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("evrak_yazma", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
