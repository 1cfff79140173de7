namespace ZendeFen.Mikro.Subeler;

/// <summary>Firma şubesi (Mikro SUBELER satırı).</summary>
public class Sube
{
    public int Sube_no { get; set; }
    public string Sube_adi { get; set; } = "";
}
