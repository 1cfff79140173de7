using ZendeFen.Mikro.FenveliaServis;

namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// Settings of the order picker: which orders are listed (type, kind, customer, warehouse, delivery
/// state and date range, foreign trade) and how the picker looks. A new instance lists every
/// warehouse (0) over a wide date range (ten years either side of now).
/// </summary>
public class SiparisEvrakSecimiSettings : FenveliaServisBase
{
    public string BaslikOzel { get; set; } = "";
    public string Tag { get; set; } = "";
    public bool MultiSelect { get; set; }
    public string SearchString { get; set; } = "";
    public string EvrakSeri { get; set; } = "";
    public enum_sip_tip SiparisTipi { get; set; }
    public enum_sip_cins SiparisCinsi { get; set; }
    public int DepoNo { get; set; }
    public string CariKodu { get; set; } = "";
    public bool CariUnvanGoster { get; set; }
    public enum_sip_orderby SiparisSiralamaSekli { get; set; }
    public siparis_teslim_durumu TeslimDurumu { get; set; }
    public bool DisTicaretDahilMi { get; set; }
    public DateTime baslangic_tarihi { get; set; } = DateTime.Now.AddYears(-10);
    public DateTime bitis_tarihi { get; set; } = DateTime.Now.AddYears(10);
}
