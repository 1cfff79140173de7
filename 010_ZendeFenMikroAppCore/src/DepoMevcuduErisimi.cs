using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Depo bazlı ürün hareket ekstresinin servis-öncelikli, açık tarih aralığıyla kullanılabilen AppCore
    /// erişimi.
    /// </summary>
    public sealed class DepoMevcuduErisimi
    {
        private readonly DepoMevcuduService _servis;

        public DepoMevcuduErisimi(DepoMevcuduService servis)
        {
            _servis = servis;
        }

        /// <summary>İsteği DepoMevcuduService.HesaplaAsync ile hesaplar.</summary>
        public Task<DepoMevcuduSonucu> HesaplaAsync(DepoMevcuduIstegi istek, CancellationToken ct = default)
        {
            // The request is passed unchanged; the calculation is done entirely by the service.
            return _servis.HesaplaAsync(istek, ct);
        }
    }
}
