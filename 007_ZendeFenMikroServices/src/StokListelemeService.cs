using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Sayfalı ürün listesi servisi. Kaynak seçimi ve sayfalı sorgu repository'nin işi; bu sınıf hata kapısıdır.
    /// </summary>
    public sealed class StokListelemeService
    {
        private readonly IStokListelemeRepository _repo;

        public StokListelemeService(IStokListelemeRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// İsteği veri kaynağına göre çalıştırır; kaynak seçilemezse telemetri ile bildirip <c>null</c> döner.
        /// </summary>
        public async Task<StokListelemeSonucu?> GetListeAsync(StokListelemeIstegi istek, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetListeAsync(istek, ct);
            }
            catch (VeriKaynagiYokException hata)
            {
                // The tag string identifies this service in telemetry; other services use their
                // own tags, so keep it unique and stable.
                SenkronTelemetri.KaynakSecilemedi("stok_listeleme", hata.Operasyon, hata.Sebep, hata.Mod);
                // Callers treat null as "no data source" rather than an empty page; only
                // VeriKaynagiYokException is caught, other exceptions propagate.
                return null;
            }
        }
    }
}
