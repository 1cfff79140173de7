/*
 * Saves a new Cari by serializing it with format version 999 into an OfflineEvrakV2 flagged as a
 * new record with AktarimDurumu set to Aktarilmis, then passing it to the evrak-writing
 * repository.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;
namespace ZendeFen.Mikro.Services
{
    public sealed class YeniCariYazmaService
    {
        const int CariSurumu = 999;
        private readonly IEvrakYazmaRepository _repo;
        public YeniCariYazmaService(IEvrakYazmaRepository repo) => _repo = repo;
        public async Task<EvrakYazmaSonucu> KaydetAsync(Cari cari, CancellationToken ct = default)
        {
            // A null Cari writes nothing and returns null.
            if (cari == null) return null;
            var evrak = new OfflineEvrakV2
            {
                Tipi = enum_AndroidAktarimTipi.YeniCari,
                YeniKayit = true,
                AktarimDurumu = enum_EvrakAktarimDurumu.Aktarilmis,
                Evrak = Cari.WriteToByteArray(cari, CariSurumu),
            };
            try { return await _repo.KaydetAsync(evrak, ct); }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi("yeni_cari_yazma", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }
    }
}
