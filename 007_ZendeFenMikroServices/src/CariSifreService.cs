/*
 * Reads the password of one cari through ICariSifreRepository. If no data source can be chosen,
 * the failure goes to SenkronTelemetri and the method returns null.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Cari şifre okuma servisi. Veri kaynağı seçilemezse null döner.
    /// </summary>
    public sealed class CariSifreService
    {
        private readonly ICariSifreRepository _okuma;

        public CariSifreService(ICariSifreRepository okuma)
        {
            _okuma = okuma;
        }

        public async Task<string> OkuAsync(string cariKodu, CancellationToken ct = default)
        {
            try
            {
                // Unlike the other services, this await has no ConfigureAwait(false), so the
                // continuation resumes on the caller's captured context if there is one.
                return await _okuma.OkuAsync(cariKodu, ct);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_sifre", ex.Operasyon, ex.Sebep, ex.Mod);
                // A null result can also mean that no data source was available, not only that no
                // password exists.
                return null;
            }
        }
    }
}
