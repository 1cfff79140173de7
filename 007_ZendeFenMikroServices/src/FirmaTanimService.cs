/*
 * Reads one Firma by number, or the firma list as GenelListe items, from the repository. Each
 * method logs a VeriKaynagiYokException to telemetry under its own key, "firma_tanimi" or
 * "firma_listesi", and returns null; other exceptions propagate.
 */
using System.Collections.Generic;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

public sealed class FirmaTanimService
{
    private readonly IFirmaTanimRepository _repo;

    public FirmaTanimService(IFirmaTanimRepository repo)
    {
        _repo = repo;
    }

    public async Task<Firma?> GetFirmaAsync(int firmaNo, CancellationToken ct = default)
    {
        try
        {
            return await _repo.GetFirmaAsync(firmaNo, ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("firma_tanimi", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }

    /// <summary>
    /// Null here means the source failed, not that the list is empty.
    /// </summary>
    public async Task<List<GenelListe>?> GetListeAsync(CancellationToken ct = default)
    {
        try
        {
            return await _repo.GetListeAsync(ct);
        }
        catch (VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("firma_listesi", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }
}
