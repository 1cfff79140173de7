namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter
{
    /// <summary>Joins condition results: all (Ve) or any (Veya). Saved criteria store the numbers, so members are only appended.</summary>
    public enum enum_Baglac
    {
        Ve = 0,
        Veya = 1,
    }
}
