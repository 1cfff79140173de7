using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Barkod okuma sorgularının servis-öncelikli, UI-bağımsız erişimi: barkod bilgisi, barkod kod/listesi,
    /// stok barkodları, asorti satırları ve parti barkodu.
    /// <para>Boş-korumalı varyantlar servis <c>null</c> dönerse boş (model/liste/string) döndürür; telemetri
    /// kategorisi <c>barkod_bilgisi_kaynak_yok</c>.</para>
    /// </summary>
    public sealed class BarkodErisimi
    {
        private readonly BarkodService _servis;

        public BarkodErisimi(BarkodService servis)
        {
            _servis = servis;
        }

        /// <summary>Ham barkodu çözer; servisin sonucu olduğu gibi döner.</summary>
        public Task<Barkod> BilgiGetirAsync(string barkod, CancellationToken ct = default)
        {
            return _servis.GetBarkodBilgisiAsync(barkod, ct);
        }

        /// <summary>BilgiGetir'in boş-korumalı varyantı: servis null dönerse asla null değil, boş
        /// <see cref="Barkod"/> döner; kategori: barkod_bilgisi_kaynak_yok.</summary>
        public async Task<Barkod> BilgiGetirVeyaBosAsync(string barkod, CancellationToken ct = default)
        {
            // The service result is awaited, not returned directly, so that a null result can be
            // logged before it is replaced.
            var sonuc = await _servis.GetBarkodBilgisiAsync(barkod, ct);
            if (sonuc != null) return sonuc;
            // Telemetry is written only when the service returns null; a non-null empty Barkod is
            // returned without any record. The category string is the key used to filter this
            // case, so it must stay stable.
            SenkronTelemetri.KaynakSecilemedi("barkod_bilgisi_kaynak_yok", "IBarkodRepository.GetBarkodBilgisiAsync", "", "");
            return new Barkod();
        }

        /// <summary>Stok+birim (+renk/beden) bilgisinden ürünün barkod kodu. Servis null dönerse boş string.</summary>
        public async Task<string> KodGetirAsync(string stokKodu, int birimPntr, int? renkPntr = null, int? bedenPntr = null, CancellationToken ct = default)
        {
            // The null-coalescing operator applies to the awaited value, so a null code becomes an
            // empty string. Exceptions from the service still propagate to the caller.
            return await _servis.GetBarkodKoduAsync(stokKodu, birimPntr, renkPntr, bedenPntr, ct) ?? "";
        }

        /// <summary>Ürünün tüm barkod listesi. Servis null dönerse boş liste.</summary>
        public async Task<List<GenelListe>> ListeGetirAsync(string stokKodu, CancellationToken ct = default)
        {
            // An empty list is returned instead of null, but no telemetry is written here, unlike
            // BilgiGetirVeyaBosAsync.
            return await _servis.GetBarkodListAsync(stokKodu, ct) ?? new List<GenelListe>();
        }

        /// <summary>Stokun tüm barkodları. Servis null dönerse boş liste.</summary>
        public async Task<List<string>> StokBarkodlariGetirAsync(string stokKodu, CancellationToken ct = default)
        {
            return await _servis.GetStokBarkodlariAsync(stokKodu, ct) ?? new List<string>();
        }

        /// <summary>Asorti tanımının, seçilen beden+renk sırasına göre satırları. Servis null dönerse boş liste.</summary>
        public async Task<List<BEDEN_HAREKETLERI>> AsortiGetirAsync(string stokKodu, string asortiTanimKodu, int bedenSira, int renkSira, CancellationToken ct = default)
        {
            return await _servis.GetAsortiListAsync(stokKodu, asortiTanimKodu, bedenSira, renkSira, ct) ?? new List<BEDEN_HAREKETLERI>();
        }

        /// <summary>Stok+parti+lot eşleşmesinden parti barkodu.</summary>
        public Task<string> PartiBarkoduAsync(string stokKodu, string partiKodu, int lotNo, CancellationToken ct = default)
        {
            // This is not null-guarded; a null from the service reaches the caller unchanged.
            return _servis.GetPartiBarkoduAsync(stokKodu, partiKodu, lotNo, ct);
        }
    }
}
