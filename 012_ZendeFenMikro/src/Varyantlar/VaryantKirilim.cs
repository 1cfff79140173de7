namespace ZendeFen.Mikro.Varyantlar;

/// <summary>
/// One breakdown of a variant (VARYANT_BAGLANTI_TANIMLARI row with its VARYANT_KIRILIM_TANIMLARI
/// name): barcodes point at it through VBag_Guid in their variant slots.
/// </summary>
public class VaryantKirilim
{
    public Guid VBag_Guid { get; set; }
    public string VBag_KirilimKod { get; set; } = "";
    public string VaryantKrlm_Isim { get; set; } = "";
}
