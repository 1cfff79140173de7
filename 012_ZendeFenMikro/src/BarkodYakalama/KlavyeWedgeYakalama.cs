namespace ZendeFen.Mikro.BarkodYakalama
{
    /// <summary>
    /// Klavye wedge yakalamasının açık olup olmadığını ve ortak algılayıcıyı tutar.
    /// </summary>
    public static class KlavyeWedgeYakalama
    {
        /// <summary>
        /// The field is volatile so a change made on one thread is seen on another without a lock.
        /// The shared Algilayici below has no locking of its own.
        /// </summary>
        public static volatile bool Aktif;

        /// <summary>Varsayılan eşiklerle paylaşılan algılayıcı.</summary>
        public static readonly KlavyeWedgeAlgilayici Algilayici = new KlavyeWedgeAlgilayici();
    }
}
