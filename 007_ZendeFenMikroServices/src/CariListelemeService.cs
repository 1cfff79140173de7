/*
 * Reads customer and supplier lists in one repository call through ICariListelemeRepository. A
 * VeriKaynagiYokException is reported to telemetry and returned as null; other exceptions
 * propagate.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Müşteri/Tedarikçi listelerini tek çağrıda okuyan servis.
    /// </summary>
    public sealed class CariListelemeService
    {
        private readonly ICariListelemeRepository _repo;

        public CariListelemeService(ICariListelemeRepository repo)
        {
            _repo = repo;
        }

        public async Task<CariListelemeSonucu> GetListeAsync(
            CariListelemeIstegi istek, CancellationToken ct = default)
        {
            try
            {
                // istek has no nullable annotation here and is passed on as given.
                return await _repo.GetListeAsync(istek, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_listeleme", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null in place of a CariListelemeSonucu, so callers must check for null
                // before reading either list.
                return null;
            }
        }
    }
}
