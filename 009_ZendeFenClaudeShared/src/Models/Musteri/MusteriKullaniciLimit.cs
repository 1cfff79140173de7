/*
 * Holds a user's daily, weekly and monthly USD limits, the request and response used to query
 * them, and a response that carries a rate value.
 */
namespace ZendeFen.Claude.Shared.Models.Musteri
{
    /// <summary>
    /// Kullanıcı limitleri
    /// </summary>
    public class MusteriKullaniciLimitler
    {
        /// <summary>
        /// Decimal USD amounts; a limit that is never set reads as 0.
        /// </summary>
        public decimal GunlukLimitUsd { get; set; }
        public decimal HaftalikLimitUsd { get; set; }
        public decimal AylikLimitUsd { get; set; }
    }

    /// <summary>
    /// Limit sorgulama request
    /// </summary>
    public class MusteriKullaniciLimitRequest
    {
        public string FirmaId { get; set; } = string.Empty;
        public string KullaniciAdi { get; set; } = string.Empty;
        public string Veritabani { get; set; } = string.Empty;
    }

    /// <summary>
    /// Limit sorgulama response
    /// </summary>
    public class MusteriKullaniciLimitResponse
    {
        public bool Basarili { get; set; }
        public string? HataMesaji { get; set; }
        /// <summary>
        /// Null when no limits are set, for example on an unsuccessful response.
        /// </summary>
        public MusteriKullaniciLimitler? Limitler { get; set; }
    }

    /// <summary>
    /// Oran response
    /// </summary>
    public class MusteriKullaniciOranResponse
    {
        public bool Basarili { get; set; }
        public string? HataMesaji { get; set; }
        /// <summary>
        /// Defaults to 1.0 rather than 0 when a response does not set it.
        /// </summary>
        public double Oran { get; set; } = 1.0;
    }
}
