/*
 * Price sources: implicit values 0 to 8, then explicit values 10 to 14, which leaves 9 unnamed.
 */
namespace ZendeFen.Mikro.Enumler;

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
    FK_STOK_KARTINDAN = 11,
    FK_ALIS_STOK_KARTINDAN = 12,
    FK_FIFO = 13,
    FK_ALIS_FIYAT_LISTESINDEN = 14,

    // Names callers use for the sources above (same value).
    StokFiyatlari = FiyatListesi,
    /// <summary>
    /// FK_FIYAT_LISTESINDEN equals 2, FK_STOK_HAREKETINDEN equals 4, and FK_SON_ALIS_HAREKETINDEN
    /// equals 6.
    /// </summary>
    FK_FIYAT_LISTESINDEN = FiyatListesi,
    FK_STOK_HAREKETINDEN = GenelSonSatisFiyati,
    FK_SON_ALIS_HAREKETINDEN = GenelSonAlisFiyati,
}
