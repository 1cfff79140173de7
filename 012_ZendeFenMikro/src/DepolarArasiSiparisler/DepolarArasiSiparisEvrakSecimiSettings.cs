using ZendeFen.Mikro.FenveliaServis;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.DepolarArasiSiparisler;

/// <summary>
/// Settings of the warehouse-transfer order picker: source and target warehouse, series, search
/// text, order and delivery state.
/// </summary>
public class DepolarArasiSiparisEvrakSecimiSettings : FenveliaServisBase
{
    public string SearchString { get; set; } = "";
    public string EvrakSeri { get; set; } = "";
    public int KaynakDepo { get; set; }
    public int HedefDepo { get; set; }
    public enum_sip_orderby SiparisSiralamaSekli { get; set; }
    public siparis_teslim_durumu TeslimDurumu { get; set; }
}
