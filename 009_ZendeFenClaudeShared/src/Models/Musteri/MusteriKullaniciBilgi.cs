/*
 * Describes a verified user by display name, spending limits and allowed model tiers; both nested
 * objects start already created.
 */
namespace ZendeFen.Claude.Shared.Models.Musteri
{
    /// <summary>
    /// Doğrulanan kullanıcının bilgileri
    /// </summary>
    public class MusteriKullaniciBilgi
    {
        public string AdSoyad { get; set; } = string.Empty;
        public MusteriKullaniciLimitler Limitler { get; set; } = new();
        public MusteriModelYetkileri ModelYetkileri { get; set; } = new();
    }

    /// <summary>
    /// Kullanıcının model yetkileri
    /// </summary>
    public class MusteriModelYetkileri
    {
        /// <summary>
        /// A new instance allows the standard tier and not the advanced one.
        /// </summary>
        public bool Standart { get; set; } = true;
        public bool Gelismis { get; set; } = false;
    }
}
