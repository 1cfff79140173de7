/*
 * Reads representative data (a general list, a name, a full card and a region's representatives)
 * through ICariPersonelRepository. Each method reports a VeriKaynagiYokException to
 * SenkronTelemetri under its own tag and returns null. Other exceptions are not caught and reach
 * the caller.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;
using ZendeFen.Mikro.Utility;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Services
{
    public sealed class CariPersonelService
    {
        private readonly ICariPersonelRepository _repo;

        public CariPersonelService(ICariPersonelRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// gorebilecegiTemsilciler is forwarded unchanged; any filtering it implies happens in the
        /// repository.
        /// </summary>
        public async Task<List<GenelListe>> GetGenelListeAsync(string gorebilecegiTemsilciler, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetGenelListeAsync(gorebilecegiTemsilciler, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_personel_listesi", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }

        /// <summary>
        /// Returns only the name, so this call is lighter than GetTemsilciAsync when the full card
        /// is not needed.
        /// </summary>
        public async Task<string> GetTemsilciAdiAsync(string temsilciKodu, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetTemsilciAdiAsync(temsilciKodu, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "temsilci_adi", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null for the name, so callers that display it need a fallback text.
                return null;
            }
        }

        public async Task<CariPersonel> GetTemsilciAsync(string temsilciKodu, CancellationToken ct = default)
        {
            try
            {
                // The same temsilciKodu lookup as GetTemsilciAdiAsync, but it returns the whole
                // CariPersonel.
                return await _repo.GetTemsilciAsync(temsilciKodu, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "temsilci_karti", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }

        /// <summary>
        /// Belirli bir bölgenin temsilcilerine ait CariPersonel kayıtlarını döner.
        /// </summary>
        public async Task<List<CariPersonel>> GetBolgeTemsilcileriAsync(
            string bolgeKodu, string gorebilecegiTemsilciler, CancellationToken ct = default)
        {
            try
            {
                // Both the region code and the visibility string are forwarded; this layer does
                // not combine them.
                return await _repo.GetBolgeTemsilcileriAsync(bolgeKodu, gorebilecegiTemsilciler, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "bolge_temsilcileri", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null rather than an empty list under the bolge_temsilcileri tag.
                return null;
            }
        }
    }
}
