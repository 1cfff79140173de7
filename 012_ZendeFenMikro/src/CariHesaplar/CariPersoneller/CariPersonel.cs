namespace ZendeFen.Mikro.CariHesaplar.CariPersoneller;

/// <summary>Cari personel / temsilci (Mikro CARI_PERSONEL_TANIMLARI satırı).</summary>
public class CariPersonel
{
    public string cari_per_kod { get; set; } = "";
    public string cari_per_adi { get; set; } = "";
    public string cari_per_soyadi { get; set; } = "";
}
