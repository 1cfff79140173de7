/*
 * Reads the balance and movement statement of a bank or cash account through
 * ICariHesapHareketRepository, using one request object for both calls. A VeriKaynagiYokException
 * is reported to SenkronTelemetri under a separate tag for each call and becomes a null result.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Utility;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Banka ve kasa hareketleri servisi.
    /// </summary>
    public sealed class CariHesapHareketService
    {
        private readonly ICariHesapHareketRepository _repo;

        public CariHesapHareketService(ICariHesapHareketRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// Banka/kasa hesabının güncel bakiyesi.
        /// </summary>
        public async Task<double?> GetBakiyeAsync(
            CariHesapHareketIstegi? istek,
            CancellationToken ct = default)
        {
            try
            {
                // A null istek reaches the repository unchanged; the ! only suppresses the
                // nullable warning.
                return await _repo.GetBakiyeAsync(istek!, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "banka_kasa_bakiye", ex.Operasyon, ex.Sebep, ex.Mod);
                // Because the return type is double?, null separates "no data source" from a real
                // zero balance.
                return null;
            }
        }

        /// <summary>
        /// Banka/kasa hesabının hareket ekstresi.
        /// </summary>
        public async Task<List<CariHesapEkstre>> GetEkstreAsync(
            CariHesapHareketIstegi? istek,
            CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetEkstreAsync(istek!, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "banka_kasa_ekstre", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null! instead of an empty list, so code that enumerates the statement
                // must check for null first.
                return null!;
            }
        }
    }
}
