/*
 * Wraps the aday cari repository so that listing, reading a card, suggesting a code and opening a
 * new card each return an AdayCariSonucu instead of throwing. Each method first cleans its input
 * and rejects plainly invalid input locally. It then awaits one repository call, turns a null
 * answer into an empty list or card, and packs the outcome through one of the result's factory
 * methods. Exceptions other than cancellation become a failed result whose message the view can
 * show, while cancellation still reaches the caller. The result keeps its lists, card and code
 * suggestion non-null.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Aday Cari işlemlerinin — Liste (<see cref="AdayCariService.AdaylarAsync"/>), Karşılama
    /// (<see cref="AdayCariService.KartAsync"/>), Kod Önerisi (<see cref="AdayCariService.KodOnerisiAsync"/>),
    /// Yeni Kart Açma (<see cref="AdayCariService.AcAsync"/>) — sonucu.
    /// </summary>
    public sealed class AdayCariSonucu
    {
        /// <summary>
        /// Listeleme sonucu — <see cref="AdayCariService.AdaylarAsync"/>'dan. Diğer işlemlerde ve hatada boş.
        /// </summary>
        public IReadOnlyList<AdayCariListItem> Adaylar { get; }

        /// <summary>Hatalıysa boş.</summary>
        public AdayCariKarti Kart { get; }

        /// <summary>
        /// Kod önerisi sonucu — <see cref="AdayCariService.KodOnerisiAsync"/>'den. Diğer işlemlerde boş.
        /// </summary>
        public AdayCariKodOnerisi KodOnerisi { get; }

        /// <summary>
        /// Hata bir <see cref="AdayCariHatasi"/> ise onun taşıdığı mükerrer adaylar; yoksa boş.
        /// </summary>
        public IReadOnlyList<AdayCariMukerrer> Mukerrerler { get; }

        /// <summary>Boşsa sonuç başarılıdır.</summary>
        public Exception Hata { get; }

        /// <summary>
        /// A result is successful exactly when no exception was stored; every factory except Hatali
        /// passes a null exception.
        /// </summary>
        public bool Basarili => Hata == null;

        /// <summary>View'ın göstereceği hata metni; yoksa boş.</summary>
        public string HataMetni => Hata?.Message ?? "";

        /// <summary>
        /// Listeleme sonucu istenen adede ulaştıysa daha sonuç olabilir demek (sayfalama); diğer işlemlerde
        /// her zaman <c>false</c>.
        /// </summary>
        public bool DahaVar { get; }

        /// <summary>Başarılı ve kart boş değilse <c>true</c>.</summary>
        public bool Bulundu => Basarili && !Kart.Bos;

        /// <summary>Hatada mükerrer aday bildirildiyse <c>true</c>.</summary>
        public bool MukerrerVar => Mukerrerler.Count > 0;

        /// <summary>
        /// Private so results are only built through the four factories below, each of which fills
        /// the slot belonging to its operation and leaves the others at their empty defaults.
        /// </summary>
        private AdayCariSonucu(
            IReadOnlyList<AdayCariListItem> adaylar, AdayCariKarti? kart,
            AdayCariKodOnerisi? oneri,
            IReadOnlyList<AdayCariMukerrer>? mukerrerler, Exception? hata, bool dahaVar)
        {
            // View'ın okuduğu listeler ve nesneler hiçbir zaman null olmaz.
            Adaylar = adaylar ?? Array.Empty<AdayCariListItem>();
            // Replacing a null card with an empty one is what lets Bulundu read Kart.Bos without a
            // null check.
            Kart = kart ?? new AdayCariKarti();
            KodOnerisi = oneri ?? new AdayCariKodOnerisi();
            Mukerrerler = mukerrerler ?? Array.Empty<AdayCariMukerrer>();
            Hata = hata;
            DahaVar = dahaVar;
        }

        internal static AdayCariSonucu AdayListesi(IReadOnlyList<AdayCariListItem> adaylar, bool dahaVar) =>
            new(adaylar, null, null, null, null, dahaVar);

        internal static AdayCariSonucu KartSonucu(AdayCariKarti kart) =>
            new(null, kart, null, null, null, false);

        internal static AdayCariSonucu Oneri(AdayCariKodOnerisi oneri) =>
            new(null, null, oneri, null, null, false);

        /// <summary>
        /// When the failure is an AdayCariHatasi, its duplicate candidates are carried into
        /// Mukerrerler; for any other exception the cast yields null, the list falls back to empty,
        /// and MukerrerVar is false.
        /// </summary>
        internal static AdayCariSonucu Hatali(Exception hata) =>
            new(null, null, null, (hata as AdayCariHatasi)?.Mukerrerler, hata, false);
    }

    /// <summary>
    /// Aday cari orkestrasyonu.
    /// </summary>
    public sealed class AdayCariService
    {
        private readonly IAdayCariRepository _repo;

        public AdayCariService(IAdayCariRepository repo)
        {
            _repo = repo;
        }

        public async Task<AdayCariSonucu> AdaylarAsync(
            AdayCariIstegi istek, CancellationToken ct = default)
        {
            istek = (istek ?? new AdayCariIstegi()).Normalize();
            try
            {
                var adaylar = await _repo.AdaylarAsync(istek, ct) ?? new List<AdayCariListItem>();
                // Paging hint: with Adet 50 and 50 rows returned, more may exist; 49 rows means
                // the last page, and Adet 0 never reports more.
                var dahaVar = istek.Adet > 0 && adaylar.Count >= istek.Adet;
                return AdayCariSonucu.AdayListesi(adaylar, dahaVar);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown ahead of the general catch below; otherwise it would be
                // reported as an ordinary failed result.
                throw;
            }
            catch (Exception hata)
            {
                return AdayCariSonucu.Hatali(hata);
            }
        }

        public async Task<AdayCariSonucu> KartAsync(
            string kod, CancellationToken ct = default)
        {
            var temiz = (kod ?? "").Trim();
            if (temiz.Length == 0)
                return AdayCariSonucu.Hatali(new AdayCariHatasi("Aday cari kodu eksik."));
            try
            {
                // A null from the repository becomes an empty card, giving a successful result
                // whose Bulundu is false, so "not found" is not treated as an error.
                var kart = await _repo.KartAsync(temiz, ct) ?? new AdayCariKarti();
                return AdayCariSonucu.KartSonucu(kart);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AdayCariSonucu.Hatali(hata);
            }
        }

        public async Task<AdayCariSonucu> KodOnerisiAsync(
            string onek, CancellationToken ct = default)
        {
            var temiz = (onek ?? "").Trim();
            // The limit applies to the trimmed prefix: 24 characters go to the repository, while
            // 25 or more are rejected.
            if (temiz.Length >= 25)
                return AdayCariSonucu.Hatali(new AdayCariHatasi("Kod öneki çok uzun (aday kodu en çok 25 karakter)."));
            try
            {
                var oneri = await _repo.KodOnerisiAsync(temiz, ct);
                // A missing suggestion, or one with a blank code, is reported as a failure rather
                // than as an empty success.
                if (oneri is null || string.IsNullOrWhiteSpace(oneri.Kod))
                    return AdayCariSonucu.Hatali(new AdayCariHatasi("Kod önerilemedi."));
                return AdayCariSonucu.Oneri(oneri);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AdayCariSonucu.Hatali(hata);
            }
        }

        public async Task<AdayCariSonucu> AcAsync(
            AdayCariAcIstegi istek, CancellationToken ct = default)
        {
            istek = (istek ?? new AdayCariAcIstegi()).Normalize();
            // Dogrula returns the rejection reason; any non-empty text stops the request before
            // the repository is called.
            var redNedeni = istek.Dogrula();
            if (redNedeni.Length > 0)
                return AdayCariSonucu.Hatali(new AdayCariHatasi(redNedeni));
            try
            {
                var kart = await _repo.AcAsync(istek, ct);
                // A null or empty card after opening is reported as a failure that tells the user
                // to refresh the candidate list and check, not as success.
                if (kart is null || kart.Bos)
                    return AdayCariSonucu.Hatali(new AdayCariHatasi(
                        "Aday kartının açıldığı doğrulanamadı — aday listesini yenileyip kontrol edin."));
                return AdayCariSonucu.KartSonucu(kart);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AdayCariSonucu.Hatali(hata);
            }
        }
    }
}
