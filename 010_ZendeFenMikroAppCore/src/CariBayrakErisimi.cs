/*
 * Serves current-account flag reads by passing requests straight to the injected flag service; it
 * holds no state beyond that service.
 */
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>Cari bayraklarının talep bazlı, UI bağımsız okuma erişimi.</summary>
    public sealed class CariBayrakErisimi
    {
        private readonly CariBayrakService _servis;

        public CariBayrakErisimi(CariBayrakService servis)
        {
            _servis = servis;
        }

        public Task<CariBayraklari> GetBayraklarAsync(CariBayrakIstegi istek, CancellationToken ct = default)
        {
            return _servis.GetBayraklarAsync(istek, ct);
        }

        /// <summary>
        /// Convenience form that builds the request from one account code and the wanted flags; it
        /// calls the service without a token, so the caller cannot cancel this read.
        /// </summary>
        public Task<CariBayraklari> OkuAsync(string cariKodu, params enum_CariBayragi[] istenenler)
        {
            return _servis.GetBayraklarAsync(new CariBayrakIstegi(cariKodu, istenenler));
        }
    }
}
