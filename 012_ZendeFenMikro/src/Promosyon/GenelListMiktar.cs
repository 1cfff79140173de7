namespace ZendeFen.Mikro.Promosyon;

/// <summary>Kullanıcının bedelsiz ürün adaylarından seçtiği stok ve miktarı.</summary>
public class GenelListMiktar
{
    public string Kod { get; set; } = "";
    public double Miktar { get; set; }
}
