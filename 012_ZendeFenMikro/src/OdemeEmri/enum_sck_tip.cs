/*
 * Ten members with implicit values, MusteriCeki 0 through KendiKrediKartimiz 9, so MusteriCeki is
 * the default.
 */
namespace ZendeFen.Mikro.OdemeEmri
{
    public enum enum_sck_tip
    {
        MusteriCeki,
        MusteriSenedi,
        KendiCekimiz,
        KendiSenedimiz,
        MusteriHavaleSozu,
        MusteriOdemeSozu,
        MusteriKrediKarti,
        KendiHavaleEmrimiz,
        KendiOdemeEmrimiz,
        KendiKrediKartimiz
    }
}
