/*
 * Options for narrowing a user's customer list. Each alias below shares its option's value, and
 * Kapsam parses names ignoring case, so any of these spellings selects the same option.
 */
namespace ZendeFen.Mikro.CariHesaplar;

public enum enum_CariListelemeSecenekleri
{
    TumCariler,
    BolgeKodunaGore,
    GrupKodunaGore,
    TemsilciKodunaGore,
    /// <summary>
    /// Kapsam maps neither route option to a column, so both leave the list unnarrowed.
    /// </summary>
    RotayaGore,
    SektorKodunaGore,
    RotayaGoreTemsilciSecimli,

    // Names callers use for the options above (same value).
    Tum_Cariler = TumCariler,
    Bolgeye_Gore = BolgeKodunaGore,
    bolgeye_gore = BolgeKodunaGore,
    Grubuna_Gore = GrupKodunaGore,
    gruba_gore = GrupKodunaGore,
    Temsilcisine_Gore = TemsilciKodunaGore,
    plasiyere_gore = TemsilciKodunaGore,
    Sektorunu_Gore = SektorKodunaGore,
    sektore_gore = SektorKodunaGore,
    RotadakileriDahilEt = RotayaGoreTemsilciSecimli,
}
