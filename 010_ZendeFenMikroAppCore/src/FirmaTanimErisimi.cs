using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Firmalar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Firma tanımı / firma listesinin yalnız okunan, UI'dan bağımsız, servis-öncelikli erişimi.
    /// Boş-korumalı varyantlar servis null dönerse boş model/liste döndürür.
    /// </summary>
    public sealed class FirmaTanimErisimi
    {
        private readonly FirmaTanimService _servis;

        public FirmaTanimErisimi(FirmaTanimService servis)
        {
            _servis = servis;
        }

        /// <summary>Firma tanımı; servisin sonucu olduğu gibi döner.</summary>
        public Task<Firma> GetirAsync(int firmaNo, CancellationToken ct = default)
        {
            return _servis.GetFirmaAsync(firmaNo, ct);
        }

        /// <summary>GetirAsync'in bos-korumali varyanti: bulunamazsa asla null degil, bos Firma doner.</summary>
        public async Task<Firma> GetirVeyaBosAsync(int firmaNo, CancellationToken ct = default)
        {
            var sonuc = await GetirAsync(firmaNo, ct);
            // A null firm becomes an empty Firma without any telemetry, unlike the barcode and
            // personnel variants.
            return sonuc ?? new Firma();
        }

        /// <summary>Tüm firmalar; servis null dönerse bos liste.</summary>
        public async Task<List<GenelListe>> ListeGetirVeyaBosAsync(CancellationToken ct = default)
        {
            // The null-coalescing operator applies after the await, so a null list becomes empty.
            return await _servis.GetListeAsync(ct) ?? new List<GenelListe>();
        }
    }
}
