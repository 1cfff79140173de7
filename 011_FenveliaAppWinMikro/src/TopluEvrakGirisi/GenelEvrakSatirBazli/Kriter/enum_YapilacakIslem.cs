namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter
{
    /// <summary>What a criterion action does: change a field or run a special action. Saved criteria store the numbers, so members are only appended.</summary>
    public enum enum_YapilacakIslem
    {
        VeriDegistir = 0,
        OzelIslem = 1,
    }
}
