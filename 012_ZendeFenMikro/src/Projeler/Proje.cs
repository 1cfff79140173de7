/*
 * Holds one project record as thirteen string properties with no logic of its own. Each property
 * starts as an empty string, so a newly created instance never exposes null text before values are
 * assigned.
 */
namespace ZendeFen.Mikro.Projeler;

/// <summary>Proje (Mikro PROJELER satırı).</summary>
public class Proje
{
    public string pro_kodu { get; set; } = "";
    public string pro_adi { get; set; } = "";
    public string pro_aciklama { get; set; } = "";
    public string pro_ana_projekodu { get; set; } = "";
    public string pro_bolgekodu { get; set; } = "";
    public string pro_grupkodu { get; set; } = "";
    public string pro_muh_kod_artikeli { get; set; } = "";
    public string pro_musterikodu { get; set; } = "";
    public string pro_sektorkodu { get; set; } = "";
    public string pro_sormerkodu { get; set; } = "";
    public string pro_special1 { get; set; } = "";
    public string pro_special2 { get; set; } = "";
    public string pro_special3 { get; set; } = "";
}
