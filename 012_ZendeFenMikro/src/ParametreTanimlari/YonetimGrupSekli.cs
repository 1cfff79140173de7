namespace ZendeFen.Mikro.ParametreTanimlari;

/// <summary>
/// Singleton is zero and is the default.
/// </summary>
public enum YonetimGrupSekli
{
    Singleton = 0,
    KodBazliUser = 1,
    Nested = 2
}
