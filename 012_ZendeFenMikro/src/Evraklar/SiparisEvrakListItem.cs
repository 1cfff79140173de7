using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// One order document of an order list (or an inter-warehouse order document): its header and
/// the quantities of its lines added up.
/// </summary>
public class SiparisEvrakListItem
{
    public string sip_evrakno_seri { get; set; } = "";
    public int sip_evrakno_sira { get; set; }
    public DateTime sip_tarih { get; set; }
    public DateTime sip_teslim_tarih { get; set; }
    public string sip_musteri_kod { get; set; } = "";
    public double sip_miktar { get; set; }
    public double sip_teslim_miktar { get; set; }
    public enum_sip_tip sip_tip { get; set; }
    public enum_sip_cins sip_cins { get; set; }
    /// <summary>Description of the document's lines.</summary>
    public string satir_aciklama { get; set; } = "";
    /// <summary>Customer's two title lines joined with a space.</summary>
    public string Cari_unvan { get; set; } = "";
}
