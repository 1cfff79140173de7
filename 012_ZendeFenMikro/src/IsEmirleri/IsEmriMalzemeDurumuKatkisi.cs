using System.Collections.Generic;

namespace ZendeFen.Mikro.IsEmirleri
{
    /// <summary>
    /// What one movement adds to a work order's material state row: the row key (stock/service/
    /// expense kind, item code, work order, subcontractor), the family it counts under (shipment,
    /// return, production, production return) and the quantity and value it adds.
    /// </summary>
    public class IsEmriMalzemeDurumuKatkisi
    {
        /// <summary>ish_stok_hizm_gider: 0 stock, 1 service, 2 expense.</summary>
        public int StokHizmetGider { get; set; }
        public string KalemKodu { get; set; } = "";
        public string IsEmriKodu { get; set; } = "";
        public string FasoncuKodu { get; set; } = "";
        public enum_IsEmriDurumAilesi Ailesi { get; set; }
        public double MiktarKatkisi { get; set; }
        public double DegerKatkisi { get; set; }

        public string MiktarKolonAdi => MiktarKolonu(Ailesi);

        /// <summary>The three value columns (slots 0..2) of this contribution's family.</summary>
        public List<string> DegerKolonAdlari => new List<string> { DegerKolonu(Ailesi, 0), DegerKolonu(Ailesi, 1), DegerKolonu(Ailesi, 2) };

        /// <summary>Column-name stem of a family, as the consumption columns use "tuket".</summary>
        private static string Kok(enum_IsEmriDurumAilesi aile)
        {
            switch (aile)
            {
                case enum_IsEmriDurumAilesi.Uretim: return "uret";
                case enum_IsEmriDurumAilesi.Iade: return "iade";
                case enum_IsEmriDurumAilesi.UretimIadesi: return "uretiade";
                default: return "sevk";
            }
        }

        public static string MiktarKolonu(enum_IsEmriDurumAilesi aile) => "ish_" + Kok(aile) + "_miktar";

        public static string DegerKolonu(enum_IsEmriDurumAilesi aile, int sira) => "ish_" + Kok(aile) + "_deger" + sira;
    }
}
