/*
 * Eight members numbered 0 to 7, Kod first.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_siralama_secenekleri
    {
        Kod,
        Isim,
        Tutar1,
        Tutar2,
        Tutar3,
        Miktar1,
        Miktar2,
        Miktar3
    }
}
