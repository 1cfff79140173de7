/*
 * Gosterme is 0, then four groups of four take 1 to 16. Each group runs Brut, Iskonto, Net and
 * NetKdvDahil, for Siparis, TeslimEdilen, Bekleyen and Vazgecilen in turn.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_siparis_tutar_secenekleri
    {
        Gosterme,
        SiparisBrutTutari,
        SiparisIskontoTutari,
        SiparisNetTutar,
        SiparisNetTutarKdvDahil,
        TeslimEdilenBrutTutari,
        TeslimEdilenIskontoTutari,
        TeslimEdilenNetTutar,
        TeslimEdilenNetTutarKdvDahil,
        BekleyenBrutTutari,
        BekleyenIskontoTutari,
        BekleyenNetTutar,
        BekleyenNetTutarKdvDahil,
        VazgecilenBrutTutari,
        VazgecilenIskontoTutari,
        VazgecilenNetTutar,
        VazgecilenNetTutarKdvDahil
    }
}
