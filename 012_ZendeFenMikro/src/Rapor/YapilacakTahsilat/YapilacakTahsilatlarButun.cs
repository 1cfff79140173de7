/*
 * Holds a collection report's processed result, raw result, options and path together in one
 * mutable object.
 */
namespace ZendeFen.Mikro.Rapor.YapilacakTahsilat
{
    public class YapilacakTahsilatlarButun
    {
        public RaporYapilacakTahsilatlarSonuc RaporSonuc;
        public RaporYapilacakTahsilatlarSonucHam RaporSonucHam;
        public RaporYapilacakTahsilatlarSecenekleri RaporSecenekleri;
        public string Path = "";

        /// <summary>
        /// Creates every part up front, so a new instance has no null field and Path stays empty.
        /// </summary>
        public YapilacakTahsilatlarButun()
        {
            RaporSonuc = new RaporYapilacakTahsilatlarSonuc();
            RaporSonucHam = new RaporYapilacakTahsilatlarSonucHam();
            RaporSecenekleri = new RaporYapilacakTahsilatlarSecenekleri();
            Path = "";
        }
    }
}
