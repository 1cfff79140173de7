namespace ZendeFen.Mikro.ParametreTanimlari;

/// <summary>
/// Singleton is zero and is the default.
/// </summary>
public enum YonetimGrupSekli
{
    Singleton = 0,
    KodBazliUser = 1,
    Nested = 2,
    TableHeader = 3,

    // Names the service's admin handler uses for the shapes above (same value).
    AnahtarsizTekKayit = Singleton,
    AnahtarliCokKayit = KodBazliUser,
    IkiliModelliGrup = Nested
}
