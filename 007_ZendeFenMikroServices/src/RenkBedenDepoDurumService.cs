/*
 * Passes the stock code and depot number to the repository and returns its rows unchanged.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Renk-beden depo toplu bakiye okuması. Veri kaynağı seçilemezse telemetriye yazılır
    /// ve `null` döner.</summary>
    public sealed class RenkBedenDepoDurumService
    {
        private readonly IRenkBedenDepoDurumRepository _repo;

        public RenkBedenDepoDurumService(IRenkBedenDepoDurumRepository repo) => _repo = repo;

        public async Task<List<BEDEN_HAREKETLERI>> GetHepsiAsync(string stokKodu, int depoNo, CancellationToken ct = default)
        {
            // Only VeriKaynagiYokException is caught and reported under the fixed key
            // renk_beden_depo_durumu. Other exceptions, including cancellation, propagate. Callers
            // must handle null separately from an empty list.
            try { return await _repo.GetHepsiAsync(stokKodu, depoNo, ct); }
            catch (VeriKaynagiYokException ex) { SenkronTelemetri.KaynakSecilemedi("renk_beden_depo_durumu", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
        }
    }
}
