namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Stok detay özeti için kullanılan filtreler.
/// </summary>
public class StokDetayiSettings
{
    /// <summary>
    /// System.Text.Json uses these snake_case names as keys, so renaming them changes the JSON.
    /// </summary>
    public string stok_kodu { get; set; }
    public string cari_kodu { get; set; }
    public int fiyat_liste_no { get; set; }
    public int depo_no { get; set; }
    public int firma_no { get; set; }
    public int renk_pntr { get; set; }
    public int beden_pntr { get; set; }
}
