namespace ZendeFen.Mikro.Menu
{
    /// <summary>
    /// Values are explicit and may be stored.
    /// </summary>
    public enum MenuEylemTuru
    {
        Ozel = 0,
        Rapor=1,
        Evrak = 2,
        /// <summary>
        /// En üst menuye gider grup isim, üst grup isim ve eylem başlığı alt başlık olarak gösterilir
        /// </summary>
        Gezinme=3
    }
}
