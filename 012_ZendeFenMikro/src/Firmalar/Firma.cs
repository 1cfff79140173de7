namespace ZendeFen.Mikro.Firmalar;

/// <summary>Firma (Mikro FIRMALAR satırı).</summary>
public class Firma
{
    public int fir_sirano { get; set; }
    public string fir_unvan { get; set; } = "";
}
