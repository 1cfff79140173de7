namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter
{
    /// <summary>Special actions of a criterion. Saved criteria store the numbers, so members are only appended.</summary>
    public enum enum_OzelIslem
    {
        SqldenVeriCekveBelirtilenAlanaYaz = 0,
        Miktar1Miktar2YerDegistir = 1,
        UyariMesajiVer = 2,
        SatiriAktarilmayacakOlarakIsaretle = 3,
        SatiriSil = 4,
    }
}
