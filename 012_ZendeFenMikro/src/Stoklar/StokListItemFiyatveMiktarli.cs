namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Son evrak ürünleri listesinin satırı: stok listesi satırı (kod, ad) ile evrakteki miktar, birim
/// ve birim fiyat (<see cref="ekleme_bilgileri"/>); seçilince sepete bu bilgilerle eklenir.
/// </summary>
public class StokListItemFiyatveMiktarli : StokListItem
{
    public StokEklemeBilgileri ekleme_bilgileri { get; set; } = new StokEklemeBilgileri();
}
