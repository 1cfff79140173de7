using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Stok servisi. Veri kaynağı seçimi ve sorguların nasıl çalışacağı repository'nin işi; bu sınıf servis sözleşmesini korur.
    /// <para>
    /// Kaynak seçilemezse null sonuçtan önce <see cref="SenkronTelemetri.KaynakSecilemedi"/> olaylarını yazar.
    /// </para>
    /// </summary>
    public sealed class StokService
    {
        private readonly IStokRepository _stokRepo;

        public StokService(IStokRepository stokRepo)
        {
            _stokRepo = stokRepo;
        }

        /// <summary>
        /// Stok kartını döndürür; kaynak seçilemezse telemetri ile bildirip <c>null</c> döner.
        /// </summary>
        public async Task<Stok?> GetStokAsync(string stokKodu, enum_toptan_perakende toptanPerakende, CancellationToken ct = default)
        {
            try
            {
                // Only VeriKaynagiYokException is turned into null; any other repository error
                // propagates to the caller.
                return await _stokRepo.GetStokAsync(stokKodu, toptanPerakende, ct);
            }
            catch (VeriKaynagiYokException hata)
            {
                SenkronTelemetri.KaynakSecilemedi("stok_karti", hata.Operasyon, hata.Sebep, hata.Mod);
                return null;
            }
        }

        /// <summary>
        /// Stok kartını repository üzerinden kaydeder.
        /// </summary>
        public Task<bool> KaydetAsync(Stok stok, int mikroKullaniciNo, CancellationToken ct = default)
            => _stokRepo.KaydetAsync(stok, mikroKullaniciNo, ct);

        /// <summary>
        /// Birden çok stok kartını koda göre toplu döndürür; kaynak seçilemezse <c>null</c> döner.
        /// </summary>
        public async Task<Dictionary<string, Stok>?> GetStoklarTopluAsync(ICollection<string> stokKodlari, enum_toptan_perakende toptanPerakende, CancellationToken ct = default)
        {
            try
            {
                // Null here means no source; an empty dictionary would instead mean none of the
                // requested codes was found.
                return await _stokRepo.GetStoklarTopluAsync(stokKodlari, toptanPerakende, ct);
            }
            catch (VeriKaynagiYokException hata)
            {
                // Bulk reads use their own tag, separate from "stok_karti", so single and bulk
                // failures are counted apart.
                SenkronTelemetri.KaynakSecilemedi("stok_karti_toplu", hata.Operasyon, hata.Sebep, hata.Mod);
                return null;
            }
        }

        /// <summary>
        /// Stoğun kalite kontrol kodunu döndürür; kaynak seçilemezse <c>null</c> döner.
        /// </summary>
        public async Task<string?> GetKaliteKontrolKoduAsync(string stokKodu, CancellationToken ct = default)
        {
            try
            {
                return await _stokRepo.GetKaliteKontrolKoduAsync(stokKodu, ct);
            }
            catch (VeriKaynagiYokException hata)
            {
                // Null is returned both for "no source" and possibly for a stock without a code,
                // so callers cannot tell them apart from the value alone.
                SenkronTelemetri.KaynakSecilemedi("kalite_kontrol_kodu", hata.Operasyon, hata.Sebep, hata.Mod);
                return null;
            }
        }
    }
}
