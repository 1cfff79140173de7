namespace ZendeFen.Mikro.CariHesapHareket;
/// <summary>
/// Acik is 0 and Kapali is 1, and default(enum_cha_tpoz) is Acik.
/// </summary>
public enum enum_cha_tpoz
{ 
    Acik,
    Kapali,
    /// <summary>Cash position: settled at once, so closed.</summary>
    TPOZ_NAKIT = Kapali,
}
