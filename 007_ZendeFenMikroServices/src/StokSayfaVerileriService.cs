using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Stok sayfasının lookup veri yüklemeleri servisi; kaynak seçimi ve sorgu repository'nin, bu sınıf hata kapısı.
    /// </summary>
    public sealed class StokSayfaVerileriService
    {
        private readonly IStokSayfaVerileriRepository _repo;

        public StokSayfaVerileriService(IStokSayfaVerileriRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// İsteği aktif veri kaynağı üzerinden çalıştırır; kaynak seçilemezse telemetri ile bildirip <c>null</c> döner.
        /// </summary>
        public async Task<StokSayfaVerileriSonucu?> GetAsync(StokSayfaVerileriIstegi istek, CancellationToken ct = default)
        {
            try
            {
                return await _repo.GetAsync(istek, ct);
            }
            catch (VeriKaynagiYokException hata)
            {
                // The telemetry tag is per service; keep it stable so source selection failures
                // for this page stay traceable.
                SenkronTelemetri.KaynakSecilemedi("stok_sayfa_verileri", hata.Operasyon, hata.Sebep, hata.Mod);
                // Null stands for "no source" rather than empty lookup data; only
                // VeriKaynagiYokException is swallowed.
                return null;
            }
        }
    }
}
