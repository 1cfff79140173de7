using ZendeFen.Mikro.Data;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Cari Detay isteği modeli - Ekstre bilgisi getirme
    /// </summary>
    public class CariDetayRequest
    {
        /// <summary>
        /// Cari Kodu (Zorunlu)
        /// </summary>
        public string cari_kodu { get; set; } = "";

        /// <summary>
        /// Ekstre başlangıç tarihi (Zorunlu) - Format: yyyy-MM-dd (Örn: 2026-02-01)
        /// </summary>
        public string ekstre_baslangic_tarihi { get; set; } = "";

        /// <summary>
        /// Ekstre bitiş tarihi (Zorunlu) - Format: yyyy-MM-dd (Örn: 2026-02-28)
        /// </summary>
        public string ekstre_bitis_tarihi { get; set; } = "";
    }
}
