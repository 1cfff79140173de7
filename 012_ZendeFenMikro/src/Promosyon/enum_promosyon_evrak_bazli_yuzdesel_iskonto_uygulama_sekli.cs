/*
 * Two members with implicit values: sartisaglayansatirlar 0 and butunevrak 1.
 */
namespace ZendeFen.Mikro.Promosyon
{
    public enum enum_promosyon_evrak_bazli_yuzdesel_iskonto_uygulama_sekli
    {
        sartisaglayansatirlar, 
        butunevrak
    }
}
