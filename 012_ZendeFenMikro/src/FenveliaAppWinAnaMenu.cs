/*
 * Holds one main-menu tree entry as plain settable data: its name, own code, parent code,
 * visibility flag and type. The five-argument constructor fills every property, while the empty
 * one leaves them at their defaults.
 */
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro
{

    /// <summary>
    /// Ana menu agacindaki bir oge.
    /// </summary>
    public class FenveliaAppWinAnaMenu
    {
        public string Adi { get; set; }

        public string Kod { get; set; }

        public string ParentKod { get; set; }

        public bool Gorunur { get; set; }

        public enum_FenveliaAppWinAnaMenuTipi Tipi { get; set; }

        public FenveliaAppWinAnaMenu(){}

        public FenveliaAppWinAnaMenu(string adi, string kod, string parentkod, bool gorunur, enum_FenveliaAppWinAnaMenuTipi tipi)
        {
            Adi = adi;
            Kod = kod;
            ParentKod = parentkod;
            Gorunur = gorunur;
            Tipi = tipi;
        }
    }
}
