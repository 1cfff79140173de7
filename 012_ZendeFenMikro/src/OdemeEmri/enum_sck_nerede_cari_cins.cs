/*
 * Thirteen members with implicit values, Carimiz at 0 through DonemselHizmetimiz at 12, so Carimiz
 * is the default.
 */
namespace ZendeFen.Mikro.OdemeEmri
{
    public enum enum_sck_nerede_cari_cins
    {
        Carimiz,
        CariPersonelimiz,
        Bankamiz,
        Hizmetimiz,
        Kasamiz,
        Giderimiz,
        MuhasebeHesabimiz,
        Personelimiz,
        Demirbasimiz,
        IthalatDosyamiz,
        FinansalSozlesmemiz,
        KrediSozlesmemiz,
        DonemselHizmetimiz
    }
}
