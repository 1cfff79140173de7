using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// One document by type, series and number; the order and stock-movement kinds are both sent and
/// the reader uses the one the type needs.
/// </summary>
public sealed class EvrakOkumaIstegi
{
    public string EvrakSeri { get; set; } = "";
    public int EvrakSira { get; set; }
    public enum_GenelEvrakTipleri EvrakTipi { get; set; }
    public int AlternatifDovizCinsi { get; set; }
    public enum_sip_cins SiparisCinsi { get; set; }
    public enum_sth_cins StokHareketCinsi { get; set; }
}
