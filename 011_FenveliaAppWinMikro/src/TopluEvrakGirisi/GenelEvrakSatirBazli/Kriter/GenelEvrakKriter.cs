using System.Collections.Generic;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter
{
    /// <summary>
    /// A saved criterion: two groups of conditions (each joined by its own joiner, the two results joined by
    /// arama_alan1_alan2_baglac) and the actions run on a line that meets them.
    /// </summary>
    public class GenelEvrakKriter
    {
        public List<AlanOperatorDeger> arama_alan1 { get; set; } = new List<AlanOperatorDeger>();
        public enum_Baglac arama_alan1_baglac { get; set; }
        public List<AlanOperatorDeger> arama_alan2 { get; set; } = new List<AlanOperatorDeger>();
        public enum_Baglac arama_alan2_baglac { get; set; }
        public enum_Baglac arama_alan1_alan2_baglac { get; set; }
        public List<AlanIslemTipiDeger> degistirilecek_alanlar { get; set; } = new List<AlanIslemTipiDeger>();
    }
}
