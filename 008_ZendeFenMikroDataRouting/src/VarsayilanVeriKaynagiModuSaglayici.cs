namespace ZendeFen.Mikro.Data.Routing
{
    /// <summary>
    /// Ayar deposu olmayan tüketiciler için güvenli varsayılan —
    /// <see cref="VeriKaynagiModuCozumleyici.Varsayilan"/>'dan okunur.
    /// </summary>
    public sealed class VarsayilanVeriKaynagiModuSaglayici : IVeriKaynagiModuSaglayici
    {
        /// <summary>
        /// The mode is always the resolver's default, and the reported source is always
        /// "varsayilan".
        /// </summary>
        public VeriKaynagiModu Mod => VeriKaynagiModuCozumleyici.Varsayilan;

        public string ModKaynagi => VeriKaynagiModuCozumleyici.Kaynaklar.Varsayilan;
    }
}
