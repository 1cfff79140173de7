/*
 * Wraps the received-offer report repository for four reads, each returned as an
 * AlinanTeklifRaporuSonucu: report rows, a summary, definition rows, and a comparison for one
 * offer definition. The three report reads share Hazirla, which supplies a missing request, fills
 * in today's date when none was set, and normalizes. The comparison uses its own request type and
 * insists on an offer code. Paged reads derive DahaVar from the requested page size, and
 * exceptions other than cancellation become failed results that the view can show.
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
    /// Alınan teklif raporu sonucu: rapor satırları, özet, tanım satırları ya da karşılaştırma.
    /// </summary>
    public sealed class AlinanTeklifRaporuSonucu
    {
        /// <summary>Hatalıysa ya da hiçbir teklif yoksa boş.</summary>
        public IReadOnlyList<AlinanTeklifRaporSatiri> Satirlar { get; }

        /// <summary>
        /// Rapor özeti; başka işlemlerde ve hatada boş özet.
        /// </summary>
        public TeklifRaporOzeti Ozet { get; }

        /// <summary>
        /// Tanım satırları; başka işlemlerde ve hatada boş.
        /// </summary>
        public IReadOnlyList<AlinanTeklifTanimSatiri> Tanimlar { get; }

        /// <summary>Başka işlemlerde ve hatada boş karşılaştırma.</summary>
        public AlinanTeklifKarsilastirmasi Karsilastirma { get; }

        /// <summary>Boşsa sonuç başarılıdır.</summary>
        public Exception? Hata { get; }
        public bool Basarili => Hata == null;

        /// <summary>View'ın göstereceği hata metni; yoksa boş.</summary>
        public string HataMetni => Hata?.Message ?? "";

        /// <summary>
        /// Liste ya da tanım sonucunda gerçek satır sayısı istenen adede ulaştıysa daha fazlası var olabilir demek
        /// (sayfalama); özet/karşılaştırma sonucunda <c>false</c> döner.
        /// </summary>
        public bool DahaVar { get; }

        /// <summary>
        /// Each slot falls back to an empty list or object, so whichever read produced the result,
        /// the view can still bind the other properties.
        /// </summary>
        private AlinanTeklifRaporuSonucu(IReadOnlyList<AlinanTeklifRaporSatiri>? satirlar, TeklifRaporOzeti? ozet,
            IReadOnlyList<AlinanTeklifTanimSatiri>? tanimlar, AlinanTeklifKarsilastirmasi? karsilastirma, Exception? hata, bool dahaVar)
        {
            Satirlar = satirlar ?? Array.Empty<AlinanTeklifRaporSatiri>();
            Ozet = ozet ?? new TeklifRaporOzeti();
            Tanimlar = tanimlar ?? Array.Empty<AlinanTeklifTanimSatiri>();
            Karsilastirma = karsilastirma ?? new AlinanTeklifKarsilastirmasi();
            Hata = hata;
            DahaVar = dahaVar;
        }

        /// <summary>
        /// Only list and definition results carry a paging flag; summary, comparison and failure
        /// results pass false.
        /// </summary>
        internal static AlinanTeklifRaporuSonucu Liste(IReadOnlyList<AlinanTeklifRaporSatiri> satirlar, bool dahaVar) =>
            new(satirlar, null, null, null, null, dahaVar);

        internal static AlinanTeklifRaporuSonucu OzetSonucu(TeklifRaporOzeti ozet) => new(null, ozet, null, null, null, false);

        internal static AlinanTeklifRaporuSonucu TanimSonucu(IReadOnlyList<AlinanTeklifTanimSatiri> tanimlar, bool dahaVar) =>
            new(null, null, tanimlar, null, null, dahaVar);

        internal static AlinanTeklifRaporuSonucu KarsilastirmaSonucu(AlinanTeklifKarsilastirmasi karsilastirma) =>
            new(null, null, null, karsilastirma, null, false);

        /// <summary>
        /// A failure keeps only the exception; all data slots are left at their empty defaults.
        /// </summary>
        internal static AlinanTeklifRaporuSonucu Hatali(Exception hata) => new(null, null, null, null, hata, false);
    }

    /// <summary>
    /// Alınan teklif raporu orkestrasyonu.
    /// </summary>
    public sealed class AlinanTeklifRaporuService
    {
        private readonly IAlinanTeklifRaporuRepository _repo;

        public AlinanTeklifRaporuService(IAlinanTeklifRaporuRepository repo)
        {
            _repo = repo;
        }

        /// <inheritdoc cref="IAlinanTeklifRaporuRepository.ListeAsync" />
        public async Task<AlinanTeklifRaporuSonucu> ListeAsync(
            AlinanTeklifRaporuIstegi istek, CancellationToken ct = default)
        {
            // The prepared request is the one sent to the repository and also the one used for the
            // paging check.
            istek = Hazirla(istek);
            try
            {
                var satirlar = await _repo.ListeAsync(istek, ct) ?? new List<AlinanTeklifRaporSatiri>();
                // Adet 100 with 100 rows returned gives DahaVar true; 99 rows, or Adet 0, gives
                // false.
                var dahaVar = istek.Adet > 0 && satirlar.Count >= istek.Adet;
                return AlinanTeklifRaporuSonucu.Liste(satirlar, dahaVar);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AlinanTeklifRaporuSonucu.Hatali(hata);
            }
        }

        /// <inheritdoc cref="IAlinanTeklifRaporuRepository.OzetAsync" />
        public async Task<AlinanTeklifRaporuSonucu> OzetAsync(
            AlinanTeklifRaporuIstegi istek, CancellationToken ct = default)
        {
            istek = Hazirla(istek);
            try
            {
                // The result constructor turns a null summary from the repository into an empty
                // TeklifRaporOzeti, so this still counts as success.
                var ozet = await _repo.OzetAsync(istek, ct);
                return AlinanTeklifRaporuSonucu.OzetSonucu(ozet);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AlinanTeklifRaporuSonucu.Hatali(hata);
            }
        }

        /// <inheritdoc cref="IAlinanTeklifRaporuRepository.TanimlarAsync" />
        public async Task<AlinanTeklifRaporuSonucu> TanimlarAsync(
            AlinanTeklifRaporuIstegi istek, CancellationToken ct = default)
        {
            istek = Hazirla(istek);
            try
            {
                var tanimlar = await _repo.TanimlarAsync(istek, ct) ?? new List<AlinanTeklifTanimSatiri>();
                // Applies the same paging rule as the report list to definition rows.
                var dahaVar = istek.Adet > 0 && tanimlar.Count >= istek.Adet;
                return AlinanTeklifRaporuSonucu.TanimSonucu(tanimlar, dahaVar);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AlinanTeklifRaporuSonucu.Hatali(hata);
            }
        }

        /// <inheritdoc cref="IAlinanTeklifRaporuRepository.KarsilastirmaAsync" />
        public async Task<AlinanTeklifRaporuSonucu> KarsilastirmaAsync(
            AlinanTeklifKarsilastirmaIstegi istek, CancellationToken ct = default)
        {
            istek = (istek ?? new AlinanTeklifKarsilastirmaIstegi()).Normalize();
            // Checked after Normalize, so the code is judged in its normalized form; an empty code
            // fails before the repository is called.
            if (istek.TeklifKodu.Length == 0)
                return AlinanTeklifRaporuSonucu.Hatali(
                    new AlinanTeklifRaporuHatasi("Karşılaştırma için bir teklif tanımı (teklif kodu) seçilmeli."));
            try
            {
                // As with the summary, a null comparison becomes an empty one and the result is
                // still successful.
                var karsilastirma = await _repo.KarsilastirmaAsync(istek, ct);
                return AlinanTeklifRaporuSonucu.KarsilastirmaSonucu(karsilastirma);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AlinanTeklifRaporuSonucu.Hatali(hata);
            }
        }

        /// <summary>İstek yoksa oluşturur, tarih verilmemişse bugünü atar ve isteği normalleştirir.</summary>
        private static AlinanTeklifRaporuIstegi Hazirla(AlinanTeklifRaporuIstegi istek)
        {
            // A null request is replaced by a default one, so the date and normalization steps
            // below always have an object.
            istek ??= new AlinanTeklifRaporuIstegi();
            // DateTime.MinValue is the default for an unset DateTime, so a request that never set
            // Bugun gets today's local date; the assignment changes the caller's own request
            // object too.
            if (istek.Bugun == DateTime.MinValue)
                istek.Bugun = DateTime.Today;
            // Normalize runs last, so the filled-in date is part of the request it returns.
            return istek.Normalize();
        }
    }
}
