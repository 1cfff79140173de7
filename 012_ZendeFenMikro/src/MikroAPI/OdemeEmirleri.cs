/*
 * Holds the fields of a single payment order record as settable properties, with no logic beyond
 * defaults. Dates such as sck_vade and the first and last movement dates are strings. Amounts and
 * the exchange rate are doubles, and kinds, groups and positions are ints.
 */
using ZendeFen.Mikro;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;
namespace ZendeFen.Mikro.MikroAPI
{
    public class OdemeEmirleri
    {        
        public string sck_banka_adres1 { get; set; }
        public string sck_sube_adres2 { get; set; }
        public string sck_hesapno_sehir { get; set; }
        public string sck_no { get; set; }
        public string sck_kesideyeri { get; set; }
        public string Sck_TCMB_Banka_kodu { get; set; }
        public string Sck_TCMB_Sube_kodu { get; set; }
        public string Sck_TCMB_il_kodu { get; set; }
        public int sck_tip { get; set; }
        public string sck_refno { get; set; }
        public string sck_bankano { get; set; }
        public string sck_borclu { get; set; }
        public string sck_vdaire_no { get; set; }
        public string sck_vade { get; set; }
        public string sck_borclu_tel { get; set; }
        public string sck_sahip_cari_kodu { get; set; }
        public string sck_nerede_cari_kodu { get; set; }
        public string sck_ilk_hareket_tarihi { get; set; }
        public string sck_ilk_evrak_seri { get; set; }
        public string sck_son_hareket_tarihi { get; set; }
        public string sck_projekodu { get; set; }
        public string sck_srmmrk { get; set; }
        /// <summary>
        /// sck_odenen sits beside sck_tutar, but nothing here relates the two or checks one against
        /// the other.
        /// </summary>
        public double sck_tutar { get; set; }
        public double sck_odenen { get; set; }
        public double sck_doviz_kur { get; set; }
        public int sck_doviz { get; set; }
        public int sck_degerleme_islendi { get; set; }
        public int sck_sahip_cari_cins { get; set; }
        public int sck_sahip_cari_grupno { get; set; }
        public int sck_nerede_cari_cins { get; set; }
        public int sck_nerede_cari_grupno { get; set; }
        public int sck_ilk_evrak_sira_no { get; set; }
        public int sck_ilk_evrak_satir_no { get; set; }
        public int sck_sonpoz { get; set; }
        public int sck_imza { get; set; }
        /// <summary>
        /// Set to false explicitly, which is also the bool default.
        /// </summary>
        public bool SckTasra_fl { get; set; } = false;

        /// <summary>
        /// Does nothing, so every string property starts null and every number starts at 0 until
        /// set.
        /// </summary>
        public OdemeEmirleri()
        {
        }

    }
}
