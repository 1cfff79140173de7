/*
 * Wraps the received-offer approval repository: a paged list of offers awaiting action, and two
 * actions, approve and close, that can target a whole offer document or a single comparison line.
 * Every action builds an AlinanTeklifOnayIslemi from the offer code and sequence number, with one
 * line Guid added for line actions, and funnels into IslemAsync. IslemAsync checks the request
 * body with GovdeReddi, then calls the repository's approve or close method according to a flag.
 * It converts the outcome into an AlinanTeklifOnaylamaSonucu. Exceptions other than cancellation
 * become failed results.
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
    /// Alınan teklif onaylama sonucu: liste modunda sayfalı satırlar, Onayla/Kapat modunda etkilenen satır sayısı
    /// ve işlenen satırlar.
    /// </summary>
    public sealed class AlinanTeklifOnaylamaSonucu
    {
        /// <summary>Hatalıysa ya da hiçbir aday yoksa boş.</summary>
        public IReadOnlyList<AlinanTeklifOnayListItem> Satirlar { get; }

        /// <summary>Boşsa sonuç başarılıdır.</summary>
        public Exception? Hata { get; }
        public bool Basarili => Hata == null;

        /// <summary>View'ın göstereceği hata metni; yoksa boş.</summary>
        public string HataMetni => Hata?.Message ?? "";

        /// <summary>
        /// Liste modunda gerçek satır sayısı istenen adede ulaştıysa daha fazlası var olabilir demek (sayfalama);
        /// <c>Adet == 0</c> ise ve Onayla/Kapat modunda her zaman <c>false</c>.
        /// </summary>
        public bool DahaVar { get; }

        /// <summary>
        /// Onayla/Kapat modunda etkilenen satır sayısı; liste modunda <c>0</c>.
        /// </summary>
        public int EtkilenenSatir { get; }

        /// <summary>
        /// Onayla/Kapat modunda işlenen satırların kimlikleri; liste modunda ve hatada boş.
        /// </summary>
        public IReadOnlyList<Guid> IslenenSatirlar { get; }

        /// <summary>
        /// Null lists become empty ones, so Satirlar and IslenenSatirlar can always be enumerated
        /// without null checks.
        /// </summary>
        private AlinanTeklifOnaylamaSonucu(IReadOnlyList<AlinanTeklifOnayListItem>? satirlar, Exception? hata, bool dahaVar,
            int etkilenenSatir, IReadOnlyList<Guid>? islenenSatirlar)
        {
            Satirlar = satirlar ?? Array.Empty<AlinanTeklifOnayListItem>();
            Hata = hata;
            DahaVar = dahaVar;
            EtkilenenSatir = etkilenenSatir;
            IslenenSatirlar = islenenSatirlar ?? Array.Empty<Guid>();
        }

        internal static AlinanTeklifOnaylamaSonucu Liste(IReadOnlyList<AlinanTeklifOnayListItem> satirlar, bool dahaVar) =>
            new(satirlar, null, dahaVar, 0, null);

        /// <summary>
        /// Copies only the affected row count and the processed row ids from the repository
        /// outcome; if no outcome is passed, the null-conditionals give 0 and an empty list.
        /// </summary>
        internal static AlinanTeklifOnaylamaSonucu Islem(AlinanTeklifOnayIslemSonucu sonuc) =>
            new(null, null, false, sonuc?.EtkilenenSatir ?? 0, sonuc?.IslenenSatirlar);

        internal static AlinanTeklifOnaylamaSonucu Hatali(Exception hata) =>
            new(null, hata, false, 0, null);
    }

    /// <summary>
    /// Alınan teklif onaylama orkestrasyonu.
    /// </summary>
    public sealed class AlinanTeklifOnaylamaService
    {
        private readonly IAlinanTeklifOnaylamaRepository _repo;

        public AlinanTeklifOnaylamaService(IAlinanTeklifOnaylamaRepository repo)
        {
            _repo = repo;
        }

        /// <inheritdoc cref="IAlinanTeklifOnaylamaRepository.ListeAsync" />
        public async Task<AlinanTeklifOnaylamaSonucu> ListeAsync(string? arama, int imlec, int adet, CancellationToken ct = default)
        {
            var istek = new AlinanTeklifOnaylamaIstegi { Arama = arama ?? "", Imlec = imlec, Adet = adet }.Normalize();
            try
            {
                // Gerçek satır sayısı istenen adet'e ulaştıysa daha fazlası olabilir (bkz. AlinanTeklifOnaylamaSonucu.DahaVar).
                var satirlar = await _repo.ListeAsync(istek, ct) ?? new List<AlinanTeklifOnayListItem>();
                // With adet 30 and 30 rows returned, DahaVar becomes true; 29 rows, or Adet 0,
                // gives false.
                var dahaVar = istek.Adet > 0 && satirlar.Count >= istek.Adet;
                return AlinanTeklifOnaylamaSonucu.Liste(satirlar, dahaVar);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AlinanTeklifOnaylamaSonucu.Hatali(hata);
            }
        }

        /// <inheritdoc cref="IAlinanTeklifOnaylamaRepository.OnaylaAsync" />
        public Task<AlinanTeklifOnaylamaSonucu> OnaylaAsync(AlinanTeklifOnayListItem teklif, CancellationToken ct = default) =>
            IslemAsync(EvrakIslemi(teklif?.TeklifKodu, teklif?.SiraNo ?? 0), onay: true, ct);

        /// <inheritdoc cref="IAlinanTeklifOnaylamaRepository.KapatAsync" />
        public Task<AlinanTeklifOnaylamaSonucu> KapatAsync(AlinanTeklifOnayListItem teklif, CancellationToken ct = default) =>
            IslemAsync(EvrakIslemi(teklif?.TeklifKodu, teklif?.SiraNo ?? 0), onay: false, ct);

        /// <summary>
        /// Approves a single comparison line; the line must carry a non-empty TeklifGuid, which
        /// SatirIslemAsync checks.
        /// </summary>
        public Task<AlinanTeklifOnaylamaSonucu> SatiriOnaylaAsync(AlinanTeklifKarsilastirmaSatiri? satir, CancellationToken ct = default) =>
            SatirIslemAsync(satir, onay: true, ct);

        public Task<AlinanTeklifOnaylamaSonucu> SatiriKapatAsync(AlinanTeklifKarsilastirmaSatiri? satir, CancellationToken ct = default) =>
            SatirIslemAsync(satir, onay: false, ct);

        /// <summary>
        /// A null line, or one whose TeklifGuid is Guid.Empty, fails at once with a missing-code
        /// message, without running GovdeReddi or the repository.
        /// </summary>
        private Task<AlinanTeklifOnaylamaSonucu> SatirIslemAsync(AlinanTeklifKarsilastirmaSatiri? satir, bool onay, CancellationToken ct)
        {
            if (satir is not null && satir.TeklifGuid != Guid.Empty)
                return IslemAsync(SatirIslemi(satir), onay, ct);
            return Task.FromResult(AlinanTeklifOnaylamaSonucu.Hatali(
                new AlinanTeklifOnaylamaHatasi("Teklif kodu / sıra bilgisi eksik.")));
        }

        /// <summary>
        /// A null offer arrives here as a null code and sequence 0; the code becomes empty text,
        /// and GovdeReddi decides whether that is acceptable.
        /// </summary>
        public static AlinanTeklifOnayIslemi EvrakIslemi(string? teklifKodu, int siraNo) =>
            new () { TeklifKodu = (teklifKodu ?? "").Trim(), SiraNo = siraNo };

        /// <summary>
        /// Builds the same body as EvrakIslemi, plus the line's TeklifGuid as the only entry in
        /// SatirGuidleri; an empty Guid leaves the list empty.
        /// </summary>
        public static AlinanTeklifOnayIslemi SatirIslemi(AlinanTeklifKarsilastirmaSatiri? satir) =>
            new ()
            {
                TeklifKodu = (satir?.TeklifKodu ?? "").Trim(),
                SiraNo = satir?.SiraNo ?? 0,
                SatirGuidleri = satir is not null && satir.TeklifGuid != Guid.Empty ? new List<Guid> { satir.TeklifGuid } : new List<Guid>(),
            };

        private async Task<AlinanTeklifOnaylamaSonucu> IslemAsync(AlinanTeklifOnayIslemi islem, bool onay, CancellationToken ct)
        {
            // Body validation sits here so that every entry point, document or line, shares one
            // set of rules; a non-empty reason is returned as an AlinanTeklifOnaylamaHatasi.
            var reddedilme = islem.GovdeReddi();
            if (reddedilme != "")
                return AlinanTeklifOnaylamaSonucu.Hatali(new AlinanTeklifOnaylamaHatasi(reddedilme));
            try
            {
                // The onay flag picks the repository call: true approves, false closes.
                var sonuc = onay
                    ? await _repo.OnaylaAsync(islem, ct)
                    : await _repo.KapatAsync(islem, ct);
                // A null outcome is replaced by a default one, so the result reports whatever that
                // default holds instead of failing.
                return AlinanTeklifOnaylamaSonucu.Islem(sonuc ?? new AlinanTeklifOnayIslemSonucu());
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return AlinanTeklifOnaylamaSonucu.Hatali(hata);
            }
        }
    }
}
