/*
 * Carries firm, user name, password and database for a credential check, each defaulting to an
 * empty string.
 */
namespace ZendeFen.Claude.Shared.Models.Musteri
{
    /// <summary>
    /// ERP API kullanıcı doğrulama request
    /// </summary>
    public class MusteriAuthRequest
    {
        public string FirmaId { get; set; } = string.Empty;
        public string KullaniciAdi { get; set; } = string.Empty;
        public string Sifre { get; set; } = string.Empty;
        public string Veritabani { get; set; } = string.Empty;
    }
}
