using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Cari detay bilgilerini zenginleştiren servis. UI bir <see cref="CariDetayBilgileri"/>
    /// verir, dönüş zenginleştirilmiş hâlidir.
    /// </summary>
    public sealed class CariDetayService
    {
        private readonly ICariDetayRepository _repo;

        public CariDetayService(ICariDetayRepository repo)
        {
            _repo = repo;
        }

        public Task<CariDetayBilgileri> ZenginlestirAsync(
            CariDetayBilgileri? girdi, CancellationToken ct = default)
        {
            // No catch here: a missing data source surfaces as an exception. A null input is
            // forwarded unchecked.
            return _repo.ZenginlestirAsync(girdi!, ct);
        }
    }
}
