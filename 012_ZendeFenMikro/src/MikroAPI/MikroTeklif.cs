/*
 * Plain settable data classes that together describe a batch of offer documents. MikroTeklif
 * carries firm, year, user and credentials plus a list of EvraklarTeklif. Each EvraklarTeklif
 * holds description entries and SatirlarTeklif lines, and each line has its own RenkBeden list. No
 * type here has behaviour, and list properties stay null until the caller assigns them.
 */
using System.Collections.Generic;

namespace ZendeFen.Mikro.MikroAPI
{
    public class MikroTeklif
    {
        public string FirmaKodu { get; set; }
        public int CalismaYili { get; set; }
        public string KullaniciKodu { get; set; }
        public string Sifre { get; set; }
        public int FirmaNo { get; set; }
        public int SubeNo { get; set; }
        /// <summary>
        /// Given a fixed default at construction; callers replace it by setting the property.
        /// </summary>
        public string ApiKey { get; set; } = "YOUR_API_KEY";
        /// <summary>
        /// Null until assigned; the lower-case name is kept as it stands.
        /// </summary>
        public List<EvraklarTeklif> evraklar { get; set; }
    }

    public class EvraklarTeklif
    {
        /// <summary>
        /// Both lists start null, so an EvraklarTeklif built with only one of them set leaves the
        /// other null.
        /// </summary>
        public List<EvrakAciklamalari> evrak_aciklamalari { get; set; }
        public List<SatirlarTeklif> satirlar { get; set; }

    }
    public class SatirlarTeklif
    {
        /// <summary>
        /// Dates in these lines are plain strings; no format is imposed or checked here.
        /// </summary>
        public string tkl_evrak_tarihi { get; set; }
        public string tkl_evrakno_seri { get; set; }
        public string tkl_belge_no { get; set; }
        public string tkl_cari_kod { get; set; }
        public int tkl_harekettipi { get; set; }
        public string tkl_stok_kod { get; set; }
        public string tkl_Aciklama { get; set; }
        /// <summary>
        /// Prices, rates and quantities are doubles, while pointer, number and code fields are
        /// ints.
        /// </summary>
        public double tkl_Alisfiyati { get; set; }
        public string tkl_baslangic_tarihi { get; set; }
        public double tkl_miktar { get; set; }
        /// <summary>
        /// Pointer fields such as tkl_birim_pntr and tkl_vergi_pntr are ints and stay 0 when not
        /// set.
        /// </summary>
        public int tkl_birim_pntr { get; set; }
        public int tkl_vergi_pntr { get; set; }
        public string tkl_cari_tipi { get; set; }
        public double tkl_karorani { get; set; }
        public string tkl_ProjeKodu { get; set; }
        public string tkl_cari_sormerk { get; set; }
        public string tkl_stok_sormerk { get; set; }
        public int tkl_firmano { get; set; }
        public int tkl_subeno { get; set; }
        public int tkl_evrakno_sira { get; set; }
        public string tkl_tarih { get; set; }
        public string tkl_belge_tarih { get; set; }
        public double tkl_Brut_fiyat { get; set; }
        public int tkl_Odeme_Plani { get; set; }
        public int tkl_doviz_cins { get; set; }
        public double tkl_doviz_kur { get; set; }
        public double tkl_alt_doviz_kur { get; set; }
        /// <summary>
        /// There are six iskonto doubles and four masraf doubles, whereas the ISK_MAS fields below
        /// run from 1 to 10.
        /// </summary>
        public double tkl_iskonto1 { get; set; }
        public double tkl_iskonto2 { get; set; }
        public double tkl_iskonto3 { get; set; }
        public double tkl_iskonto4 { get; set; }
        public double tkl_iskonto5 { get; set; }
        public double tkl_iskonto6 { get; set; }
        public double tkl_masraf1 { get; set; }
        public double tkl_masraf2 { get; set; }
        public double tkl_masraf3 { get; set; }
        public double tkl_masraf4 { get; set; }
        public double tkl_vergi { get; set; }
        public int tkl_masraf_vergi_pnt { get; set; }
        public double tkl_masraf_vergi { get; set; }
        /// <summary>
        /// Only this first member of the ISK_MAS series is lower-case; TKL_ISK_MAS2 to
        /// TKL_ISK_MAS10 are upper-case, and all names are used as they stand.
        /// </summary>
        public int tkl_isk_mas1 { get; set; }
        public int TKL_ISK_MAS2 { get; set; }
        public int TKL_ISK_MAS3 { get; set; }
        public int TKL_ISK_MAS4 { get; set; }
        public int TKL_ISK_MAS5 { get; set; }
        public int TKL_ISK_MAS6 { get; set; }
        public int TKL_ISK_MAS7 { get; set; }
        public int TKL_ISK_MAS8 { get; set; }
        public int TKL_ISK_MAS9 { get; set; }
        public int TKL_ISK_MAS10 { get; set; }
        /// <summary>
        /// Ten bool SAT_ISKMAS flags, numbered 1 to 10, all false unless set.
        /// </summary>
        public bool TKL_SAT_ISKMAS1 { get; set; }
        public bool TKL_SAT_ISKMAS2 { get; set; }
        public bool TKL_SAT_ISKMAS3 { get; set; }
        public bool TKL_SAT_ISKMAS4 { get; set; }
        public bool TKL_SAT_ISKMAS5 { get; set; }
        public bool TKL_SAT_ISKMAS6 { get; set; }
        public bool TKL_SAT_ISKMAS7 { get; set; }
        public bool TKL_SAT_ISKMAS8 { get; set; }
        public bool TKL_SAT_ISKMAS9 { get; set; }
        public bool TKL_SAT_ISKMAS10 { get; set; }
        public bool TKL_VERGISIZ_FL { get; set; }
        public bool TKL_KAPAT_FL { get; set; }
        public string TKL_TESLIMTURU { get; set; }
        public string tkl_Sorumlu_Kod { get; set; }
        public int tkl_adres_no { get; set; }
        public int tkl_fiyat_liste_no { get; set; }
        public double tkl_Birimfiyati { get; set; }
        public string tkl_paket_kod { get; set; }
        public double tkl_teslim_miktar { get; set; }
        public int tkl_OnaylayanKulNo { get; set; }
        public bool tkl_cagrilabilir_fl { get; set; }
        public string tkl_kapatmanedenkod { get; set; }
        /// <summary>
        /// Per-line RenkBeden entries, null unless assigned.
        /// </summary>
        public List<RenkBeden> renk_beden { get; set; }
    }

}
