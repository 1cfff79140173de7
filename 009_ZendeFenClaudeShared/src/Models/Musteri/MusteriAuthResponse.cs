namespace ZendeFen.Claude.Shared.Models.Musteri
{
    /// <summary>
    /// ERP API kullanıcı doğrulama sonucu
    /// </summary>
    public class MusteriAuthResponse
    {
        /// <summary>
        /// Kullanici is nullable. Check Basarili before reading it.
        /// </summary>
        public bool Basarili { get; set; }
        public string? HataMesaji { get; set; }
        public MusteriKullaniciBilgi? Kullanici { get; set; }
    }
}
