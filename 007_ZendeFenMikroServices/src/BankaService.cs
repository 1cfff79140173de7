/*
 * Wraps the IBankaRepository bank lookups so that a missing data source does not reach callers.
 * Each method passes its arguments and token to the matching repository call. When the repository
 * throws VeriKaynagiYokException, the method reports the failed operation to SenkronTelemetri and
 * returns an empty Banka or an empty list instead. Any other exception passes through unchanged.
 * The only state the methods share is the repository injected at construction.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Bankalar;
using ZendeFen.Mikro.Utility;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Banka işlemleri servisi.
    /// </summary>
    public sealed class BankaService
    {
        /// <summary>
        /// Set once in the constructor and used by every method; the class keeps no other state.
        /// </summary>
        private readonly IBankaRepository _repo;

        public BankaService(IBankaRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// Banka kodu ile banka bilgisi getirir.
        /// </summary>
        public async Task<Banka> GetirAsync(string bankaKodu, CancellationToken ct = default)
        {
            try
            {
                // ConfigureAwait(false) lets the continuation resume without capturing the
                // caller's synchronization context; nothing after the await depends on that
                // context.
                return await _repo
                    .GetirAsync(bankaKodu, ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                // The first argument is a fixed tag for this method, followed by the exception's
                // own Operasyon, Sebep and Mod, so telemetry can tell which service call lost its
                // source.
                SenkronTelemetri.KaynakSecilemedi(
                    "banka_getir", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns a new Banka rather than null, so callers can read its properties without
                // a null check.
                return new Banka();
            }
        }

        /// <summary>
        /// Belirli firma ve döviz cinsi için banka listesi getirir.
        /// </summary>
        public async Task<List<BankaListItem>> ListeAsync(
            int firmaNo, int dovizCinsi, string listelenecekKodlar, CancellationToken ct = default)
        {
            try
            {
                return await _repo
                    .ListeAsync(firmaNo, dovizCinsi, listelenecekKodlar, ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "banka_liste", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns an empty list, not null, so a caller iterating the result simply sees no
                // banks when no data source could be chosen.
                return new List<BankaListItem>();
            }
        }

        /// <summary>
        /// Yerel bankalar listesi.
        /// </summary>
        public async Task<List<GenelListe>> YerelBankalarAsync(CancellationToken ct = default)
        {
            try
            {
                return await _repo
                    .YerelBankalarAsync(ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "yerel_bankalar", ex.Operasyon, ex.Sebep, ex.Mod);
                // Uses the same empty-list fallback as ListeAsync, reported under the
                // yerel_bankalar tag.
                return new List<GenelListe>();
            }
        }

        /// <summary>
        /// Belirli bir bankanın yerel şubelerinin bulunduğu iller listesi.
        /// </summary>
        public async Task<List<GenelListe>> YerelIllerAsync(string bankaKodu, CancellationToken ct = default)
        {
            try
            {
                return await _repo
                    .YerelIllerAsync(bankaKodu, ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "yerel_iller", ex.Operasyon, ex.Sebep, ex.Mod);
                // Uses the empty-list fallback under the yerel_iller tag; bankaKodu itself is not
                // checked here.
                return new List<GenelListe>();
            }
        }

        /// <summary>
        /// Belirli bir banka ve ildeki yerel şubeler listesi.
        /// </summary>
        public async Task<List<GenelListe>> YerelSubelerAsync(
            string bankaKodu, string ilKodu, CancellationToken ct = default)
        {
            try
            {
                return await _repo
                    .YerelSubelerAsync(bankaKodu, ilKodu, ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "yerel_subeler", ex.Operasyon, ex.Sebep, ex.Mod);
                // Uses the empty-list fallback under the yerel_subeler tag; neither code argument
                // is validated before the repository call.
                return new List<GenelListe>();
            }
        }
    }
}
