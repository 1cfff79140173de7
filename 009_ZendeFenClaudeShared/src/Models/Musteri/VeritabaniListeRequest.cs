namespace ZendeFen.Claude.Shared.Models.Musteri
{
    /// <summary>
    /// Veritabanı listesi request
    /// </summary>
    public class VeritabaniListeRequest
    {
        /// <summary>
        /// Only the firm is sent. No user or credentials are included.
        /// </summary>
        public string FirmaId { get; set; } = string.Empty;
    }
}
