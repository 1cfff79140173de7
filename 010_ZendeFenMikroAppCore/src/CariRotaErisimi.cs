/*
 * Builds a route request for one representative and date and passes it to the injected route
 * service, which returns the route's current-account rows in the chosen order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Temsilci;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Nakliye rota ekranının cari satır sorgusunun servis-öncelikli, UI-bağımsız erişimi.
    /// </summary>
    public sealed class CariRotaErisimi
    {
        private readonly CariRotaService _servis;

        public CariRotaErisimi(CariRotaService servis)
        {
            _servis = servis;
        }

        /// <summary>Seçili temsilcinin verilen tarihteki rota cari satırları, istenen sıralamayla.</summary>
        public Task<List<CariListItem>> GetirAsync(string temsilciKodu, DateTime tarih, CariSiralamaSekli siralama, bool sadeceAcikSiparisiOlanlar, CancellationToken ct = default)
        {
            // A null representative code is sent as an empty string, and the sort choice is stored
            // as its integer value, so the enum's numeric values are what the service receives.
            var istek = new CariRotaIstegi
            {
                TemsilciKodu = temsilciKodu ?? "",
                Tarih = tarih,
                Siralama = (int)siralama,
                SadeceAcikSiparisiOlanlar = sadeceAcikSiparisiOlanlar,
            };
            return _servis.GetRotaAsync(istek, ct);
        }
    }
}
