using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>Teklif onaylama sonucu: bekleyen teklif listesi, işlem sayısı ya da hata.</summary>
    public sealed class TeklifOnaylamaSonucu
    {
        public IReadOnlyList<TeklifOnaylamaListItem> Satirlar { get; }

        /// <summary>Başarısızlık nedeni.</summary>
        public Exception Hata { get; }

        public bool Basarili => Hata == null;
        public string HataMetni => Hata?.Message ?? "";

        /// <summary>Yalnız liste okumasında dolu: tam <c>Adet</c> satır geldiyse daha fazlası olabilir.</summary>
        public bool DahaVar { get; }

        /// <summary>Onay ya da red işleminde etkilenen satır sayısı.</summary>
        public int EtkilenenSatir { get; }

        /// <summary>
        /// Satirlar is never null from the Hatali and Islem factories; Liste passes its argument
        /// through without a null guard.
        /// </summary>
        private TeklifOnaylamaSonucu(IReadOnlyList<TeklifOnaylamaListItem> satirlar, Exception hata, bool dahaVar = false,
            int etkilenenSatir = 0)
        {
            Satirlar = satirlar;
            Hata = hata;
            DahaVar = dahaVar;
            EtkilenenSatir = etkilenenSatir;
        }

        internal static TeklifOnaylamaSonucu Liste(IReadOnlyList<TeklifOnaylamaListItem> satirlar, bool dahaVar)
            => new TeklifOnaylamaSonucu(satirlar, null, dahaVar);

        internal static TeklifOnaylamaSonucu Islem(int etkilenenSatir)
            => new TeklifOnaylamaSonucu(Array.Empty<TeklifOnaylamaListItem>(), null, false, etkilenenSatir);

        internal static TeklifOnaylamaSonucu Hatali(Exception hata)
            => new(Array.Empty<TeklifOnaylamaListItem>(), hata);
    }

    /// <summary>
    /// Teklif onaylama servisi; bekleyenleri okuma, onay ve red repository üzerinden yürür, hatalar sonuç nesnesinde döner.
    /// </summary>
    public sealed class TeklifOnaylamaService
    {
        private readonly ITeklifOnaylamaRepository _repo;

        public TeklifOnaylamaService(ITeklifOnaylamaRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// Oturum bağlamıyla doldurulan istekle bekleyen teklifleri okur.
        /// </summary>
        public Task<TeklifOnaylamaSonucu> ListeAsync(string arama, int imlec, int adet, CancellationToken ct = default)
            => ListeAsync(OturumIstegi(arama, imlec, adet), ct);

        /// <summary>
        /// Verilen istekle bekleyen teklifleri okur; liste tam <c>Adet</c> satır geldiyse <c>DahaVar</c> true olur.
        /// </summary>
        public async Task<TeklifOnaylamaSonucu> ListeAsync(TeklifOnaylamaIstegi istek, CancellationToken ct = default)
        {
            istek = (istek ?? new TeklifOnaylamaIstegi()).Normalize();
            try
            {
                // A null list from the repository becomes an empty one, so a successful result
                // always has a list.
                var satirlar = await _repo.ListeAsync(istek, ct) ?? new List<TeklifOnaylamaListItem>();
                // As with offer calling, a full page only suggests more rows: with Adet 20 and 20
                // rows, DahaVar is true even if the next page is empty.
                return TeklifOnaylamaSonucu.Liste(satirlar, istek.Adet > 0 && satirlar.Count >= istek.Adet);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return TeklifOnaylamaSonucu.Hatali(hata);
            }
        }

        /// <summary>
        /// Teklifi onaylar; etkilenen satır sayısını ya da hatayı döndürür.
        /// </summary>
        public Task<TeklifOnaylamaSonucu> OnaylaAsync(TeklifOnaylamaListItem teklif, CancellationToken ct = default)
            => IslemAsync(() => _repo.OnaylaAsync(teklif?.EvrakSeri ?? "", teklif?.EvrakSira ?? 0, ct));

        /// <summary>Teklifi reddeder; kapama nedeni ayrı parametre olarak gider.</summary>
        public Task<TeklifOnaylamaSonucu> ReddetAsync(TeklifOnaylamaListItem teklif, string kapamaNedeni,
            CancellationToken ct = default)
        {
            // Whitespace is rejected here but the reason is passed on untrimmed, unlike
            // KalaniKapatAsync in offer calling.
            if (string.IsNullOrWhiteSpace(kapamaNedeni))
                return Task.FromResult(TeklifOnaylamaSonucu.Hatali(new TeklifOnaylamaHatasi("Kapama nedeni seçilmeli.")));
            return IslemAsync(() => _repo.ReddetAsync(teklif?.EvrakSeri ?? "", teklif?.EvrakSira ?? 0, kapamaNedeni, ct));
        }

        /// <summary>
        /// Oturumdaki cari listeleme seçeneği, aktif grup ve temsilci koduyla dolu bekleyenler isteği.
        /// </summary>
        public static TeklifOnaylamaIstegi OturumIstegi(string arama, int imlec, int adet)
            => new TeklifOnaylamaIstegi()
            {
                CariListelemeSecenek = (int)AppBase.CariListelemeSecenek,
                AktifGrup = AppBase.CariListelemeAktifGrup ?? "",
                TemsilciKodu = AppBase.KullaniciParametreleri?._GetParametre("CariPersonelKodu")?._GetString ?? "",
                Arama = arama ?? "",
                Imlec = imlec,
                Adet = adet
            }.Normalize();
        /// <summary>
        /// Any affected row count, including 0, is reported as success; only exceptions other than
        /// cancellation become error results.
        /// </summary>
        private static async Task<TeklifOnaylamaSonucu> IslemAsync(Func<Task<int>> islem)
        {
            try
            {
                return TeklifOnaylamaSonucu.Islem(await islem());
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return TeklifOnaylamaSonucu.Hatali(hata);
            }
        }
    }
}
