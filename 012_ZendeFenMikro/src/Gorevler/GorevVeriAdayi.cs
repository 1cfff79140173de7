namespace ZendeFen.Mikro.Gorevler;

/// <summary>A candidate record (code and name) offered by a lookup or person search.</summary>
public class GorevVeriAdayi
{
    public string Kod { get; set; } = "";
    public string Ad { get; set; } = "";
}
