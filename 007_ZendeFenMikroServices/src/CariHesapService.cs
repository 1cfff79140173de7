/*
 * Forwards cari account reads (the card, balance, risk figures and pending collections) to
 * ICariHesapRepository. Each method catches only VeriKaynagiYokException, reports it to
 * SenkronTelemetri under its own tag and returns a fallback. GetByKodWithFiyatAsync returns an
 * empty Cari, and the other methods return null. All other exceptions reach the caller.
 */
using ZendeFen.Core;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Cari servisi.
    /// </summary>
    public sealed class CariHesapService
    {
        /// <summary>
        /// Injected once and shared by all four methods; the class holds no other state.
        /// </summary>
        private readonly ICariHesapRepository _cariRepo;

        public CariHesapService(ICariHesapRepository cariRepo)
        {
            _cariRepo = cariRepo;
        }

        /// <summary>
        /// Delegates to GetByKodAsync with the same three arguments; the method adds nothing beyond
        /// the fallback.
        /// </summary>
        public async Task<Cari> GetByKodWithFiyatAsync(
            string cariKod,
            bool adresTemsilciyeGore,
            string temsilciKodu,
            CancellationToken ct = default)
        {
            try
            {
                return await _cariRepo
                    .GetByKodAsync(cariKod, adresTemsilciyeGore, temsilciKodu, ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_getbykod", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns an empty Cari rather than null, so callers can read its fields without a
                // null check.
                return new Cari();
            }
        }

        public async Task<double?> GetBakiyeAsync(
            string cariKod,
            int chaGrupNo,
            int firmaNo,
            int subeNo,
            bool sorumlulukMerkeziDetayli,
            string sorumlulukMerkeziKodu,
            bool ozetTablodanOku,
            CancellationToken ct = default)
        {
            try
            {
                // The repository returns a plain double. Widening it to double? lets null mean "no
                // data source", while a real balance of 0 still comes back as 0.
                double bakiye = await _cariRepo
                    .GetBakiyeAsync(cariKod, chaGrupNo, firmaNo, subeNo,
                                    sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu,
                                    ozetTablodanOku, ct)
                    .ConfigureAwait(false);
                return bakiye;
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_bakiye", ex.Operasyon, ex.Sebep, ex.Mod);
                // The only null path; a successful read always yields a number.
                return null;
            }
        }

        /// <summary>
        /// Eleven values are forwarded in the repository's order, and most of them are int, so
        /// positions must stay aligned when parameters are added or reordered.
        /// </summary>
        public async Task<CariRiskBilgileri> GetRiskBilgileriAsync(
            string cariKod,
            int cariDovizCinsi,
            int cariDovizCinsi1,
            int cariDovizCinsi2,
            int cirolanmisCekRiskSuresi,
            int teminatDovizCinsi,
            int chaGrupNo,
            int firmaNo,
            int subeNo,
            bool sorumlulukMerkeziDetayli,
            string sorumlulukMerkeziKodu,
            CancellationToken ct = default)
        {
            try
            {
                return await _cariRepo
                    .GetRiskBilgileriAsync(cariKod, cariDovizCinsi, cariDovizCinsi1, cariDovizCinsi2,
                                           cirolanmisCekRiskSuresi, teminatDovizCinsi,
                                           chaGrupNo, firmaNo, subeNo,
                                           sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu, ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_risk", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null, unlike GetByKodWithFiyatAsync, so callers reading risk fields must
                // check for null.
                return null;
            }
        }

        /// <summary>
        /// The balance is supplied by the caller and forwarded as is; this method does not read it
        /// itself.
        /// </summary>
        public async Task<CustomObservableCollection<CariYapilacakTahsilatlar>> GetYapilacakTahsilatlarAsync(
            string cariKod,
            double cariBakiye,
            int chaGrupNo,
            int firmaNo,
            int subeNo,
            bool sorumlulukMerkeziDetayli,
            string sorumlulukMerkeziKodu,
            bool projeDetayli,
            string projeKodu,
            CancellationToken ct = default)
        {
            try
            {
                return await _cariRepo
                    .GetYapilacakTahsilatlarAsync(cariKod, cariBakiye, chaGrupNo, firmaNo, subeNo,
                                                  sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu,
                                                  projeDetayli, projeKodu, ct)
                    .ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_yapilacak_tahsilatlar", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null, not an empty collection, under the cari_yapilacak_tahsilatlar tag.
                return null;
            }
        }
    }
}
