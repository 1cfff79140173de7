/*
 * Twelve members with implicit values, from Yok at 0 to MuhurPaletleri at 11, so Yok is the type's
 * default.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_SepetHedefListe
    {
        Yok,
        StokHareketleri,
        Siparisler,
        DepolarArasiSiparisler,
        TahsilatHareketleri,
        GenelCariHesapHareketleri,
        HizmetHareketleri,
        SayimSonuclari,
        EtiketBas,
        SatinalmaTalepleri,
        IadeTalepleri,
        MuhurPaletleri
    }
}
