/*
 * Hands each list request object to the repository unchanged and returns its list. The two methods
 * differ only in request type, repository call and telemetry key.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Önceki siparişler ve depolar arası evrak listeleri. Veri kaynağı seçilemezse
    /// telemetriye yazılır ve `null` döner.</summary>
    public sealed class SiparisEvrakListesiService
    {
        private readonly ISiparisEvrakListesiRepository _repo;

        public SiparisEvrakListesiService(ISiparisEvrakListesiRepository repo) => _repo = repo;

        public async Task<List<SiparisEvrakListItem>> GetEvrakListesiAsync(SiparisEvrakListesiIstegi istek, CancellationToken ct = default)
        {
            // Reported as siparis_evrak_listesi. Only VeriKaynagiYokException becomes null, while
            // other failures and cancellation propagate.
            try { return await _repo.GetEvrakListesiAsync(istek, ct); }
            catch (VeriKaynagiYokException ex) { SenkronTelemetri.KaynakSecilemedi("siparis_evrak_listesi", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
        }

        public async Task<List<SiparisEvrakListItem>> GetDepolarArasiListesiAsync(DepolarArasiEvrakListesiIstegi istek, CancellationToken ct = default)
        {
            // Same pattern under depolar_arasi_evrak_listesi, so a caller must check for null as
            // well as for an empty list.
            try { return await _repo.GetDepolarArasiListesiAsync(istek, ct); }
            catch (VeriKaynagiYokException ex) { SenkronTelemetri.KaynakSecilemedi("depolar_arasi_evrak_listesi", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
        }
    }
}
