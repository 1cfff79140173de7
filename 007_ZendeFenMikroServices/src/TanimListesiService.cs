using ZendeFen.Data.Abstract;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services
{
    /// <summary>
    /// Tanım listeleri servisi. Kaynak seçimi ve sorgu repository'nin işi; bu sınıf çağıranların değiştirmediği null/boş
    /// dönüş sözleşmesini korur ve kaynak yoklukları telemetriye yazar.
    /// </summary>
    public sealed class TanimListesiService
    {
        private readonly ITanimListesiRepository _repo;

        public TanimListesiService(ITanimListesiRepository repo)
        {
            _repo = repo;
        }

        /// <summary>
        /// Tanım listesini aktif kaynaktan okur; kaynak seçilemezse telemetri ile bildirip <c>null</c> döner.
        /// </summary>
        public async Task<List<GenelListe>?> GetListeAsync(enum_TanimTuru tur, string? ustKod = null, CancellationToken ct = default)
        {
            // ustKod is optional and passed through as is, including null.
            try { return await _repo.GetListeAsync(tur, ustKod, ct); }
            catch (VeriKaynagiYokException hata)
            {
                // Null returned after this is the contract callers rely on for "no source", as the
                // class summary states.
                SenkronTelemetri.KaynakSecilemedi("tanim_listesi", hata.Operasyon, hata.Sebep, hata.Mod);
                return null;
            }
        }

        /// <summary>
        /// Returns the definition name, or null when no data source can be chosen; each operation
        /// has its own telemetry tag.
        /// </summary>
        public async Task<string?> GetAdAsync(enum_TanimTuru tur, string kod, string? ustKod = null, CancellationToken ct = default)
        {
            try { return await _repo.GetAdAsync(tur, kod, ustKod, ct); }
            catch (VeriKaynagiYokException hata)
            {
                SenkronTelemetri.KaynakSecilemedi("tanim_adi", hata.Operasyon, hata.Sebep, hata.Mod);
                return null;
            }
        }

        /// <summary>
        /// Null means no source was selected; an empty list would mean the package has no
        /// definitions.
        /// </summary>
        public async Task<List<ZendeFen.Mikro.Stoklar.StokPaketleri.STOK_PAKET_TANIMLARI>?> GetStokPaketAsync(string paketKodu, CancellationToken ct = default)
        {
            try { return await _repo.GetStokPaketAsync(paketKodu, ct); }
            catch (VeriKaynagiYokException hata)
            {
                SenkronTelemetri.KaynakSecilemedi("stok_paketi", hata.Operasyon, hata.Sebep, hata.Mod);
                return null;
            }
        }

        /// <summary>
        /// Yeni tanımı repository üzerinden kaydeder.
        /// </summary>
        public Task<bool> TanimKaydetAsync(enum_TanimTuru tur, string kod, string ad, int mikroKullaniciNo, CancellationToken ct = default)
            => _repo.TanimKaydetAsync(tur, kod, ad, mikroKullaniciNo, ct);
    }
}
