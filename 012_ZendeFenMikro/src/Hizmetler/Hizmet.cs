/*
 * Plain property bag with no behavior. The hiz_ strings default to "" and the numbers to zero, so
 * an unfilled card reads as empty text and zero amounts, never null.
 */
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.Hizmetler;

/// <summary>
/// Hizmet kartı (Mikro HIZMET_HESAPLARI satırı) ve evraka eklenirken taşıdığı miktar, açıklama ve
/// birim fiyat.
/// </summary>
public class Hizmet
{
    public string hiz_kod { get; set; } = "";
    public string hiz_isim { get; set; } = "";
    public string hiz_yabanci_isim { get; set; } = "";
    /// <summary>
    /// hiz_tip and hiz_KDV are plain ints; this class maps them to no names or rates.
    /// </summary>
    public int hiz_tip { get; set; }
    public int hiz_KDV { get; set; }
    public string hiz_grupkod { get; set; } = "";
    public string hiz_sinifkod { get; set; } = "";
    public string hiz_tipkod { get; set; } = "";
    public string hiz_isk_grup { get; set; } = "";
    public double hiz_oivtutar { get; set; }
    public int hiz_oivuygulama { get; set; }
    public double hiz_operasyon_suresi { get; set; }
    public string hiz_mal_muh_kod { get; set; } = "";
    public string hiz_mal_ufrs_fark_muh_kod { get; set; } = "";
    public string hiz_mal_yan_muh_kod { get; set; } = "";
    public string hiz_mal_yan_ufrs_fark_muh_kod { get; set; } = "";
    public string hiz_ilavemasmuhkod { get; set; } = "";
    public string hiz_ilavemasufrs_fark_muhkod { get; set; } = "";
    public string hiz_muh_aIiskmuhkod { get; set; } = "";
    public string hiz_muh_aIiskufrs_fark_muhkod { get; set; } = "";
    public string hiz_muh_sat_isk_kod { get; set; } = "";
    public string hiz_muh_sat_ufrs_fark_isk_kod { get; set; } = "";
    public string hiz_sat_muh_kod { get; set; } = "";
    public string hiz_sat_ufrs_fark_muh_kod { get; set; } = "";
    public string hiz_sat_iade_muh_kod { get; set; } = "";
    public string hiz_sat_iade_ufrs_fark_muh_kod { get; set; } = "";
    public string hiz_sat_mal_muh_kod { get; set; } = "";
    public string hiz_sat_mal_ufrs_fark_muh_kod { get; set; } = "";

    public double Miktar { get; set; }
    public string Aciklama { get; set; } = "";
    /// <summary>
    /// Starts as a new FiyatTanimlamasi instead of null, so its members can be read without a null
    /// check.
    /// </summary>
    public FiyatTanimlamasi BirimFiyat { get; set; } = new FiyatTanimlamasi();
}
