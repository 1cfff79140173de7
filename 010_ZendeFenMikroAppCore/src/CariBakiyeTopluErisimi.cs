/*
 * Reads balances for several current accounts in one call: the caller's codes and flags are packed
 * into a request, passed through Normalize, then handed to the injected service, whose task is
 * returned unchanged.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Birden çok carinin bakiyelerinin (isteğe bağlı irsaliye tutarlarıyla) toplu okunması.
    /// İstek <see cref="CariBakiyeTopluIstegi.Normalize"/> ile normalize edilip servise verilir.
    /// </summary>
    public sealed class CariBakiyeTopluErisimi
    {
        private readonly CariBakiyeTopluService _servis;

        public CariBakiyeTopluErisimi(CariBakiyeTopluService servis)
        {
            _servis = servis;
        }

        public Task<CariBakiyeTopluSonucu> GetirAsync(
            IEnumerable<string> cariKodlari,
            bool ozetTablodanOku,
            bool irsaliyelerIstensin = true,
            CancellationToken ct = default)
        {
            // A null code sequence becomes an empty list instead of throwing, and the codes are
            // copied into a new list, so later changes to the caller's sequence do not reach the
            // request; Normalize runs before the service sees it.
            var istek = new CariBakiyeTopluIstegi
            {
                CariKodlari = new List<string>(cariKodlari ?? System.Array.Empty<string>()),
                OzetTablodanOku = ozetTablodanOku,
                IrsaliyelerIstensin = irsaliyelerIstensin,
            }.Normalize();
            return _servis.GetTopluAsync(istek, ct);
        }
    }
}
