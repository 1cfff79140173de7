/*
 * Passes branch lookups straight to ISubeRepository and keeps a missing data source from reaching
 * callers as an exception, by reporting VeriKaynagiYokException to SenkronTelemetri and returning
 * an empty value instead.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Subeler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Şube/depo servisi; veri kaynağı seçimi repository'nin, bu sınıf hata kapısı.
    /// </summary>
    public sealed class SubeService
    {
        private readonly ISubeRepository _repo;

        public SubeService(ISubeRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// When no source can be chosen, this returns a default-constructed Sube rather than null,
        /// so the telemetry event is the only trace of the failure.
        /// </summary>
        public async Task<Sube> GetirAsync(int subeNo, CancellationToken ct = default)
        {
            // Only VeriKaynagiYokException is caught; any other exception from the repository
            // reaches the caller unchanged.
            try { return await _repo.GetirAsync(subeNo, ct); }
            catch (VeriKaynagiYokException hata)
            {
                SenkronTelemetri.KaynakSecilemedi("sube_getir", hata.Operasyon, hata.Sebep, hata.Mod);
                return new Sube();
            }
        }

        /// <summary>Kayıtlı şubeleri aktif kaynaktan okur; kaynak seçilemezse telemetriye yazıp boş liste döner.</summary>
        public async Task<List<GenelListe>> ListeAsync(CancellationToken ct = default)
        {
            try { return await _repo.ListeAsync(ct); }
            catch (VeriKaynagiYokException hata)
            {
                SenkronTelemetri.KaynakSecilemedi("sube_listesi", hata.Operasyon, hata.Sebep, hata.Mod);
                return new List<GenelListe>();
            }
        }
    }
}
