using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Cari listesi + toplu bakiye sorgusunun servis-öncelikli, UI-bağımsız erişimi.
    /// </summary>
    public sealed class CariListelemeErisimi
    {
        private readonly CariListelemeService _servis;

        public CariListelemeErisimi(CariListelemeService servis)
        {
            _servis = servis;
        }

        /// <summary>İstek kriterine göre cari satırları + toplu bakiyeler.</summary>
        public Task<CariListelemeSonucu> GetirAsync(CariListelemeIstegi istek, CancellationToken ct = default)
        {
            // The request is passed through unchanged, so all validation is left to the service.
            return _servis.GetListeAsync(istek, ct);
        }
    }
}
