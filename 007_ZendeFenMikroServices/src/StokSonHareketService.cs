using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Stok son hareket servisi. Kaynak seçimi ve parametreli sorgu repository'nin işi; bu katman yalnız hata kapısıdır.
    /// </summary>
    public sealed class StokSonHareketService
    {
        private readonly IStokSonHareketRepository _repo;

        public StokSonHareketService(IStokSonHareketRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// İsteği aktif kaynakta sorgular; kaynak seçilemezse telemetri ile bildirip <c>null</c> döner.
        /// </summary>
        public async Task<List<StokSonHareketBilgileri>?> GetSonHareketlerAsync(string stokKodu, enum_SatisAlis satisAlis, string cariKodu, int kayitSayisi, CancellationToken ct = default)
        {
            try
            {
                // kayitSayisi is passed through unchecked; any limit or validation on it belongs
                // to the repository.
                return await _repo.GetSonHareketlerAsync(stokKodu, satisAlis, cariKodu, kayitSayisi, ct);
            }
            catch (VeriKaynagiYokException hata)
            {
                SenkronTelemetri.KaynakSecilemedi("stok_son_hareketleri", hata.Operasyon, hata.Sebep, hata.Mod);
                // Null means no data source; an empty list would mean the query ran but found no
                // movements.
                return null;
            }
        }
    }
}
