/*
 * Each lookup forwards one code to the repository and follows the same rule: a
 * VeriKaynagiYokException is reported under the lookup's own telemetry key and turned into null.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Stok renk/beden tanım okumaları. Veri kaynağı seçilemezse telemetriye yazılır ve
    /// `null` döner.</summary>
    public sealed class RenkBedenService
    {
        private readonly IRenkBedenRepository _repo;

        public RenkBedenService(IRenkBedenRepository repo) => _repo = repo;

        public async Task<STOK_RENK_TANIMLARI> GetRenkTanimiAsync(string renkKodu, CancellationToken ct = default)
        {
            // Reported as renk_tanimi. A null result can therefore come from this catch or from
            // whatever the repository itself returns.
            try { return await _repo.GetRenkTanimiAsync(renkKodu, ct); }
            catch (VeriKaynagiYokException ex) { SenkronTelemetri.KaynakSecilemedi("renk_tanimi", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
        }

        public async Task<STOK_BEDEN_TANIMLARI> GetBedenTanimiAsync(string bedenKodu, CancellationToken ct = default)
        {
            // Same handling as the color lookup, but reported under beden_tanimi.
            try { return await _repo.GetBedenTanimiAsync(bedenKodu, ct); }
            catch (VeriKaynagiYokException ex) { SenkronTelemetri.KaynakSecilemedi("beden_tanimi", ex.Operasyon, ex.Sebep, ex.Mod); return null; }
        }
    }
}
