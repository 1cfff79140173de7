/*
 * Eleven members with implicit values, Portfoyde 0 through Odendi 10.
 */
namespace ZendeFen.Mikro.OdemeEmri
{
    public enum enum_sck_sonpoz
    {
        Portfoyde,
        Ciro,
        Tahsilde,
        Teminatta,
        IadeEdilen,
        Diger3,
        OdenmediPortfoyde,
        OdenmediIade,
        Icrada,
        KismenOdendi,
        Odendi
    }
}
