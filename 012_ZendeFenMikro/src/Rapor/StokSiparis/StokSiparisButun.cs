/*
 * Groups a stock order report's result, raw result, options and a path string; the constructor
 * fills all three nullable objects and leaves the path empty.
 */
namespace ZendeFen.Mikro.Rapor.StokSiparis
{
    public class StokSiparisButun
    {
        public RaporStokSiparisSonuc? RaporSonuc;
        public RaporStokSiparisSonucHam? RaporSonucHam;
        public RaporStokSiparisSecenekleri? RaporSecenekleri;
        public string Path = "";
        /// <summary>
        /// A fresh instance never holds null in these fields, though callers may later assign null.
        /// </summary>
        public StokSiparisButun()
        {
            RaporSonuc = new RaporStokSiparisSonuc();
            RaporSonucHam = new RaporStokSiparisSonucHam();
            RaporSecenekleri = new RaporStokSiparisSecenekleri();
            Path = "";
        }
    }

}
