/*
 * Passes the movement type, harUid and the drecidDbcno/drecidRecno pair to the repository and
 * returns its list as it is.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Renk-beden satırlarının hareketlerini döner. Veri kaynağı seçilemezse telemetriye
    /// yazılır ve `null` döner.</summary>
    public sealed class RenkBedenHareketService
    {
        private readonly IRenkBedenHareketRepository _repo;

        public RenkBedenHareketService(IRenkBedenHareketRepository repo) => _repo = repo;

        public async Task<List<BEDEN_HAREKETLERI>> GetHareketlerAsync(enum_BdnHar_Tipi tipi, Guid harUid, int drecidDbcno, int drecidRecno, CancellationToken ct = default)
        {
            // The catch reports the exception's Operasyon, Sebep and Mod under
            // renk_beden_hareketleri and then returns null. Any other exception, or a
            // cancellation, reaches the caller unchanged.
            try { return await _repo.GetHareketlerAsync(tipi, harUid, drecidDbcno, drecidRecno, ct); }
            catch (VeriKaynagiYokException ex) { SenkronTelemetri.KaynakSecilemedi("renk_beden_hareketleri", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
        }
    }
}
