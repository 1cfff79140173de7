using System.Collections.Generic;
using ZendeFen.Mikro.IsEmirleri;

namespace ZendeFen.Mikro.Receteler
{
    /// <summary>
    /// Reçete (BOM) → iş emri plan satırı genleştirmesi. Saf/pure: I/O
    /// bağımlılığı YOK — test edilebilir.
    /// </summary>
    public static class RecetePatlatma
    {
        /// <summary>
        /// Returns one plan row per consumption line, in input order. A null list or a quantity of
        /// zero or less gives an empty list, never null.
        /// </summary>
        public static List<IsEmriPlanSatiri> Patlat(
            IReadOnlyList<ReceteSatiri> receteSatirlari, double uretilecekMiktar, string isEmriKodu = "")
        {
            List<IsEmriPlanSatiri> plan = new List<IsEmriPlanSatiri>();

            if (receteSatirlari == null || uretilecekMiktar <= 0)
            {
                return plan;
            }

            foreach (ReceteSatiri s in receteSatirlari)
            {
                // Null lines and non-consumption lines are dropped, so upl_satirno keeps the
                // recipe's own numbering and may have gaps.
                if (s == null || !s.SarfSatiriMi)
                {
                    continue;
                }

                plan.Add(new IsEmriPlanSatiri
                {
                    upl_isemri = isEmriKodu ?? "",
                    upl_satirno = s.rec_satirno,
                    upl_uretim_tuket = s.rec_uretim_tuketim,
                    upl_kodu = s.rec_tuketim_kod,
                    upl_miktar = OlcekleneMiktar(s, uretilecekMiktar),
                    upl_depno = s.rec_depono,
                    upl_aciklama = s.rec_aciklama ?? "",
                    upl_urstokkod = s.rec_anakod ?? "",
                    upl_uret_miktar = uretilecekMiktar
                });
            }

            return plan;
        }

        /// <summary>
        /// Ölçekli miktar: satırın tüketim miktarı, reçetenin baz miktarına göre
        /// üretilecek miktara oranlanır (satır = tuketim_miktar / anamiktar * üretilecek).
        /// </summary>
        public static double OlcekleneMiktar(ReceteSatiri satir, double uretilecekMiktar)
        {
            if (satir == null || uretilecekMiktar <= 0)
            {
                return 0;
            }

            // A base quantity of zero or less counts as 1, so the division cannot fail. Example: 2
            // per base 10, producing 25, gives 2 / 10 * 25 = 5.
            double anaMiktar = satir.rec_anamiktar > 0 ? satir.rec_anamiktar : 1;
            return satir.rec_tuketim_miktar / anaMiktar * uretilecekMiktar;
        }

        /// <summary>
        /// Reçetenin ilk dolu satırını döndürür — mamul kodu, baz miktar ve
        /// miktar birimi için kaynak satır.
        /// </summary>
        public static ReceteSatiri BaslikSatiri(IReadOnlyList<ReceteSatiri> receteSatirlari)
        {
            if (receteSatirlari == null)
            {
                return null;
            }

            // Returns the first non-null row even if it is not a consumption line.
            foreach (ReceteSatiri s in receteSatirlari)
            {
                if (s != null)
                {
                    return s;
                }
            }

            return null;
        }
    }
}
