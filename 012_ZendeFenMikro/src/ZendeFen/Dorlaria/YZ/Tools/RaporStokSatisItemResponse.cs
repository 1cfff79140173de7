namespace ZendeFen.Dorlaria.YZ.Tools;

/// <summary>
/// One line of the sales report as returned to the assistant: the grouped code and name, the
/// unit, the three amount and three quantity columns, net amount and net cost.
/// </summary>
public class RaporStokSatisItemResponse
{
    public string kodu { get; set; } = "";
    public string adi { get; set; } = "";
    public string birim_adi { get; set; } = "";
    public double tutar1 { get; set; }
    public double tutar2 { get; set; }
    public double tutar3 { get; set; }
    public double miktar1 { get; set; }
    public double miktar2 { get; set; }
    public double miktar3 { get; set; }
    public double net_tutar { get; set; }
    public double net_maliyet { get; set; }
}
