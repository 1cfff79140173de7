/*
 * Drives the steps of calling up quotations: listing a customer's candidate quotations, opening
 * the lines of a chosen one, and closing the remaining open part of a quotation. Each step
 * validates its input first and only then calls ITeklifCagirmaRepository. Validation failures and
 * repository exceptions both come back as a TeklifCagirmaSonucu with Hata set, and only
 * cancellation is rethrown. A result carries one payload at a time, chosen by its factory method,
 * and its other collections are empty rather than null.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Services
{
    /// <summary>Teklif çağırma sihirbazı sonucu: teklif listesi, satır listesi, işlem sayısı ya da hata.</summary>
    public sealed class TeklifCagirmaSonucu
    {
        /// <summary>Cariye ait çağrılabilecek teklif adayları.</summary>
        public IReadOnlyList<TeklifCagirmaListItem> Teklifler { get; }

        /// <summary>Adayların seçiminden sonra açılan satır listesi.</summary>
        public IReadOnlyList<TeklifCagirmaSatiri> Satirlar { get; }

        /// <summary>Başarısızlık nedeni.</summary>
        public Exception Hata { get; }

        /// <summary>
        /// Success depends only on Hata being absent, so an empty list with no Hata still counts as
        /// success.
        /// </summary>
        public bool Basarili => Hata == null;
        /// <summary>
        /// Yields an empty string when there is no error.
        /// </summary>
        public string HataMetni => Hata?.Message ?? "";

        /// <summary>Yalnız teklif listesi isteğinde dolu: tam <c>Adet</c> satır geldiyse daha fazlası olabilir.</summary>
        public bool DahaVar { get; }

        /// <summary>Kalanı kapatma işleminde etkilenen satır sayısı.</summary>
        public int EtkilenenSatir { get; }

        /// <summary>
        /// The constructor is private, so results are built only through the factories below. Each
        /// factory ensures that both collections are non-null.
        /// </summary>
        private TeklifCagirmaSonucu(IReadOnlyList<TeklifCagirmaListItem> teklifler,
            IReadOnlyList<TeklifCagirmaSatiri> satirlar, Exception hata, bool dahaVar,
            int etkilenenSatir = 0)
        {
            Teklifler = teklifler;
            Satirlar = satirlar;
            Hata = hata;
            DahaVar = dahaVar;
            EtkilenenSatir = etkilenenSatir;
        }

        /// <summary>
        /// A null candidate list is replaced by an empty array, the line list stays empty, and Hata
        /// stays null.
        /// </summary>
        internal static TeklifCagirmaSonucu TeklifListesi(IReadOnlyList<TeklifCagirmaListItem> teklifler, bool dahaVar)
            => new(teklifler ?? Array.Empty<TeklifCagirmaListItem>(), Array.Empty<TeklifCagirmaSatiri>(), null, dahaVar);

        internal static TeklifCagirmaSonucu SatirListesi(IReadOnlyList<TeklifCagirmaSatiri> satirlar)
            => new(Array.Empty<TeklifCagirmaListItem>(), satirlar ?? Array.Empty<TeklifCagirmaSatiri>(), null, false);

        /// <summary>
        /// EtkilenenSatir is set only through this factory; every other factory leaves it at 0.
        /// </summary>
        internal static TeklifCagirmaSonucu Islem(int etkilenenSatir)
            => new(Array.Empty<TeklifCagirmaListItem>(), Array.Empty<TeklifCagirmaSatiri>(), null, false,
                etkilenenSatir);

        /// <summary>
        /// A failed result has empty collections and DahaVar false, so code that reads lists after
        /// a failure finds nothing rather than null.
        /// </summary>
        internal static TeklifCagirmaSonucu Hatali(Exception hata)
            => new(Array.Empty<TeklifCagirmaListItem>(), Array.Empty<TeklifCagirmaSatiri>(), hata, false);
    }

    /// <summary>
    /// Teklif çağırma sihirbazı servisi; akış seçimi repository'nin, bu sınıf giriş denetimi ve hata kapısı.
    /// </summary>
    public sealed class TeklifCagirmaService
    {
        private readonly ITeklifCagirmaRepository _repo;

        public TeklifCagirmaService(ITeklifCagirmaRepository repo)
        {
            _repo = repo;
        }

        /// <summary>Teklif aday listesi. Liste tam <see cref="TeklifCagirmaIstegi.Adet"/> satır dolu geldiyse
        /// <see cref="TeklifCagirmaSonucu.DahaVar"/> true olur.</summary>
        public async Task<TeklifCagirmaSonucu> TekliflerAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default)
        {
            // A null request becomes a default request, and Normalize runs before any check, so
            // all validation sees the normalized values.
            istek = (istek ?? new TeklifCagirmaIstegi()).Normalize();
            // Without a customer code the repository is never called, and the problem comes back
            // as a result rather than as an exception.
            if (istek.CariKodu.Length == 0)
                return TeklifCagirmaSonucu.Hatali(new TeklifCagirmaHatasi(
                    "Teklif çağırmak için önce evrakın carisi seçilmeli."));
            try
            {
                // A null list from the repository is treated as an empty one.
                var teklifler = await _repo.TekliflerAsync(istek, ct) ?? new List<TeklifCagirmaListItem>();
                // DahaVar is inferred from a full page. With Adet 20 and 20 items back it is true,
                // and with 19 items it is false. An Adet of 0 or less always gives false.
                return TeklifCagirmaSonucu.TeklifListesi(teklifler, istek.Adet > 0 && teklifler.Count >= istek.Adet);
            }
            catch (OperationCanceledException)
            {
                // This clause must stay above the general catch; otherwise cancellation would also
                // be turned into a failed result.
                throw;
            }
            catch (Exception hata)
            {
                return TeklifCagirmaSonucu.Hatali(hata);
            }
        }

        /// <summary>Seçilen teklifin satır listesi.</summary>
        public Task<TeklifCagirmaSonucu> SatirlarAsync(string cariKodu, TeklifCagirmaListItem teklif,
            CancellationToken ct = default) => SatirlarAsync(cariKodu, teklif, adayCarisi: false, ct);

        /// <summary>
        /// Checks the chosen candidate before building a request. A null candidate fails without a
        /// repository call. So does one whose Cagrilabilir is false, which reports its
        /// CagrilamamaNedeni as the message. A null customer code or series becomes an empty
        /// string, and the new request then passes the same validation as the request overload.
        /// </summary>
        public Task<TeklifCagirmaSonucu> SatirlarAsync(string cariKodu, TeklifCagirmaListItem teklif, bool adayCarisi,
            CancellationToken ct = default)
        {
            if (teklif == null)
                return Task.FromResult(TeklifCagirmaSonucu.Hatali(new TeklifCagirmaHatasi("Teklif seçilmeli.")));
            if (!teklif.Cagrilabilir)
                return Task.FromResult(TeklifCagirmaSonucu.Hatali(
                    new TeklifCagirmaHatasi(teklif.CagrilamamaNedeni)));
            return SatirlarAsync(new TeklifCagirmaIstegi
            {
                CariKodu = cariKodu ?? "",
                EvrakSeri = teklif.EvrakSeri ?? "",
                EvrakSira = teklif.EvrakSira,
                AdayCarisi = adayCarisi
            }, ct);
        }

        /// <summary>
        /// A customer code and a positive EvrakSira are both required. For example, EvrakSira 0
        /// fails with the missing-order message before the repository is reached.
        /// </summary>
        public async Task<TeklifCagirmaSonucu> SatirlarAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default)
        {
            istek = (istek ?? new TeklifCagirmaIstegi()).Normalize();
            if (istek.CariKodu.Length == 0)
                return TeklifCagirmaSonucu.Hatali(new TeklifCagirmaHatasi(
                    "Teklif çağırmak için önce evrakın carisi seçilmeli."));
            if (istek.EvrakSira <= 0)
                return TeklifCagirmaSonucu.Hatali(new TeklifCagirmaHatasi("Teklif sıra bilgisi eksik."));
            try
            {
                // A null line list from the repository becomes an empty one.
                return TeklifCagirmaSonucu.SatirListesi(await _repo.SatirlarAsync(istek, ct)
                    ?? new List<TeklifCagirmaSatiri>());
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return TeklifCagirmaSonucu.Hatali(hata);
            }
        }

        /// <summary>Teklifin kalan kısmını kapatır.</summary>
        public Task<TeklifCagirmaSonucu> KalaniKapatAsync(TeklifRaporSatiri teklif, string kapamaNedeni,
            CancellationToken ct = default)
        {
            // A report row whose KalaniKapatilabilir is false fails with the same message that a
            // close affecting 0 rows produces in the overload below.
            if (teklif == null)
                return Task.FromResult(TeklifCagirmaSonucu.Hatali(new TeklifCagirmaHatasi("Teklif seçilmeli.")));
            if (!teklif.KalaniKapatilabilir)
                return Task.FromResult(TeklifCagirmaSonucu.Hatali(new TeklifCagirmaHatasi(
                    "Teklifin kapatılacak açık satırı yok; teklif bu arada siparişe dönmüş, kapatılmış ya da " +
                    "kapsamınız dışında olabilir.")));
            return KalaniKapatAsync(teklif.EvrakSeri ?? "", teklif.EvrakSira, kapamaNedeni, ct);
        }

        public async Task<TeklifCagirmaSonucu> KalaniKapatAsync(string evrakSeri, int evrakSira, string kapamaNedeni,
            CancellationToken ct = default)
        {
            // The order number is checked before the reason, so a call missing both reports the
            // order number.
            if (evrakSira <= 0)
                return TeklifCagirmaSonucu.Hatali(new TeklifCagirmaHatasi("Teklif sıra bilgisi eksik."));
            // The trimmed reason is what reaches the repository. A reason made only of spaces
            // counts as missing.
            string neden = (kapamaNedeni ?? "").Trim();
            if (neden.Length == 0)
                return TeklifCagirmaSonucu.Hatali(new TeklifCagirmaHatasi("Kapama nedeni seçilmeli."));
            try
            {
                // Only a positive count counts as success; a count of 0 or below becomes a failed
                // result.
                int etkilenen = await _repo.KalaniKapatAsync(evrakSeri ?? "", evrakSira, neden, ct);
                // 0 satır, kapatılacak açık satır kalmadığını gösterir.
                return etkilenen > 0
                    ? TeklifCagirmaSonucu.Islem(etkilenen)
                    : TeklifCagirmaSonucu.Hatali(new TeklifCagirmaHatasi(
                        "Teklifin kapatılacak açık satırı yok; teklif bu arada siparişe dönmüş, kapatılmış ya da " +
                        "kapsamınız dışında olabilir."));
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception hata)
            {
                return TeklifCagirmaSonucu.Hatali(hata);
            }
        }
    }
}
