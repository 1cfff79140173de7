using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Stok maliyeti pencere servisi. Açık maliyet toplaması ve kaynak seçimi repository'nin işi; bu sınıf sadece hata kapısıdır.
    /// </summary>
    public sealed class StokMaliyetService
    {
        private readonly IStokMaliyetRepository _repo;

        public StokMaliyetService(IStokMaliyetRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// İsteği veri kaynağına göre çalıştırır; kaynak yoksa telemetri ile bildirip <c>null</c> döner.
        /// </summary>
        public async Task<StokMaliyetSonucu?> GetAsync(StokMaliyetIstegi istek, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetAsync(istek, ct);
            }
            catch (VeriKaynagiYokException hata)
            {
                // The tag identifies this service in telemetry; changing it splits the event
                // history across two names.
                SenkronTelemetri.KaynakSecilemedi("stok_maliyeti", hata.Operasyon, hata.Sebep, hata.Mod);
                // Null means no data source could be chosen; any exception other than
                // VeriKaynagiYokException still reaches the caller.
                return null;
            }
        }
    }
}
