namespace ZendeFen.Mikro.Gorevler;

/// <summary>One person's task counts in a date range.</summary>
public class GorevPerformans
{
    public string PersonelKodu { get; set; } = "";
    public string Ad { get; set; } = "";
    public int Atanan { get; set; }
    public int Tamamlanan { get; set; }
    public int ZamanindaTamamlanan { get; set; }
    public int Geciken { get; set; }
}
