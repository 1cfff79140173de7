/*
 * Reads Varyant data through the repository: a single variant, its breakdowns, and depo status for
 * a stock code. Each call catches only the missing-data-source exception, logs it to telemetry
 * under its own operation tag, and returns a fallback. Other exceptions propagate.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Varyantlar;
using ZendeFen.Mikro.Utility;
namespace ZendeFen.Mikro.Services
{
    public sealed class VaryantService
    {
        private readonly IVaryantRepository _varyantRepo;
        public VaryantService(IVaryantRepository varyantRepo) => _varyantRepo = varyantRepo;
        public async Task<Varyant> GetVaryantAsync(string varyantKod, CancellationToken ct = default)
        {
            try { return await _varyantRepo.GetVaryantAsync(varyantKod, ct); }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi("varyant_getir", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }
        public async Task<IReadOnlyList<VaryantKirilim>> GetKirilimlarAsync(string varyantKod, CancellationToken ct = default)
        {
            try { return await _varyantRepo.GetKirilimlarAsync(varyantKod, ct); }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi("varyant_kirilimlar", ex.Operasyon, ex.Sebep, ex.Mod);
                return new List<VaryantKirilim>();
            }
        }
        public async Task<IReadOnlyList<VaryantDepoDurum>> GetDepoDurumuAsync(string stokKod, int depoNo, CancellationToken ct = default)
        {
            try { return await _varyantRepo.GetDepoDurumuAsync(stokKod, depoNo, ct); }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi("varyant_depo_durumu", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }
    }
}
