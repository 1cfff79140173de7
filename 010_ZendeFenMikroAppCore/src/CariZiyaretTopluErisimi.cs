using System;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Bir temsilcinin gunun ziyaretlerini servis-oncelikli, UI-bagimsiz okuyan erisim.
    /// </summary>
    public sealed class CariZiyaretTopluErisimi
    {
        private readonly CariZiyaretTopluService _servis;

        public CariZiyaretTopluErisimi(CariZiyaretTopluService servis)
        {
            _servis = servis;
        }

        /// <summary>
        /// <paramref name="temsilciKodu"/> icin <paramref name="tarih"/> gunune ait ziyaretleri dondurur.
        /// </summary>
        public Task<CariZiyaretTopluSonucu> GetirAsync(string temsilciKodu, DateTime tarih, CancellationToken ct = default)
        {
            // The temsilci code is not normalized here, unlike in CariRotaErisimi, so a null is
            // passed on to the service.
            return _servis.GetZiyaretlerAsync(new CariZiyaretTopluIstegi
            {
                TemsilciKodu = temsilciKodu,
                Tarih = tarih,
            }, ct);
        }
    }
}
