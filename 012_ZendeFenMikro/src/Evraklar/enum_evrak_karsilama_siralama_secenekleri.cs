/*
 * Six members numbered 0 to 5, arranged as Artan and Azalan pairs for each key.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_evrak_karsilama_siralama_secenekleri
    {
        EklemeSirasiArtan,
        EklemeSirasiAzalan,
        KodaGoreArtan,
        KodaGoreAzalan,
        IsmeGoreArtan,
        IsmeGoreAzalan
    }
}
