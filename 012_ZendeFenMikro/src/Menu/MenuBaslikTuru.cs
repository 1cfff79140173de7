using System;

namespace ZendeFen.Mikro.Menu
{
    /// <summary>
    /// Values are explicit and may be stored.
    /// </summary>
    public enum MenuBaslikTuru
    {
        /// <summary>
        /// Enum olarak ilişkilendirildi
        /// </summary>
        Kaynak = 0,

        /// <summary>
        /// Enum olarak ilişkilendirildi supta özef başlık ismi belirlendi
        /// </summary>
        KaynakVeyaOzelIsim=1,

        /// <summary>
        /// Güncelleme sayfalarına parametre gidiyor
        /// </summary>
        Parametre = 2,

        /// <summary>
        /// Evrak ekrani
        /// </summary>
        Evrak = 3
    }
}
