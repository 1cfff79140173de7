namespace ZendeFen.Mikro.Kurlar;

/// <summary>Döviz kuru (Mikro DOVIZ_KURLARI satırı): döviz numarası, tarih ve kur.</summary>
public class Kur
{
    public int dov_no { get; set; }
    public DateTime dov_tarih { get; set; }
    public double dov_fiyat { get; set; }
}
