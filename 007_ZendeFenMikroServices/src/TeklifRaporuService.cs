/*
 * Runs Teklif report queries, a row list and a summary, through the repository and wraps the
 * outcome in a TeklifRaporuSonucu. Both queries prepare the request with Hazirla and share one
 * error policy: cancellation propagates, and any other exception becomes a Hatali result instead
 * of throwing.
 */
using System;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Teklif;
using ZendeFen.Mikro.Utility;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace ZendeFen.Mikro.Services
{
    public sealed class TeklifRaporuService
    {
        private readonly ITeklifRaporuRepository _repo;
        public TeklifRaporuService(ITeklifRaporuRepository repo) => _repo = repo;
        public async Task<TeklifRaporuSonucu> ListeAsync(TeklifRaporuIstegi istek, CancellationToken ct = default)
        {
            istek = Hazirla(istek);
            try
            {
                var satirlar = await _repo.ListeAsync(istek, ct) ?? new List<TeklifRaporSatiri>();
                // The flag is true only when Adet is positive and the rows reach it, e.g. Adet 50
                // with 50 rows gives true, while Adet 0 always gives false.
                return TeklifRaporuSonucu.Liste(satirlar, istek.Adet > 0 && satirlar.Count >= istek.Adet);
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception ex) { return TeklifRaporuSonucu.Hatali(ex); }
        }
        public async Task<TeklifRaporuSonucu> OzetAsync(TeklifRaporuIstegi istek, CancellationToken ct = default)
        {
            istek = Hazirla(istek);
            try
            {
                var ozet = await _repo.OzetAsync(istek, ct);
                return TeklifRaporuSonucu.OzetSonucu(ozet);
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception ex) { return TeklifRaporuSonucu.Hatali(ex); }
        }
        static TeklifRaporuIstegi Hazirla(TeklifRaporuIstegi istek)
        {
            if (istek == null) istek = new TeklifRaporuIstegi();
            // When Bugun is unset, today's date is written into the caller's own request object,
            // not into a copy.
            if (istek.Bugun == DateTime.MinValue) istek.Bugun = DateTime.Today;
            return istek.Normalize();
        }
    }
}
