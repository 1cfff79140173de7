using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Stok pozisyon bayrakları servisi. Veri kaynağı seçimi ve sorgu repository'nin işi; bu servis yalnız hata kapısıdır.
    /// </summary>
    public sealed class StokPozisyonBayrakService
    {
        private readonly IStokPozisyonBayrakRepository _repo;

        public StokPozisyonBayrakService(IStokPozisyonBayrakRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// İsteği veri kaynağına göre çalıştırır; kaynak seçilemezse telemetri ile bildirip <c>null</c> döner.
        /// </summary>
        public async Task<StokPozisyonBayrakSonucu?> GetAsync(StokPozisyonBayrakIstegi istek, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetAsync(istek, ct);
            }
            catch (VeriKaynagiYokException hata)
            {
                // The telemetry tag names this service; keep it distinct from the other services'
                // tags so events stay separable.
                SenkronTelemetri.KaynakSecilemedi("stok_pozisyon_bayraklari", hata.Operasyon, hata.Sebep, hata.Mod);
                // Null signals that no data source was chosen; other exceptions are not caught
                // here and reach the caller.
                return null;
            }
        }
    }
}
