/*
 * Turns each report request into a call on the injected repository through CalistirAsync.
 * CalistirAsync wraps the returned bytes in a successful RaporPaylasimSonucu and wraps any failure
 * other than cancellation in a failed one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Rapor paylaşım istekleri servisi. Depodan dönen dosya baytlarını sonuç tipine sarar;
    /// iptal dışındaki hatalar sonuç içinde döner. </summary>
    public sealed class RaporPaylasimService
    {
        private readonly IRaporPaylasimRepository _repo;

        public RaporPaylasimService(IRaporPaylasimRepository repo)
            => _repo = repo;

        public Task<RaporPaylasimSonucu> StokEnvanterAsync(string format, string dosyaAdi, RaporStokEnvanterSonuc rapor, CancellationToken ct = default)
            => CalistirAsync(() => _repo.StokEnvanterAsync(format, dosyaAdi, rapor, ct));

        public Task<RaporPaylasimSonucu> StokSatisAsync(string format, string dosyaAdi, RaporStokSatisSonuc rapor, CancellationToken ct = default)
            => CalistirAsync(() => _repo.StokSatisAsync(format, dosyaAdi, rapor, ct));

        public Task<RaporPaylasimSonucu> StokSiparisAsync(string format, string dosyaAdi, RaporStokSiparisSonuc rapor, CancellationToken ct = default)
            => CalistirAsync(() => _repo.StokSiparisAsync(format, dosyaAdi, rapor, ct));

        public Task<RaporPaylasimSonucu> YapilacakTahsilatlarAsync(string format, string dosyaAdi, RaporYapilacakTahsilatlarSonuc rapor, CancellationToken ct = default)
            => CalistirAsync(() => _repo.YapilacakTahsilatlarAsync(format, dosyaAdi, rapor, ct));

        /// <summary>
        /// The delegate is invoked inside the try, so exceptions thrown before its task is returned
        /// are caught too. OperationCanceledException, including TaskCanceledException, is
        /// rethrown, so the caller's task ends canceled rather than returning an error result.
        /// </summary>
        private static async Task<RaporPaylasimSonucu> CalistirAsync(Func<Task<byte[]>> istek)
        {
            try
            {
                // A null array from the repository becomes an empty array, so a successful result
                // never carries a null Dosya.
                var bytes = await istek() ?? Array.Empty<byte>();
                return RaporPaylasimSonucu.Tamam(bytes);
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception ex) { return RaporPaylasimSonucu.Hatali(ex); }
        }
    }
}
