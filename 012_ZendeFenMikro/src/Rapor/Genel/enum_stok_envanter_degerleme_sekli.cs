/*
 * Four members numbered 0 to 3, FiyatListesi first.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_stok_envanter_degerleme_sekli
    {
        FiyatListesi,
        SonSatisFiyati,
        SonAlisFiyati,
        StandartMaliyet
    }
}
