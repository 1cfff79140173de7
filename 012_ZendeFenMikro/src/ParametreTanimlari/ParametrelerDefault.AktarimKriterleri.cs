/*
 * Builds default criterion parameter sets for two transfer kinds, "GenelAktarim" and
 * "TahsilatAktarim". Each call returns a new Parametreler holding seven Parametre entries that
 * share the given criterion name and are ordered 1 to 7.
 */
namespace ZendeFen.Mikro.ParametreTanimlari
{
    public static partial class ParametrelerDefault
    {


        /// <summary>
        /// The first argument "GenelAktarim" is the only thing separating these entries from
        /// TahsilatAktarimKriter's. The three "baglac" entries default to "0" and the other four
        /// default to "".
        /// </summary>
        public static Parametreler GenelAktarimKriter(string KriterAdi)
        {

            // The collection initializer adds each entry to the ParametreListesi that the new
            // object already holds, so that list must not be null.
            return new Parametreler
            {
                ParametreListesi =
                    {
            new Parametre("GenelAktarim", "", "Kriter", KriterAdi, 1, "kriter_adi", ""),
            new Parametre("GenelAktarim", "", "Kriter", KriterAdi, 2, "arama_alan1_baglac", "0"),
            new Parametre("GenelAktarim", "", "Kriter", KriterAdi, 3, "arama_alan1", ""),
            new Parametre("GenelAktarim", "", "Kriter", KriterAdi, 4, "arama_alan1_alan2_baglac", "0"),
            new Parametre("GenelAktarim", "", "Kriter", KriterAdi, 5, "arama_alan2_baglac", "0"),
            new Parametre("GenelAktarim", "", "Kriter", KriterAdi, 6, "arama_alan2", ""),
            new Parametre("GenelAktarim", "", "Kriter", KriterAdi, 7, "degistirilecek_alanlar", "")
                    }
            };
        }


        /// <summary>
        /// Yields the same seven keys and defaults as GenelAktarimKriter, with "TahsilatAktarim" as
        /// the first argument.
        /// </summary>
        public static Parametreler TahsilatAktarimKriter(string KriterAdi)
        {

            return new Parametreler
            {
                ParametreListesi =
                    {
            new Parametre("TahsilatAktarim", "", "Kriter", KriterAdi, 1, "kriter_adi", ""),
            new Parametre("TahsilatAktarim", "", "Kriter", KriterAdi, 2, "arama_alan1_baglac", "0"),
            new Parametre("TahsilatAktarim", "", "Kriter", KriterAdi, 3, "arama_alan1", ""),
            new Parametre("TahsilatAktarim", "", "Kriter", KriterAdi, 4, "arama_alan1_alan2_baglac", "0"),
            new Parametre("TahsilatAktarim", "", "Kriter", KriterAdi, 5, "arama_alan2_baglac", "0"),
            new Parametre("TahsilatAktarim", "", "Kriter", KriterAdi, 6, "arama_alan2", ""),
            new Parametre("TahsilatAktarim", "", "Kriter", KriterAdi, 7, "degistirilecek_alanlar", "")
                    }
            };
        }

    }
}
