namespace ZendeFen.Mikro.StokHareket;

/// <summary>Where order fulfilment was opened from: the menu, or inside a document being entered.</summary>
public enum KarsilamaGirisNoktasi
{
    Menu,
    EvrakIci,
}
