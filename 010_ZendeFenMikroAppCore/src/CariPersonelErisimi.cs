using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Cari personelin (plasiyer/temsilci) salt-okuma sorgularının servis-öncelikli, UI-bağımsız erişimi:
    /// görünen ad listesi, kod→ad çözümü, personel kaydı ve bölge bazlı temsilci listesi.
    /// <para>Boş-korumalı varyantlar servis <c>null</c> dönerse boş liste/string döndürür; telemetri kategorileri
    /// <c>cari_personel_listesi_kaynak_yok</c> / <c>temsilci_adi_kaynak_yok</c>.</para>
    /// </summary>
    public sealed class CariPersonelErisimi
    {
        private readonly CariPersonelService _servis;

        public CariPersonelErisimi(CariPersonelService servis)
        {
            _servis = servis;
        }

        /// <summary>Cari kodu → görünen ad çiftleri (gorebilecegiTemsilciler ile filtrelenir).</summary>
        public Task<List<GenelListe>> ListeGetirAsync(string gorebilecegiTemsilciler, CancellationToken ct = default)
        {
            // The filter string is passed through unchanged; this method has no null guard.
            return _servis.GetGenelListeAsync(gorebilecegiTemsilciler, ct);
        }

        /// <summary>Temsilci kodunun görünen adı; servisin sonucu olduğu gibi döner.</summary>
        public Task<string> TemsilciAdiGetirAsync(string temsilciKodu, CancellationToken ct = default)
        {
            return _servis.GetTemsilciAdiAsync(temsilciKodu, ct);
        }

        /// <summary>ListeGetirAsync'in boş-korumalı varyantı: servis null dönerse asla null değil, boş liste
        /// (telemetri: cari_personel_listesi_kaynak_yok).</summary>
        public async Task<List<GenelListe>> ListeGetirVeyaBosAsync(string gorebilecegiTemsilciler, CancellationToken ct = default)
        {
            var sonuc = await _servis.GetGenelListeAsync(gorebilecegiTemsilciler, ct);
            if (sonuc != null) return sonuc;
            // Telemetry fires only when the result is null, not when the list is empty. The
            // category and repository name are the keys used to identify this case.
            SenkronTelemetri.KaynakSecilemedi("cari_personel_listesi_kaynak_yok", "ICariPersonelRepository.GetGenelListeAsync", "", "");
            return new List<GenelListe>();
        }

        /// <summary>TemsilciAdiGetirAsync'in boş-korumalı varyantı: servis null dönerse asla null değil, boş string
        /// (telemetri: temsilci_adi_kaynak_yok).</summary>
        public async Task<string> TemsilciAdiGetirVeyaBosAsync(string temsilciKodu, CancellationToken ct = default)
        {
            var sonuc = await _servis.GetTemsilciAdiAsync(temsilciKodu, ct);
            if (sonuc != null) return sonuc;
            // An empty string from the service is returned as it is without telemetry; only null
            // is logged and replaced.
            SenkronTelemetri.KaynakSecilemedi("temsilci_adi_kaynak_yok", "ICariPersonelRepository.GetTemsilciAdiAsync", "", "");
            return "";
        }

        /// <summary>Personel kodundan tam personel kaydı.</summary>
        public Task<CariHesaplar.CariPersoneller.CariPersonel> TemsilciGetirAsync(string temsilciKodu, CancellationToken ct = default)
        {
            // The result is returned as it is and may be null.
            return _servis.GetTemsilciAsync(temsilciKodu, ct);
        }

        /// <summary>Bölgeye bağlı temsilci personel listesi (bölge ve temsilci filtreli).</summary>
        public Task<List<CariHesaplar.CariPersoneller.CariPersonel>> BolgeTemsilcileriGetirAsync(string bolgeKodu, string gorebilecegiTemsilciler, CancellationToken ct = default)
        {
            return _servis.GetBolgeTemsilcileriAsync(bolgeKodu, gorebilecegiTemsilciler, ct);
        }
    }
}
