/*
 * Same six members and values as the karsilama sort enum, 0 to 5.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_evrak_sepet_siralama_secenekleri
    {
        EklemeSirasiArtan,
        EklemeSirasiAzalan,
        KodaGoreArtan,
        KodaGoreAzalan,
        IsmeGoreArtan,
        IsmeGoreAzalan
    }
}
