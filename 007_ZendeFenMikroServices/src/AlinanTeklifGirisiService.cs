/*
 * Wraps the offer-definition repository for received-offer entry: a paged search over definitions,
 * and the opening of a new definition card, both returning AlinanTeklifGirisiSonucu. The list path
 * builds its own request from the search text, cursor and page size, and normalizes it. The open
 * path checks the request against AlinanTeklifGirisiSozlesmesi before any repository call. Null
 * repository answers are replaced by empty lists or cards, and exceptions other than cancellation
 * become failed results whose message the view can show.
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
    /// Alınan teklif girişi işlemlerinin — Liste (<see cref="AlinanTeklifGirisiService.TanimlarAsync"/>), Kart Aç
    /// (<see cref="AlinanTeklifGirisiService.TanimAcAsync"/>) — sonucu.
    /// </summary>
    public sealed class AlinanTeklifGirisiSonucu
    {
        /// <summary>
        /// <see cref="AlinanTeklifGirisiService.TanimAcAsync"/> sonuçlarında hep boş liste (kart yolunda liste yoktur).
        /// </summary>
        public IReadOnlyList<AlinanTeklifTanimKarti> Tanimlar { get; }

        /// <summary>
        /// <see cref="AlinanTeklifGirisiService.TanimlarAsync"/> sonuçlarında hep boş kart (liste yolunda kart yoktur).
        /// </summary>
        public AlinanTeklifTanimKarti Tanim { get; }

        /// <summary>Boşsa sonuç başarılıdır.</summary>
        public Exception? Hata { get; }
        public bool Basarili => Hata == null;

        /// <summary>View'ın göstereceği hata metni; yoksa boş.</summary>
        public string HataMetni => Hata?.Message ?? "";

        /// <summary>
        /// <see cref="AlinanTeklifGirisiService.TanimlarAsync"/> sonucu istenen adede ulaştıysa (<c>Adet == 0</c>
        /// sınırsız çekimde sabit <c>false</c>) daha sonuç olabilir demek. <see cref="AlinanTeklifGirisiService.TanimAcAsync"/>
        /// sonucunda <c>false</c>.
        /// </summary>
        public bool DahaVar { get; }

        /// <summary>
        /// Every slot gets an empty default when null, so the view can bind Tanimlar and Tanim in
        /// any outcome; only Hata stays nullable.
        /// </summary>
        private AlinanTeklifGirisiSonucu(
            IReadOnlyList<AlinanTeklifTanimKarti>? tanimlar, AlinanTeklifTanimKarti? tanim, Exception? hata, bool dahaVar)
        {
            Tanimlar = tanimlar ?? Array.Empty<AlinanTeklifTanimKarti>();
            Tanim = tanim ?? new AlinanTeklifTanimKarti();
            Hata = hata;
            DahaVar = dahaVar;
        }

        internal static AlinanTeklifGirisiSonucu Liste(IReadOnlyList<AlinanTeklifTanimKarti> tanimlar, bool dahaVar) =>
            new(tanimlar, null, null, dahaVar);

        internal static AlinanTeklifGirisiSonucu Acildi(AlinanTeklifTanimKarti tanim) =>
            new(null, tanim, null, false);

        /// <summary>
        /// Failures carry neither a list nor a card, and always report DahaVar as false.
        /// </summary>
        internal static AlinanTeklifGirisiSonucu Hatali(Exception hata) =>
            new(null, null, hata, false);
    }

    /// <summary>
    /// Alınan teklif girişi orkestrasyonu.
    /// </summary>
    public sealed class AlinanTeklifGirisiService
    {
        private readonly IAlinanTeklifGirisiRepository _repo;

        public AlinanTeklifGirisiService(IAlinanTeklifGirisiRepository repo)
        {
            _repo = repo;
        }

        /// <inheritdoc cref="IAlinanTeklifGirisiRepository.TanimlarAsync" />
        public async Task<AlinanTeklifGirisiSonucu> TanimlarAsync(string? arama, int imlec, int adet, CancellationToken ct = default)
        {
            // A null search becomes empty text before Normalize, which produces the request
            // actually sent and used for the paging check below.
            var istek = new AlinanTeklifTanimIstegi { Arama = arama ?? "", Imlec = imlec, Adet = adet }.Normalize();
            try
            {
                var tanimlar = await _repo.TanimlarAsync(istek, ct) ?? new List<AlinanTeklifTanimKarti>();
                // For example, with adet 25, returning 25 definitions sets DahaVar so the view can
                // ask for the next page; 24 ends paging.
                var dahaVar = istek.Adet > 0 && tanimlar.Count >= istek.Adet;
                return AlinanTeklifGirisiSonucu.Liste(tanimlar, dahaVar);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AlinanTeklifGirisiSonucu.Hatali(hata);
            }
        }

        /// <inheritdoc cref="IAlinanTeklifGirisiRepository.TanimAcAsync" />
        public async Task<AlinanTeklifGirisiSonucu> TanimAcAsync(AlinanTeklifTanimAcIstegi istek, CancellationToken ct = default)
        {
            // Unlike the list path, this request is not normalized here; only a missing request is
            // replaced with a default one, which the contract check then judges.
            istek ??= new AlinanTeklifTanimAcIstegi();
            var reddedilme = AlinanTeklifGirisiSozlesmesi.TanimIstegiReddi(istek);
            if (reddedilme != "")
                return AlinanTeklifGirisiSonucu.Hatali(new AlinanTeklifGirisiHatasi(reddedilme));
            try
            {
                // A null answer from the repository still yields a successful result holding an
                // empty card.
                var tanim = await _repo.TanimAcAsync(istek, ct) ?? new AlinanTeklifTanimKarti();
                return AlinanTeklifGirisiSonucu.Acildi(tanim);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AlinanTeklifGirisiSonucu.Hatali(hata);
            }
        }
    }
}
