/*
 * Four members with explicit values 0 to 3, starting with BrutToplamdanYuzde.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_IskontoMasrafUygulamaSekli
    {
        BrutToplamdanYuzde=0,
        AraToplamdanYuzde=1,
        BirimTutar=2,
        ToplamTutar=3
    }
}
