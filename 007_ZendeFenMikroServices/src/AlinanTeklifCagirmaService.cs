/*
 * Wraps the received-offer recall repository so that listing offers and reading an offer's lines
 * return a TeklifCagirmaSonucu instead of throwing. Both request paths normalize the request and
 * ask AlinanTeklifCagirmaSozlesmesi for a rejection reason. They call the repository only when
 * that reason is empty. The overload that takes a list item checks the selection itself, builds a
 * line request from it and hands it to the request overload, so the same rules apply to both.
 * Exceptions other than cancellation become failed results.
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
    /// Alınan teklif çağırma orkestrasyonu.
    /// </summary>
    public sealed class AlinanTeklifCagirmaService
    {
        private readonly IAlinanTeklifCagirmaRepository _repo;

        public AlinanTeklifCagirmaService(IAlinanTeklifCagirmaRepository repo)
        {
            _repo = repo;
        }

        /// <inheritdoc cref="IAlinanTeklifCagirmaRepository.TekliflerAsync" />
        public async Task<TeklifCagirmaSonucu> TekliflerAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default)
        {
            istek = (istek ?? new TeklifCagirmaIstegi()).Normalize();
            // A non-empty rejection text means the request breaks the contract; it is returned as
            // an AlinanTeklifCagirmaHatasi without a repository call.
            var reddedilme = AlinanTeklifCagirmaSozlesmesi.ListeIstegiReddi(istek);
            if (reddedilme.Length > 0)
                return TeklifCagirmaSonucu.Hatali(new AlinanTeklifCagirmaHatasi(reddedilme));
            try
            {
                var teklifler = await _repo.TekliflerAsync(istek, ct) ?? new List<TeklifCagirmaListItem>();
                // With Adet 20, exactly 20 offers returned signals a possible further page; Adet 0
                // always gives false.
                var dahaVar = istek.Adet > 0 && teklifler.Count >= istek.Adet;
                return TeklifCagirmaSonucu.TeklifListesi(teklifler, dahaVar);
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

        /// <summary>
        /// Kullanıcının seçtiği teklif satırından satır okuma isteğini kurar; teklif yoksa ya da
        /// çağrılamıyorsa hatalı sonuç döner.
        /// </summary>
        public Task<TeklifCagirmaSonucu> SatirlarAsync(
            string cariKodu, TeklifCagirmaListItem teklif, CancellationToken ct = default)
        {
            // This overload is not async, so the early failures are wrapped with Task.FromResult;
            // only the delegated call does asynchronous work.
            if (teklif == null)
                return Task.FromResult(TeklifCagirmaSonucu.Hatali(new AlinanTeklifCagirmaHatasi("Teklif seçilmeli.")));
            // The item's own CagrilamamaNedeni becomes the error message shown to the user.
            if (!teklif.Cagrilabilir)
                return Task.FromResult(TeklifCagirmaSonucu.Hatali(new AlinanTeklifCagirmaHatasi(teklif.CagrilamamaNedeni)));
            // Only the customer code and the offer's series and sequence are copied; normalization
            // and the line-request rules run in the overload below.
            return SatirlarAsync(new TeklifCagirmaIstegi
            {
                CariKodu = cariKodu ?? "",
                EvrakSeri = teklif.EvrakSeri ?? "",
                EvrakSira = teklif.EvrakSira,
            }, ct);
        }

        /// <inheritdoc cref="IAlinanTeklifCagirmaRepository.SatirlarAsync" />
        public async Task<TeklifCagirmaSonucu> SatirlarAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default)
        {
            istek = (istek ?? new TeklifCagirmaIstegi()).Normalize();
            var reddedilme = AlinanTeklifCagirmaSozlesmesi.SatirIstegiReddi(istek);
            if (reddedilme.Length > 0)
                return TeklifCagirmaSonucu.Hatali(new AlinanTeklifCagirmaHatasi(reddedilme));
            try
            {
                var satirlar = await _repo.SatirlarAsync(istek, ct) ?? new List<TeklifCagirmaSatiri>();
                return TeklifCagirmaSonucu.SatirListesi(satirlar);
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
