/*
 * Reads the route's cari list through ICariRotaRepository for one request. If no data source can
 * be chosen, it logs to telemetry and returns null.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Temsilci;
using ZendeFen.Mikro.Utility;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Rota carilerini okuyan servis.
    /// </summary>
    public sealed class CariRotaService
    {
        private readonly ICariRotaRepository _repo;

        public CariRotaService(ICariRotaRepository repo)
        {
            _repo = repo;
        }

        public async Task<List<CariListItem>> GetRotaAsync(
            CariRotaIstegi istek,
            CancellationToken ct = default)
        {
            try
            {
                // istek is forwarded as given, and other exceptions from the repository are not
                // caught.
                return await _repo.GetRotaAsync(istek, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_rota", ex.Operasyon, ex.Sebep, ex.Mod);
                // null! returns null under a non-nullable list type, so callers must check for
                // null before they enumerate.
                return null!;
            }
        }
    }
}
