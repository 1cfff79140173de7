/*
 * Forwards barcode lookups, listings and saves to IBarkodRepository. Every read method catches
 * VeriKaynagiYokException, reports it to SenkronTelemetri under its own operation tag and returns
 * null, so a null result can also mean that no data source could be chosen. KaydetAsync differs:
 * it returns the repository task directly, so every failure reaches the caller. The injected
 * repository is the only state.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Utility;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Barkod okuma ve barkod listeleme işlemlerini üstlenen servis sınıfı.
    /// </summary>
    public sealed class BarkodService
    {
        private readonly IBarkodRepository _repo;

        public BarkodService(IBarkodRepository repo)
        {
            _repo = repo;
        }

        public async Task<Barkod> GetBarkodBilgisiAsync(string barkod, CancellationToken ct = default)
        {
            try
            {
                // A null barkod is passed to the repository unchanged; no validation happens in
                // this layer.
                return await _repo.GetBarkodBilgisiAsync(barkod, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "barkod_bilgisi", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null, unlike the empty results in BankaService, so a caller that
                // dereferences the barcode must check for null first.
                return null;
            }
        }

        /// <summary>
        /// When renkPntr and bedenPntr are omitted, they are passed on as null; this method gives
        /// null no meaning of its own.
        /// </summary>
        public async Task<string> GetBarkodKoduAsync(
            string stokKodu, int birimPntr,
            int? renkPntr = null, int? bedenPntr = null,
            CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetBarkodKoduAsync(stokKodu, birimPntr, renkPntr, bedenPntr, ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "barkod_kodu", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }

        public async Task<List<GenelListe>> GetBarkodListAsync(string stokKodu, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetBarkodListAsync(stokKodu, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "barkod_listesi", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null rather than an empty list, so a foreach over the result needs a
                // null check.
                return null;
            }
        }

        public async Task<List<string>> GetStokBarkodlariAsync(string stokKodu, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetStokBarkodlariAsync(stokKodu, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "stok_barkodlari", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }

        /// <summary>
        /// bedenSira and renkSira go straight to the repository; no range check is done here.
        /// </summary>
        public async Task<List<BEDEN_HAREKETLERI>> GetAsortiListAsync(
            string stokKodu, string asortiTanimKodu, int bedenSira, int renkSira, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetAsortiListAsync(stokKodu, asortiTanimKodu, bedenSira, renkSira, ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "barkod_asorti", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }

        /// <summary>
        /// This method is not async and has no try/catch: the repository's Task is returned as is,
        /// so a VeriKaynagiYokException is not sent to telemetry here and reaches the caller either
        /// as a thrown exception or as a faulted task.
        /// </summary>
        public Task<bool> KaydetAsync(
            string barkod, string stokKodu, int birimPntr, int mikroKullaniciNo, CancellationToken ct = default)
        {
            return _repo.KaydetAsync(barkod, stokKodu, birimPntr, mikroKullaniciNo, ct);
        }

        public async Task<string> GetPartiBarkoduAsync(
            string stokKodu, string partiKodu, int lotNo, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetPartiBarkoduAsync(stokKodu, partiKodu, lotNo, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "parti_barkodu", ex.Operasyon, ex.Sebep, ex.Mod);
                // Uses the null fallback of the other read methods, reported under the
                // parti_barkodu tag.
                return null;
            }
        }
    }
}
