/*
 * Requests several card flags of one cari in a single repository call. A VeriKaynagiYokException
 * is reported to telemetry and turned into a null result.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Tek bir caride birden fazla kart bayrağı alanı için istek servisi.
    /// </summary>
    public sealed class CariBayrakService
    {
        private readonly ICariBayrakRepository _repo;

        public CariBayrakService(ICariBayrakRepository repo)
        {
            _repo = repo;
        }

        public async Task<CariBayraklari> GetBayraklarAsync(
            CariBayrakIstegi? istek,
            CancellationToken ct = default)
        {
            try
            {
                // The ! removes only the compiler warning; a null istek is still forwarded as
                // null.
                return await _repo.GetBayraklarAsync(istek!, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_bayraklari", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null under a non-nullable signature, so a caller reading the flags must
                // check the result first.
                return null!;
            }
        }
    }
}
