/*
 * Reads balances for many cari accounts in one repository call. A VeriKaynagiYokException becomes
 * a telemetry report and a null result; any other exception propagates.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Birden fazla cari için tek seferde bakiye alan toplu okuma servisi.
    /// </summary>
    public sealed class CariBakiyeTopluService
    {
        private readonly ICariBakiyeTopluRepository _repo;

        public CariBakiyeTopluService(ICariBakiyeTopluRepository repo)
        {
            _repo = repo;
        }

        public async Task<CariBakiyeTopluSonucu> GetTopluAsync(
            CariBakiyeTopluIstegi? istek,
            CancellationToken ct = default)
        {
            try
            {
                // The ! only silences the nullable warning; a null istek reaches the repository
                // unchanged.
                return await _repo.GetTopluAsync(istek!, ct).ConfigureAwait(false);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi(
                    "cari_bakiye_toplu", ex.Operasyon, ex.Sebep, ex.Mod);
                // null! returns null despite the non-nullable return type, so callers must check
                // the result before using it.
                return null!;
            }
        }
    }
}
