using ZendeFen.Mikro.CariHesapHareket;

namespace ZendeFen.Mikro.CariHesaplar.CariEkstresi;

/// <summary>
/// One row of a customer statement as listed: either a group header (BaslikMi, with BaslikMesaji;
/// one per currency group) or a movement with its running balance. A sequence of -1 marks the
/// carried-over balance row.
/// </summary>
public class CariEkstre
{
    public bool BaslikMi { get; set; }
    public string BaslikMesaji { get; set; } = "";

    public DateTime cha_tarihi { get; set; }
    public DateTime VadeTarihi { get; set; }
    public string cha_evrakno_seri { get; set; } = "";
    public int cha_evrakno_sira { get; set; }
    public enum_cha_tip cha_tip { get; set; }
    public enum_cha_evrak_tip cha_evrak_tip { get; set; }
    public double cha_meblag { get; set; }
    public double Bakiye { get; set; }
    /// <summary>Currency position of the row (cha_d_cins); 255 means the first one.</summary>
    public int DovizCinsi { get; set; }
}
