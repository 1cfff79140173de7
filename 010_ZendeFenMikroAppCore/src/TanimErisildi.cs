/*
 * Thin access classes over stock, definition, branch, report and note services, most of which
 * forward each call and its cancellation token unchanged. Several classes also offer synchronous
 * readers that depend on an optional SQLite repository given to the constructor. With the
 * repository, TanimServisDurum.Acik picks between that repository instance and a static SQLite
 * helper. Some of these results then go through TanimYedegi.Coz together with an emptiness test
 * and a TanimOnbellekCozucu fallback. The "VeyaBos" methods turn a null service result into an
 * empty value and record a SenkronTelemetri event, and the representative report fills names from
 * the supplied personnel list after the service builds rows.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.DisTicaret;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.StokPaketleri;
using ZendeFen.Mikro.Stoklar.StokSerino;
using ZendeFen.Mikro.Subeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Tanimlar;
using ZendeFen.Mikro.Rapor.TemsilciGunluk;
using ZendeFen.Mikro.Utility;
using ZendeFen.Core;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>Sorumluluk merkezi kartı okuma.</summary>
    public sealed class SorumlulukMerkeziErisimi
    {
        /// <summary>
        /// Async reads go through this service, which the synchronous Getir and Liste never touch.
        /// </summary>
        private readonly SorumlulukMerkeziService _servis;
        /// <summary>
        /// Optional; when null, the synchronous methods skip SQLite entirely and read only from
        /// TanimOnbellekCozucu.
        /// </summary>
        private readonly SorumlulukMerkeziSqliteRepository? _sqlite;

        public SorumlulukMerkeziErisimi(SorumlulukMerkeziService servis,
            SorumlulukMerkeziSqliteRepository? sqlite = null)
        {
            _servis = servis;
            _sqlite = sqlite;
        }

        /// <summary>
        /// Async path: no SQLite choice and no cache fallback, so a null from the service reaches
        /// the caller as is.
        /// </summary>
        public Task<SorumlulukMerkezi?> GetirAsync(string kod,
            CancellationToken ct = default) => _servis.GetirAsync(kod, ct);

        public Task<List<GenelListe>?> ListeAsync(string aramaMetni,
            CancellationToken ct = default) => _servis.ListeAsync(aramaMetni, ct);

        /// <summary>
        /// Without a repository a null from the cache resolver becomes a fresh empty
        /// SorumlulukMerkezi, so this branch never returns null.
        /// </summary>
        public SorumlulukMerkezi Getir(string kod)
        {
            if (_sqlite == null)
                return TanimOnbellekCozucu.SorumlulukMerkezi(kod) ?? new SorumlulukMerkezi();
            // With a repository, the source is the repository instance while TanimServisDurum.Acik
            // is true, otherwise the static helper. A card counts as empty when it is null or its
            // som_kod is null or empty, and that test plus the cache lambda go to TanimYedegi.Coz.
            return TanimYedegi.Coz(
                TanimServisDurum.Acik ? _sqlite.Getir(kod) : SorumlulukMerkeziSqlite.GetSorumlulukMerkezi(kod),
                m => string.IsNullOrEmpty(m?.som_kod),
                () => TanimOnbellekCozucu.SorumlulukMerkezi(kod));
        }

        /// <summary>
        /// Same source selection as Getir, but here a list counts as empty when it is null or has
        /// zero items.
        /// </summary>
        public List<GenelListe> Liste(string aramaMetni)
        {
            // A null cache list is replaced by a new empty list.
            if (_sqlite == null)
                return TanimOnbellekCozucu.SorumlulukMerkeziListesi(aramaMetni) ?? new List<GenelListe>();
            return TanimYedegi.Coz(
                TanimServisDurum.Acik ? _sqlite.Liste(aramaMetni) : SorumlulukMerkeziSqlite.GetSorumlulukMerkeziGenelList(aramaMetni),
                l => l == null || l.Count == 0,
                () => TanimOnbellekCozucu.SorumlulukMerkeziListesi(aramaMetni));
        }
    }

    /// <summary>Stok kartı okuma.</summary>
    public sealed class StokErisimi
    {
        private readonly StokService _servis;

        public StokErisimi(StokService servis) => _servis = servis;

        /// <summary>Yoksa <c>null</c>.</summary>
        public Task<Stok?> GetirAsync(string stokKodu,
            enum_toptan_perakende toptanPerakende, CancellationToken ct = default)
            => _servis.GetStokAsync(stokKodu, toptanPerakende, ct);

        /// <summary>Yoksa boş nesne.</summary>
        public async Task<Stok> GetirVeyaBosAsync(string stokKodu,
            enum_toptan_perakende toptanPerakende, CancellationToken ct = default)
        {
            // The toptan/perakende choice is passed through to the service unchanged.
            Stok? stok = await _servis.GetStokAsync(stokKodu, toptanPerakende, ct).ConfigureAwait(false);
            // A found card returns at once and no telemetry is written.
            if (stok != null) return stok;
            // Records that no source produced the card, using a fixed event key and source label
            // with the last two arguments empty.
            SenkronTelemetri.KaynakSecilemedi("stok_karti_kaynak_yok", "IStokRepository.GetStokAsync", "", "");
            // A new empty Stok on every miss, so callers get a non-null object whose fields are
            // all default.
            return new Stok();
        }

        /// <summary>Toplu stok kartı okuma.</summary>
        public Task<Dictionary<string, Stok>> GetirTopluAsync(
            System.Collections.Generic.ICollection<string> stokKodlari,
            enum_toptan_perakende toptanPerakende, CancellationToken ct = default)
            => _servis.GetStoklarTopluAsync(stokKodlari, toptanPerakende, ct);

        /// <summary>Kalite kontrol kodu okuma.</summary>
        public Task<string?> KaliteKontrolKoduAsync(string stokKodu,
            CancellationToken ct = default) => _servis.GetKaliteKontrolKoduAsync(stokKodu, ct);
    }

    /// <summary>Stok • Etiket bilgileri okuma.</summary>
    public sealed class StokEtiketBilgiErisimi
    {
        private readonly StokEtiketBilgiService _servis;

        public StokEtiketBilgiErisimi(StokEtiketBilgiService servis) => _servis = servis;

        public Task<StokEtiketBilgileri?> GetirAsync(StokEtiketBilgiIstegi istek,
            CancellationToken ct = default) => _servis.GetEtiketBilgileriAsync(istek, ct);

        /// <summary>Bilgi yoksa <c>null</c>.</summary>
        public async Task<int?> YerliYabanciAsync(string stokKodu, CancellationToken ct = default)
        {
            // Builds a request through the YerliYabanciIcin factory instead of taking one from the
            // caller.
            StokEtiketBilgileri? bilgi = await _servis.GetEtiketBilgileriAsync(
                StokEtiketBilgiIstegi.YerliYabanciIcin(stokKodu), ct).ConfigureAwait(false);
            // Null both when the service finds no label info and when the info's YerliYabanci
            // value is itself null.
            return bilgi?.YerliYabanci;
        }
    }

    /// <summary>Stok hareketi listesi okuma.</summary>
    public sealed class StokHareketListesiErisimi
    {
        /// <summary>
        /// Pure pass-through: the request is forwarded unchanged and a null collection is not
        /// replaced.
        /// </summary>
        private readonly StokHareketListesiService _servis;

        public StokHareketListesiErisimi(StokHareketListesiService servis) => _servis = servis;

        public Task<ZendeFen.Core.CustomObservableCollection<STOK_HAREKETLERI>?> GetirAsync(
            StokHareketListesiIstegi istek, CancellationToken ct = default)
            => _servis.GetListeAsync(istek, ct);
    }

    /// <summary>Stok hareketi tablosundan okuma.</summary>
    public sealed class StokHareketSorguErisimi
    {
        /// <summary>
        /// Both query methods turn a null muhur or cari code into an empty string before calling
        /// the service, so the service never receives null for those arguments.
        /// </summary>
        private readonly StokHareketSorguService _servis;

        public StokHareketSorguErisimi(StokHareketSorguService servis) => _servis = servis;

        /// <summary>Mühür paletleri.</summary>
        public Task<System.Collections.Generic.List<MUHUR_PALETLERI>?> MuhurPaletleriAsync(
            string muhur, CancellationToken ct = default)
            => _servis.GetMuhurPaletleriAsync(muhur ?? "", ct);

        /// <summary>Son irsaliye ürünleri.</summary>
        public Task<System.Collections.Generic.List<ZendeFen.Mikro.Stoklar.StokListItemFiyatveMiktarli>?>
            SonIrsaliyeUrunleriAsync(bool faturalasmis, string cariKodu,
                CancellationToken ct = default)
            => _servis.GetSonIrsaliyeUrunleriAsync(faturalasmis, cariKodu ?? "", ct);
    }

    /// <summary>Stok listeleme okuma.</summary>
    public sealed class StokListelemeErisimi
    {
        private readonly StokListelemeService _servis;

        public StokListelemeErisimi(StokListelemeService servis) => _servis = servis;

        /// <summary>
        /// The request is forwarded as is, and a null result reaches the caller unchanged.
        /// </summary>
        public Task<StokListelemeSonucu?> GetirAsync(StokListelemeIstegi istek,
            CancellationToken ct = default) => _servis.GetListeAsync(istek, ct);
    }

    /// <summary>Stok maliyeti okuma.</summary>
    public sealed class StokMaliyetErisimi
    {
        private readonly StokMaliyetService _servis;

        public StokMaliyetErisimi(StokMaliyetService servis) => _servis = servis;

        /// <summary>
        /// No defaulting here, so a null maliyet result must be handled by the caller.
        /// </summary>
        public Task<StokMaliyetSonucu?> GetirAsync(StokMaliyetIstegi istek,
            CancellationToken ct = default) => _servis.GetAsync(istek, ct);
    }

    /// <summary>Stok • pozisyon bayrağı.</summary>
    public sealed class StokPozisyonBayrakErisimi
    {
        private readonly StokPozisyonBayrakService _servis;

        public StokPozisyonBayrakErisimi(StokPozisyonBayrakService servis) => _servis = servis;

        /// <summary>
        /// Like the other stock accessors, this adds nothing beyond forwarding the request and
        /// token.
        /// </summary>
        public Task<StokPozisyonBayrakSonucu?> GetirAsync(StokPozisyonBayrakIstegi istek,
            CancellationToken ct = default) => _servis.GetAsync(istek, ct);
    }

    /// <summary>Stok sayfa verileri okuma.</summary>
    public sealed class StokSayfaVerileriErisimi
    {
        private readonly StokSayfaVerileriService _servis;

        public StokSayfaVerileriErisimi(StokSayfaVerileriService servis) => _servis = servis;

        /// <summary>
        /// A null sayfa result is not replaced with an empty one.
        /// </summary>
        public Task<StokSayfaVerileriSonucu?> GetirAsync(StokSayfaVerileriIstegi istek,
            CancellationToken ct = default) => _servis.GetAsync(istek, ct);
    }

    /// <summary>Stok • son hareketler.</summary>
    public sealed class StokSonHareketErisimi
    {
        private readonly StokSonHareketService _servis;

        public StokSonHareketErisimi(StokSonHareketService servis) => _servis = servis;

        /// <summary>
        /// Unlike most accessors here, the return type is a non-nullable list. The record count and
        /// the sale/purchase choice are forwarded without checks.
        /// </summary>
        public Task<List<StokSonHareketBilgileri>> GetirAsync(string stokKodu,
            enum_SatisAlis satisAlis, string cariKodu, int kayitSayisi,
            CancellationToken ct = default)
            => _servis.GetSonHareketlerAsync(stokKodu, satisAlis, cariKodu, kayitSayisi, ct);
    }

    /// <summary>Şube tanımı okuma.</summary>
    public sealed class SubeErisimi
    {
        private readonly SubeService _servis;
        /// <summary>
        /// Optional; when absent, Getir and Liste read only from the cache resolver.
        /// </summary>
        private readonly SubeSqliteRepository? _sqlite;

        public SubeErisimi(SubeService servis, SubeSqliteRepository? sqlite = null)
        {
            _servis = servis;
            _sqlite = sqlite;
        }

        /// <summary>
        /// Async reads use only the service and ignore the SQLite and cache paths.
        /// </summary>
        public Task<Sube?> GetirAsync(int subeNo, CancellationToken ct = default)
            => _servis.GetirAsync(subeNo, ct);

        public Task<List<GenelListe>?> ListeAsync(CancellationToken ct = default)
            => _servis.ListeAsync(ct);

        /// <summary>
        /// A branch counts as empty when it is null or its Sube_adi is null or empty, so a record
        /// with a number but no name also goes to the cache fallback.
        /// </summary>
        public Sube Getir(int subeNo)
        {
            // Without a repository, a null cached branch becomes a new empty Sube.
            if (_sqlite == null) return TanimOnbellekCozucu.Sube(subeNo) ?? new Sube();
            return TanimYedegi.Coz(
                TanimServisDurum.Acik ? _sqlite.Getir(subeNo) : SubeSqlite.GetSube(subeNo),
                s => string.IsNullOrEmpty(s?.Sube_adi),
                () => TanimOnbellekCozucu.Sube(subeNo));
        }

        /// <summary>
        /// A null or zero-count list from the chosen source counts as empty and goes to
        /// TanimYedegi.Coz with the cache lambda.
        /// </summary>
        public List<GenelListe> Liste()
        {
            if (_sqlite == null) return TanimOnbellekCozucu.SubeListesi() ?? new List<GenelListe>();
            return TanimYedegi.Coz(
                TanimServisDurum.Acik ? _sqlite.Liste() : SubeSqlite.GetSubeGenelList(),
                l => l == null || l.Count == 0,
                () => TanimOnbellekCozucu.SubeListesi());
        }
    }

    /// <summary>
    /// Masraf, stok kategorisi, stok seri no, ihracat ve ithalat tanımlarını okuma.
    /// </summary>
    public sealed class TanimListeleriErisimi
    {
        private readonly TanimListeleriService _servis;
        /// <summary>
        /// Only decides whether the synchronous readers query SQLite or return an empty object;
        /// these readers have no cache fallback.
        /// </summary>
        private readonly TanimListeleriSqliteRepository? _sqlite;

        public TanimListeleriErisimi(TanimListeleriService servis,
            TanimListeleriSqliteRepository? sqlite = null)
        {
            _servis = servis;
            _sqlite = sqlite;
        }

        /// <summary>
        /// Every async method in this class forwards to the service with its arguments unchanged
        /// and does not look at _sqlite.
        /// </summary>
        public Task<List<GenelListe>?> MasraflarAsync(string t, string s, string g,
            CancellationToken ct = default) => _servis.MasraflarAsync(t, s, g, ct);

        public Task<List<GenelListe>?> StokKategorileriAsync(string ara,
            CancellationToken ct = default) => _servis.StokKategorileriAsync(ara, ct);

        public Task<List<GenelListe>?> StokKategorileriVeyaNullAsync(string ara,
            CancellationToken ct = default) => _servis.StokKategorileriVeyaNullAsync(ara, ct);

        public Task<STOK_SERINO_TANIMLARI?> StokSerinoAsync(string seriNo,
            CancellationToken ct = default) => _servis.StokSerinoAsync(seriNo, ct);

        public Task<Ihracat?> IhracatAsync(string kod, CancellationToken ct = default)
            => _servis.IhracatAsync(kod, ct);

        public Task<List<GenelListe>?> IhracatlarAsync(CancellationToken ct = default)
            => _servis.IhracatlarAsync(ct);

        public Task<Ithalat?> IthalatAsync(string kod, CancellationToken ct = default)
            => _servis.IthalatAsync(kod, ct);

        public Task<List<GenelListe>?> IthalatlarAsync(CancellationToken ct = default)
            => _servis.IthalatlarAsync(ct);

        /// <summary>
        /// Without a repository the result is an empty list. With one, the chosen source's result
        /// is returned directly, with no emptiness test and no fallback.
        /// </summary>
        public List<GenelListe> Masraflar(string tipKodlari, string sinifKodlari, string grupKodlari)
        {
            if (_sqlite == null)
                return new List<GenelListe>();
            // TanimServisDurum.Acik picks the repository instance, otherwise the static helper
            // with the same three code strings.
            return TanimServisDurum.Acik ? _sqlite.Masraflar(tipKodlari, sinifKodlari, grupKodlari)
                                         : MasrafSqlite.GetMasrafGenelList(tipKodlari, sinifKodlari, grupKodlari);
        }

        public List<GenelListe> StokKategorileri(string aramaMetni)
        {
            if (_sqlite == null)
                return new List<GenelListe>();
            return TanimServisDurum.Acik ? _sqlite.StokKategorileri(aramaMetni)
                                         : StokKategoriSqlite.GetKategoriGenelList(aramaMetni);
        }

        /// <summary>
        /// Without a repository a default STOK_SERINO_TANIMLARI is returned for any seriNo.
        /// </summary>
        public STOK_SERINO_TANIMLARI StokSerino(string seriNo)
        {
            if (_sqlite == null)
                return new STOK_SERINO_TANIMLARI();
            return TanimServisDurum.Acik ? _sqlite.StokSerino(seriNo)
                                         : StokSerinoSqlite.GetStokSerino(seriNo);
        }

        /// <summary>
        /// Same selection as the other synchronous readers, with a new Ihracat when no repository
        /// is set.
        /// </summary>
        public Ihracat Ihracat(string kod)
        {
            if (_sqlite == null)
                return new Ihracat();
            return TanimServisDurum.Acik ? _sqlite.Ihracat(kod)
                                         : IhracatSqlite.GetIhracat(kod);
        }

        public List<GenelListe> Ihracatlar()
        {
            if (_sqlite == null)
                return new List<GenelListe>();
            return TanimServisDurum.Acik ? _sqlite.Ihracatlar()
                                         : IhracatSqlite.GetIhracatGenelList();
        }

        /// <summary>
        /// A new Ithalat when no repository is set, otherwise whichever SQLite source
        /// TanimServisDurum.Acik selects.
        /// </summary>
        public Ithalat Ithalat(string kod)
        {
            if (_sqlite == null)
                return new Ithalat();
            return TanimServisDurum.Acik ? _sqlite.Ithalat(kod)
                                         : IthalatSqlite.GetIthalat(kod);
        }

        public List<GenelListe> Ithalatlar()
        {
            if (_sqlite == null)
                return new List<GenelListe>();
            return TanimServisDurum.Acik ? _sqlite.Ithalatlar()
                                         : IthalatSqlite.GetIthalatGenelList();
        }
    }

    /// <summary>Tanım türüne göre liste ve ad okuma; stok paketi tanımları.</summary>
    public sealed class TanimListesiErisimi
    {
        private readonly TanimListesiService _servis;

        public TanimListesiErisimi(TanimListesiService servis) => _servis = servis;

        /// <summary>
        /// ustKod defaults to null and is forwarded as is.
        /// </summary>
        public Task<List<GenelListe>?> ListeGetirAsync(enum_TanimTuru tur,
            string? ustKod = null, CancellationToken ct = default)
            => _servis.GetListeAsync(tur, ustKod, ct);

        public Task<string?> AdGetirAsync(enum_TanimTuru tur, string kod,
            string? ustKod = null, CancellationToken ct = default)
            => _servis.GetAdAsync(tur, kod, ustKod, ct);

        public async Task<List<GenelListe>> ListeGetirVeyaBosAsync(enum_TanimTuru tur,
            string? ustKod = null, CancellationToken ct = default)
        {
            // Only a null list is replaced. An empty list from the service is returned unchanged
            // and is not logged.
            List<GenelListe>? l = await _servis.GetListeAsync(tur, ustKod, ct).ConfigureAwait(false);
            if (l != null) return l;
            // The telemetry call carries the definition type name as its last argument, so misses
            // can be told apart by type.
            SenkronTelemetri.KaynakSecilemedi("tanim_listesi_kaynak_yok", "ITanimListesiRepository.GetListeAsync", "", tur.ToString());
            return new List<GenelListe>();
        }

        public async Task<string> AdGetirVeyaBosAsync(enum_TanimTuru tur, string kod,
            string? ustKod = null, CancellationToken ct = default)
        {
            // An empty string from the service is a valid answer and returns here without
            // telemetry; only null goes on to logging.
            string? a = await _servis.GetAdAsync(tur, kod, ustKod, ct).ConfigureAwait(false);
            if (a != null) return a;
            SenkronTelemetri.KaynakSecilemedi("tanim_adi_kaynak_yok", "ITanimListesiRepository.GetAdAsync", "", tur.ToString());
            return "";
        }

        /// <summary>Stok paketi tanımları okuma.</summary>
        public Task<List<STOK_PAKET_TANIMLARI>?> PaketGetirAsync(string paketKodu,
            CancellationToken ct = default)
            => _servis.GetStokPaketAsync(paketKodu, ct);
    }

    /// <summary>Temsilci günlük raporu için hazır veri okuma.</summary>
    public sealed class TemsilciRaporuErisimi
    {
        private readonly TemsilciRaporuService _servis;

        public TemsilciRaporuErisimi(TemsilciRaporuService servis) => _servis = servis;

        /// <summary>Yoksa <c>null</c>.</summary>
        public async Task<List<TemsilciGunlukRaporSatir>?> SatirlariOlusturAsync(
            System.DateTime baslangicTarihi, System.DateTime bitisTarihi,
            System.Collections.Generic.IReadOnlyList<CariPersonel> temsilciler,
            CancellationToken ct = default)
        {
            // Collects the representatives' cari_per_kod values in list order, and the service
            // builds rows for these codes only.
            var kodlar = System.Linq.Enumerable.ToList(
                System.Linq.Enumerable.Select(temsilciler, t => t.cari_per_kod));
            var satirlar = await _servis.SatirlariOlusturAsync(
                baslangicTarihi, bitisTarihi, kodlar, ct).ConfigureAwait(false);
            // A null from the service is passed back before any name work. After this the
            // personnel list is turned into a dictionary that needs unique cari_per_kod values,
            // and a duplicate makes ToDictionary throw, but only after the service call has run.
            if (satirlar == null) return null;

            // Temsilci ad/soyadı personel kartından doldurulur
            var isimler = System.Linq.Enumerable.ToDictionary(temsilciler,
                t => t.cari_per_kod, t => t, System.StringComparer.Ordinal);
            foreach (TemsilciGunlukRaporSatir satir in satirlar)
            {
                // Matching is ordinal and case-sensitive, so a row coded "T01" finds no personnel
                // coded "t01". Rows with no match keep whatever name fields the service set.
                if (!isimler.TryGetValue(satir.Temsilci_kodu, out CariPersonel? t)) continue;
                // Rows are changed in place and the same list the service returned is handed back.
                satir.Temsilci_adi = t.cari_per_adi;
                satir.Temsilci_soyadi = t.cari_per_soyadi;
            }
            return satirlar;
        }
    }

    /// <summary>YazBoz notu okuma ve kaydetme.</summary>
    public sealed class YazBozErisimi
    {
        /// <summary>
        /// The same service handles both reading and saving a cari's note; the text is forwarded
        /// without trimming or length checks.
        /// </summary>
        private readonly YazBozService _servis;

        public YazBozErisimi(YazBozService servis) => _servis = servis;

        public Task<string?> OkuAsync(string cariKodu, CancellationToken ct = default)
            => _servis.OkuAsync(cariKodu, ct);

        /// <summary>
        /// A null save result is passed through to the caller without being replaced.
        /// </summary>
        public Task<ZendeFen.Mikro.Evraklar.EvrakYazmaSonucu?> KaydetAsync(
            string cariKodu, string metin, CancellationToken ct = default)
            => _servis.KaydetAsync(cariKodu, metin, ct);
    }
}
