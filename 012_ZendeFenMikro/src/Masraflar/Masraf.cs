namespace ZendeFen.Mikro.Masraflar;

/// <summary>Evraka eklenen masraf satırı: açıklama, tutar ve vergi göstergesi.</summary>
public class Masraf
{
    public string aciklama { get; set; } = "";
    public double tutar { get; set; }
    public int vergi_pntr { get; set; }
}
