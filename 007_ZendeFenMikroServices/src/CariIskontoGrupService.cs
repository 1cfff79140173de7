/*
 * Reads the discount group list through ICariIskontoGrupRepository. A VeriKaynagiYokException is
 * sent to SenkronTelemetri, and the method returns null instead of a list.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Utility;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Services
{
    public sealed class CariIskontoGrupService
    {
        private readonly ICariIskontoGrupRepository _repo;

        public CariIskontoGrupService(ICariIskontoGrupRepository repo)
        {
            _repo = repo;
        }

        public async Task<List<GenelListe>> GetIskontoGruplariAsync(CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetIskontoGruplariAsync(ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_iskonto_gruplari", ex.Operasyon, ex.Sebep, ex.Mod);
                // Returns null, not an empty list, so binding or looping code must check for null.
                return null;
            }
        }
    }
}
