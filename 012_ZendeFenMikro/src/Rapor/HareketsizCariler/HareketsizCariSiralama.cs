namespace ZendeFen.Mikro.Rapor.HareketsizCariler;

/// <summary>Sort order of the customers-without-movement report.</summary>
public enum HareketsizCariSiralama
{
    Unvan,
    SonHareketEskiden,
    SonHareketYeniden,
}
