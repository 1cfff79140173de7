namespace ZendeFen.Mikro.Utility;

/// <summary>Kod ve miktar çifti (ör. parti/lot ya da depo bazında miktar listeleri).</summary>
public class GenelListDouble
{
    public string Kod { get; set; } = "";
    public double Miktar { get; set; }

}
