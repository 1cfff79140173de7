/*
 * Models one recipe row as a property bag whose strings start empty rather than null and whose
 * base quantity starts at 1; SarfSatiriMi marks the consumption rows that the recipe explosion
 * turns into plan lines.
 */
namespace ZendeFen.Mikro.Receteler
{
    /// <summary>
    /// Mikro reçete (BOM) satırı.
    /// </summary>
    public class ReceteSatiri
    {
        public string rec_anakod { get; set; }
        public string rec_tanimkod { get; set; }
        /// <summary>
        /// Consumption is scaled against this base quantity, and the scaling reads a value of 0 or
        /// less as 1.
        /// </summary>
        public double rec_anamiktar { get; set; }
        public int rec_anabirim { get; set; }
        public int rec_satirno { get; set; }
        public string rec_tuketim_kod { get; set; }
        public double rec_tuketim_miktar { get; set; }
        public int rec_tuketim_birim { get; set; }
        public int rec_tuketim_tur { get; set; }
        public int rec_uretim_tuketim { get; set; }
        public int rec_depono { get; set; }
        public double rec_fireyuzde { get; set; }
        public int rec_eklenme_sarti { get; set; }
        public string rec_aciklama { get; set; }

        public ReceteSatiri()
        {
            rec_anakod = "";
            rec_tanimkod = "";
            rec_tuketim_kod = "";
            rec_aciklama = "";
            // With base quantity 1, a row that never sets it scales one to one: consumption 2 for
            // 5 units gives 10.
            rec_anamiktar = 1;
        }

        /// <summary>
        /// Reçetenin TÜKETİM satırı mı (hammadde/sarf)? rec_uretim_tuketim ve
        /// rec_tuketim_tur sıfır olmalı, tüketim kodu dolu olmalı.
        /// </summary>
        public bool SarfSatiriMi
        {
            get
            {
                // All three conditions must hold, so rec_uretim_tuketim = 1 or a code of only
                // spaces leaves the row out of the plan.
                return rec_uretim_tuketim == 0 && rec_tuketim_tur == 0
                    && !string.IsNullOrWhiteSpace(rec_tuketim_kod);
            }
        }
    }
}
