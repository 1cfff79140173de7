/*
 * Builds the default parameter sets for four mobile reports. Each static factory takes a report
 * code and returns a new Parametreler holding two entries, numbered 1 and 2: "RaporAdi" with a
 * fixed Turkish title, and "RaporJson" with an empty value.
 */
namespace ZendeFen.Mikro.ParametreTanimlari
{
    public static partial class ParametrelerDefault
    {
        /// <summary>
        /// RaporKodu is passed unchanged as the second argument of both entries, which ties them to
        /// the same report; each call returns a fresh instance.
        /// </summary>
        public static Parametreler MobilRaporStokSatis(string RaporKodu)
        {
            // The collection initializer adds to the list that Parametreler already holds rather
            // than assigning a new one.
            return new Parametreler
            {
                ParametreListesi = { 
                    new Parametre("MobilRaporStokSatis", RaporKodu, "", "", 1, "RaporAdi", "Stok Satış Raporu"),
                    new Parametre("MobilRaporStokSatis", RaporKodu, "", "", 2, "RaporJson", "")
                }
            };
        }

        public static Parametreler MobilRaporStokEnvanter(string RaporKodu)
        {
            return new Parametreler
            {
                ParametreListesi = {
                    new Parametre("MobilRaporStokEnvanter", RaporKodu, "", "", 1, "RaporAdi", "Stok Envanter Raporu"),
                    new Parametre("MobilRaporStokEnvanter", RaporKodu, "", "", 2, "RaporJson", "")
                }
            };
        }

        public static Parametreler MobilRaporStokSiparis(string RaporKodu)
        {
            return new Parametreler
            {
                ParametreListesi = {
                    new Parametre("MobilRaporStokSiparis", RaporKodu, "", "", 1, "RaporAdi", "Stok Sipariş Raporu"),
                    new Parametre("MobilRaporStokSiparis", RaporKodu, "", "", 2, "RaporJson", "")
                }
            };
        }

        /// <summary>
        /// Follows the same two-entry shape as the factories above; only the group name and title
        /// differ.
        /// </summary>
        public static Parametreler MobilRaporYapilacakTahsilatlar(string RaporKodu)
        {
            return new Parametreler
            {
                ParametreListesi = {
                    new Parametre("MobilRaporYapilacakTahsilatlar", RaporKodu, "", "", 1, "RaporAdi", "Yapılacak Tahsilatlar Raporu"),
                    new Parametre("MobilRaporYapilacakTahsilatlar", RaporKodu, "", "", 2, "RaporJson", "")
                }
            };
        }
    }
}
