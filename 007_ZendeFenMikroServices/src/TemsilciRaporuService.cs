/*
 * Builds TemsilciGunlukRaporSatir rows for a date range and a list of temsilci codes by delegating
 * straight to the repository.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Rapor.TemsilciGunluk;
using ZendeFen.Mikro.Utility;
using System.Threading;
using System.Threading.Tasks;
namespace ZendeFen.Mikro.Services
{
    public sealed class TemsilciRaporuService
    {
        private readonly ITemsilciRaporuRepository _repo;
        public TemsilciRaporuService(ITemsilciRaporuRepository repo) => _repo = repo;
        public async Task<List<TemsilciGunlukRaporSatir>> SatirlariOlusturAsync(
            DateTime baslangicTarihi,
            DateTime bitisTarihi,
            IReadOnlyList<string> temsilciKodlari,
            CancellationToken ct = default)
        {
            try
            {
                return await _repo.SatirlariOlusturAsync(baslangicTarihi, bitisTarihi, temsilciKodlari, ct);
            }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi("temsilci_raporu", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }
    }
}
