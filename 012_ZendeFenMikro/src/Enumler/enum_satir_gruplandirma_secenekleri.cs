namespace ZendeFen.Mikro.Enumler;

/// <summary>
/// Implicit values 0 to 7; StokKodu 0 is the default grouping.
/// </summary>
public enum enum_satir_gruplandirma_secenekleri
{
    StokKodu,
    AnaGrup,
    AltGrup,
    Sektor,
    Marka,
    Model,
    Uretici,
    Reyon,

    // Names callers use for the options above (same value). StokKodu, the default, keeps every
    // stock line as it is.
    TUM_SATIRLAR = StokKodu,
    ANA_GRUBA_GORE = AnaGrup,
    ALT_GRUBA_GORE = AltGrup,
    SEKTORE_GORE = Sektor,
    MARKAYA_GORE = Marka,
    MODELE_GORE = Model,
    URETICIYE_GORE = Uretici,
    REYONA_GORE = Reyon,
}
