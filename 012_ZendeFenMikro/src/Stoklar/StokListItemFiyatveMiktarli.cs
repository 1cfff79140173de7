namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Son evrak ürünleri listesinin satırı: stok kodu ve adı, evrakteki miktar, birim ve birim fiyat
/// (<see cref="ekleme_bilgileri"/>), seçilince sepete bu bilgilerle eklenir.
/// </summary>
public class StokListItemFiyatveMiktarli
{
    public string sto_kod { get; set; } = "";
    public string sto_isim { get; set; } = "";
    public StokEklemeBilgileri ekleme_bilgileri { get; set; } = new StokEklemeBilgileri();
}
