/*
 * Reads the statement lines of a single cari through ICariEkstreRepository. If no data source can
 * be chosen, it logs the failure to telemetry and returns null.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Utility;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Tek bir cariye ait ekstre satırlarını okuyan servis.
    /// </summary>
    public sealed class CariEkstreService
    {
        private readonly ICariEkstreRepository _repo;

        public CariEkstreService(ICariEkstreRepository repo)
        {
            _repo = repo;
        }

        public async Task<List<CariEkstre>> GetEkstreAsync(
            CariEkstreIstegi? istek,
            CancellationToken ct = default)
        {
            try
            {
                // The ! does not guard against null; a null istek is passed to the repository as
                // is.
                return await _repo.GetEkstreAsync(istek!, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_ekstre", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null under a non-nullable List type, so callers must check the result
                // before they enumerate it.
                return null!;
            }
        }
    }
}
