namespace ZendeFen.Mikro.Enumler;

/// <summary>
/// Implicit values run 0 to 8; AnaCariSatisSarti is pinned to 10, so 9 is not a named member.
/// </summary>
public enum enum_Fiyat_Kaynagi
{
    Tanimsiz,
    SatisSarti,
    FiyatListesi,
    CariyeSonSatisFiyati,
    GenelSonSatisFiyati,
    CaridenSonAlisFiyati,
    GenelSonAlisFiyati,
    AlisSarti,
    StokStandartMaliyeti,
    AnaCariSatisSarti = 10,
}
