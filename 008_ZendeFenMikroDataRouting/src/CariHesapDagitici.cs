/*
 * Wraps the customer-account repository in a class that implements the same interface but does no
 * data access itself. Each of its six methods puts its arguments, unchanged and in order, into a
 * lambda over ICariHesapRepository and hands that lambda to the router's CalistirAsync, along with
 * a label in "Interface.Method" form. The router supplies the implementation the lambda runs on,
 * so code that depends on ICariHesapRepository is routed without knowing it.
 */
using ZendeFen.Core;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Data.Routing
{
    /// <summary>
    /// <see cref="ICariHesapRepository"/>'in FACADE dağıtıcısı — AYNI arayüz; her çağrı aynı
    /// argümanlarla <see cref="IRepositoryRouter"/>'ın seçtiği bacağa (SQL ya da REST) yollanır.
    /// </summary>
    internal sealed class CariHesapDagitici : ICariHesapRepository
    {
        /// <summary>
        /// This router reference is the only state. It is set once, and no method keeps anything
        /// between calls.
        /// </summary>
        private readonly IRepositoryRouter _router;
        public CariHesapDagitici(IRepositoryRouter router) => _router = router;

        /// <summary>
        /// The cancellation token is captured by the lambda and reaches only the chosen
        /// implementation, because CalistirAsync itself receives no token. The label is a plain
        /// string, so renaming this method does not update it.
        /// </summary>
        public Task<Cari?> GetByKodAsync(string cariKod, bool AdreslerTemsilciyeGore, string TemsilciKodu, CancellationToken ct = default)
            => _router.CalistirAsync<ICariHesapRepository, Cari?>(h => h.GetByKodAsync(cariKod, AdreslerTemsilciyeGore, TemsilciKodu, ct), "ICariHesapRepository.GetByKodAsync");
        public Task<double> GetBakiyeAsync(string cariKod, int chaGrupNo, int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli, string? sorumlulukMerkeziKodu, bool ozetTablodanOku, CancellationToken ct = default)
            => _router.CalistirAsync<ICariHesapRepository, double>(h => h.GetBakiyeAsync(cariKod, chaGrupNo, firmaNo, subeNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu, ozetTablodanOku, ct), "ICariHesapRepository.GetBakiyeAsync");
        /// <summary>
        /// Eleven arguments are forwarded by position, and several neighbouring ones are ints. If
        /// these parameters are reordered without also reordering the lambda, values are silently
        /// swapped with no compile error.
        /// </summary>
        public Task<CariRiskBilgileri> GetRiskBilgileriAsync(string cariKod, int cariDovizCinsi, int cariDovizCinsi1, int cariDovizCinsi2, int cirolanmisCekRiskSuresi, int teminatDovizCinsi, int chaGrupNo, int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli, string? sorumlulukMerkeziKodu, CancellationToken ct = default)
            => _router.CalistirAsync<ICariHesapRepository, CariRiskBilgileri>(h => h.GetRiskBilgileriAsync(cariKod, cariDovizCinsi, cariDovizCinsi1, cariDovizCinsi2, cirolanmisCekRiskSuresi, teminatDovizCinsi, chaGrupNo, firmaNo, subeNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu, ct), "ICariHesapRepository.GetRiskBilgileriAsync");
        /// <summary>
        /// The balance passed in as cariBakiye is forwarded as it is. This method does not read or
        /// compute it.
        /// </summary>
        public Task<CustomObservableCollection<CariYapilacakTahsilatlar>> GetYapilacakTahsilatlarAsync(string cariKod, double cariBakiye, int chaGrupNo, int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli, string? sorumlulukMerkeziKodu, bool projeDetayli, string? projeKodu, CancellationToken ct = default)
            => _router.CalistirAsync<ICariHesapRepository, CustomObservableCollection<CariYapilacakTahsilatlar>>(h => h.GetYapilacakTahsilatlarAsync(cariKod, cariBakiye, chaGrupNo, firmaNo, subeNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu, projeDetayli, projeKodu, ct), "ICariHesapRepository.GetYapilacakTahsilatlarAsync");
        public Task<IReadOnlyList<Cari>> GetAllAsync(CancellationToken ct = default)
            => _router.CalistirAsync<ICariHesapRepository, IReadOnlyList<Cari>>(h => h.GetAllAsync(ct), "ICariHesapRepository.GetAllAsync");
        /// <summary>
        /// Writes go through the same router as reads, so a save lands on whichever implementation
        /// the router chooses for this interface.
        /// </summary>
        public Task<bool> KaydetAsync(Cari cari, CancellationToken ct = default)
            => _router.CalistirAsync<ICariHesapRepository, bool>(h => h.KaydetAsync(cari, ct), "ICariHesapRepository.KaydetAsync");
    }
}
