/*
 * Returns the list of current-account discount groups by forwarding to the injected service,
 * passing the cancellation token through and returning its task unchanged.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Cari iskonto gruplari listesinin servis-oncelikli, UI-bagimsiz erisimi.
    /// </summary>
    public sealed class CariIskontoGrupErisimi
    {
        private readonly CariIskontoGrupService _servis;

        public CariIskontoGrupErisimi(CariIskontoGrupService servis)
        {
            _servis = servis;
        }

        /// <summary>Cari iskonto grupları listesi.</summary>
        public Task<List<GenelListe>> ListeAsync(CancellationToken ct = default)
        {
            // Whatever the service yields reaches the caller as is; there is no empty-list
            // fallback here, unlike the guarded variants elsewhere in this layer.
            return _servis.GetIskontoGruplariAsync(ct);
        }
    }
}
