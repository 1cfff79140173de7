namespace ZendeFen.Mikro.Stoklar.FiyatListeleri;

/// <summary>Satış fiyat listesi tanımı (Mikro STOK_SATIS_FIYAT_LISTE_TANIMLARI satırı).</summary>
public class FiyatListesi
{
    public int sfl_sirano { get; set; }
    public string sfl_aciklama { get; set; } = "";
    public bool sfl_kdvdahil { get; set; }
}
