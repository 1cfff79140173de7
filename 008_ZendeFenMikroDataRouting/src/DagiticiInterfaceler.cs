/*
 * Implements twelve repository interfaces for stock, price, customer reads and document lists, all
 * by forwarding. Each routed method wraps the call in a lambda over its own interface and passes
 * it to IRepositoryRouter.CalistirAsync with an "Interface.Method" label, and the router decides
 * which implementation does the work. The classes hold nothing but the router reference given to
 * their constructors, and they never call one another. Two write methods, FiyatKaydetAsync and
 * StokDagitici.KaydetAsync, are not routed and throw NotImplementedException as soon as they are
 * called.
 */
using ZendeFen.Core;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.CyveVio;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Temsilci;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Data.Routing
{
    // ── Stok & fiyat ────────────────────────────────────────────────────
    internal sealed class FiyatDagitici : IFiyatRepository
    {
        /// <summary>
        /// This field is set once by the constructor, and every routed method in the class reads
        /// only this field.
        /// </summary>
        private readonly IRepositoryRouter _router;
        public FiyatDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// The generic result type is FiyatTanimlamasi? to match the interface, so a null from the
        /// chosen implementation reaches the caller unchanged.
        /// </summary>
        public Task<FiyatTanimlamasi?> GetFiyatAsync(FiyatIstegi istek, CancellationToken ct = default)
            => _router.CalistirAsync<IFiyatRepository, FiyatTanimlamasi?>(h => h.GetFiyatAsync(istek, ct), "IFiyatRepository.GetFiyatAsync");
        /// <summary>
        /// The method is expression-bodied and not async, so it throws when called, before any Task
        /// exists. The router is never asked to handle price writes.
        /// </summary>
        public Task<bool> FiyatKaydetAsync(string stokKodu, int listeSiraNo, double fiyat, int birimPntr, int mikroKullaniciNo, CancellationToken ct = default)
            => throw new System.NotImplementedException("Fiyat ekleme mobil yönlendirmede yok; SQL (Windows) bacağından çağrılır.");
    }

    internal sealed class StokDagitici : IStokRepository
    {
        private readonly IRepositoryRouter _router;
        public StokDagitici(IRepositoryRouter router) => _router = router;
        public Task<Stok?> GetStokAsync(string stokKodu, enum_toptan_perakende toptanPerakende, CancellationToken ct = default)
            => _router.CalistirAsync<IStokRepository, Stok?>(h => h.GetStokAsync(stokKodu, toptanPerakende, ct), "IStokRepository.GetStokAsync");
        /// <summary>
        /// This throws at the call in the same way FiyatKaydetAsync does. Only stock reads pass
        /// through the router.
        /// </summary>
        public Task<bool> KaydetAsync(Stok stok, int mikroKullaniciNo, CancellationToken ct = default)
            => throw new System.NotImplementedException("Stok kartı açma mobil yönlendirmede yok; SQL (Windows) bacağından çağrılır.");
        /// <summary>
        /// The key collection is handed over as it is. The value type Stok? lets the returned
        /// dictionary map a code to null, and the dictionary is whatever the implementation builds.
        /// </summary>
        public Task<Dictionary<string, Stok?>> GetStoklarTopluAsync(ICollection<string> stokKodlari, enum_toptan_perakende toptanPerakende, CancellationToken ct = default)
            => _router.CalistirAsync<IStokRepository, Dictionary<string, Stok?>>(h => h.GetStoklarTopluAsync(stokKodlari, toptanPerakende, ct), "IStokRepository.GetStoklarTopluAsync");
        /// <summary>
        /// The result is typed string, not string?, which matches the interface declaration.
        /// Nothing here replaces a null.
        /// </summary>
        public Task<string> GetKaliteKontrolKoduAsync(string stokKodu, CancellationToken ct = default)
            => _router.CalistirAsync<IStokRepository, string>(h => h.GetKaliteKontrolKoduAsync(stokKodu, ct), "IStokRepository.GetKaliteKontrolKoduAsync");
    }

    internal sealed class PromosyonSayaciDagitici : IPromosyonSayaciRepository
    {
        private readonly IRepositoryRouter _router;
        public PromosyonSayaciDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// The key object is passed straight into the lambda, and this class builds no counters
        /// itself.
        /// </summary>
        public Task<PromosyonBedelsizSayaclari> EvrakBazliBedelsizAsync(PromosyonSayacAnahtarlari anahtarlar, CancellationToken ct = default)
            => _router.CalistirAsync<IPromosyonSayaciRepository, PromosyonBedelsizSayaclari>(h => h.EvrakBazliBedelsizAsync(anahtarlar, ct), "IPromosyonSayaciRepository.EvrakBazliBedelsizAsync");
    }

    internal sealed class PartiLotDagitici : IPartiLotRepository
    {
        private readonly IRepositoryRouter _router;
        public PartiLotDagitici(IRepositoryRouter router) => _router = router;
        public Task<List<GenelListe>> GetPartiKodlariAsync(string stokKodu, CancellationToken ct = default)
            => _router.CalistirAsync<IPartiLotRepository, List<GenelListe>>(h => h.GetPartiKodlariAsync(stokKodu, ct), "IPartiLotRepository.GetPartiKodlariAsync");
        /// <summary>
        /// Both codes are forwarded in their declared order, stock first and then party. Swapping
        /// two arguments of type string would compile without error.
        /// </summary>
        public Task<List<GenelListe>> GetLotNolariAsync(string stokKodu, string partiKodu, CancellationToken ct = default)
            => _router.CalistirAsync<IPartiLotRepository, List<GenelListe>>(h => h.GetLotNolariAsync(stokKodu, partiKodu, ct), "IPartiLotRepository.GetLotNolariAsync");
        /// <summary>
        /// This is the reverse of the two lookups above: it starts from a party code and returns
        /// stock entries.
        /// </summary>
        public Task<List<PartiKodundanStok>> GetPartiKoduStoklariAsync(string partiKodu, CancellationToken ct = default)
            => _router.CalistirAsync<IPartiLotRepository, List<PartiKodundanStok>>(h => h.GetPartiKoduStoklariAsync(partiKodu, ct), "IPartiLotRepository.GetPartiKoduStoklariAsync");
    }

    internal sealed class RenkBedenDepoDurumDagitici : IRenkBedenDepoDurumRepository
    {
        private readonly IRepositoryRouter _router;
        public RenkBedenDepoDurumDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// The depot number is forwarded as given. This class does no range check, so what zero or
        /// a negative number means is up to the implementation.
        /// </summary>
        public Task<List<BEDEN_HAREKETLERI>> GetHepsiAsync(string stokKodu, int depoNo, CancellationToken ct = default)
            => _router.CalistirAsync<IRenkBedenDepoDurumRepository, List<BEDEN_HAREKETLERI>>(h => h.GetHepsiAsync(stokKodu, depoNo, ct), "IRenkBedenDepoDurumRepository.GetHepsiAsync");
    }

    internal sealed class StokSonHareketDagitici : IStokSonHareketRepository
    {
        private readonly IRepositoryRouter _router;
        public StokSonHareketDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// kayitSayisi is passed through unchanged, so any limit on how many records come back is
        /// applied by the chosen implementation, not here.
        /// </summary>
        public Task<List<StokSonHareketBilgileri>> GetSonHareketlerAsync(string stokKodu, enum_SatisAlis satisAlis, string? cariKodu, int kayitSayisi, CancellationToken ct = default)
            => _router.CalistirAsync<IStokSonHareketRepository, List<StokSonHareketBilgileri>>(h => h.GetSonHareketlerAsync(stokKodu, satisAlis, cariKodu, kayitSayisi, ct), "IStokSonHareketRepository.GetSonHareketlerAsync");
    }

    // ── Cari okuma ──────────────────────────────────────────────────────
    internal sealed class CariEkstreDagitici : ICariEkstreRepository
    {
        private readonly IRepositoryRouter _router;
        public CariEkstreDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// The whole request object goes into the lambda, so fields added to CariEkstreIstegi reach
        /// the implementation with no change to this class.
        /// </summary>
        public Task<List<CariEkstre>> GetEkstreAsync(CariEkstreIstegi istek, CancellationToken ct = default)
            => _router.CalistirAsync<ICariEkstreRepository, List<CariEkstre>>(h => h.GetEkstreAsync(istek, ct), "ICariEkstreRepository.GetEkstreAsync");
    }

    internal sealed class CariHesapHareketDagitici : ICariHesapHareketRepository
    {
        private readonly IRepositoryRouter _router;
        public CariHesapHareketDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// Unlike ICariHesapRepository.GetBakiyeAsync, which returns double, this one returns
        /// double?. Callers must allow for null here.
        /// </summary>
        public Task<double?> GetBakiyeAsync(CariHesapHareketIstegi istek, CancellationToken ct = default)
            => _router.CalistirAsync<ICariHesapHareketRepository, double?>(h => h.GetBakiyeAsync(istek, ct), "ICariHesapHareketRepository.GetBakiyeAsync");
        /// <summary>
        /// This uses the same request type as GetBakiyeAsync above, so one request object can be
        /// sent to both the balance and the statement calls.
        /// </summary>
        public Task<List<CariHesapEkstre>> GetEkstreAsync(CariHesapHareketIstegi istek, CancellationToken ct = default)
            => _router.CalistirAsync<ICariHesapHareketRepository, List<CariHesapEkstre>>(h => h.GetEkstreAsync(istek, ct), "ICariHesapHareketRepository.GetEkstreAsync");
    }

    internal sealed class SonEvrakUrunDagitici : ISonEvrakUrunRepository
    {
        private readonly IRepositoryRouter _router;
        public SonEvrakUrunDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// tip and cins are plain ints forwarded untouched. Their meaning is decided by the
        /// implementation the router selects.
        /// </summary>
        public Task<List<StokListItemFiyatveMiktarli>> GetSonUrunlerAsync(enum_SonUrunKaynagi kaynak, int tip, int cins, string? cariKodu, CancellationToken ct = default)
            => _router.CalistirAsync<ISonEvrakUrunRepository, List<StokListItemFiyatveMiktarli>>(h => h.GetSonUrunlerAsync(kaynak, tip, cins, cariKodu, ct), "ISonEvrakUrunRepository.GetSonUrunlerAsync");
    }

    internal sealed class CariRotaDagitici : ICariRotaRepository
    {
        private readonly IRepositoryRouter _router;
        public CariRotaDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// The route request and the list it returns pass through the router as they are.
        /// </summary>
        public Task<List<CariListItem>> GetRotaAsync(CariRotaIstegi istek, CancellationToken ct = default)
            => _router.CalistirAsync<ICariRotaRepository, List<CariListItem>>(h => h.GetRotaAsync(istek, ct), "ICariRotaRepository.GetRotaAsync");
    }

    // ── Liste / raporlar ────────────────────────────────────────────────
    internal sealed class GenelEvrakListesiDagitici : IGenelEvrakListesiRepository
    {
        private readonly IRepositoryRouter _router;
        public GenelEvrakListesiDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// The result type is a nullable collection, so callers must allow for a null list as well
        /// as an empty one.
        /// </summary>
        public Task<CustomObservableCollection<GenelEvrakListItem>?> GetListeAsync(GenelEvrakListesiIstegi istek, CancellationToken ct = default)
            => _router.CalistirAsync<IGenelEvrakListesiRepository, CustomObservableCollection<GenelEvrakListItem>?>(h => h.GetListeAsync(istek, ct), "IGenelEvrakListesiRepository.GetListeAsync");
    }

    internal sealed class StokHareketListesiDagitici : IStokHareketListesiRepository
    {
        private readonly IRepositoryRouter _router;
        public StokHareketListesiDagitici(IRepositoryRouter router) => _router = router;
        /// <summary>
        /// This follows the same nullable-collection pattern as GenelEvrakListesiDagitici, here for
        /// stock movement rows.
        /// </summary>
        public Task<CustomObservableCollection<STOK_HAREKETLERI>?> GetListeAsync(StokHareketListesiIstegi istek, CancellationToken ct = default)
            => _router.CalistirAsync<IStokHareketListesiRepository, CustomObservableCollection<STOK_HAREKETLERI>?>(h => h.GetListeAsync(istek, ct), "IStokHareketListesiRepository.GetListeAsync");
    }
}
