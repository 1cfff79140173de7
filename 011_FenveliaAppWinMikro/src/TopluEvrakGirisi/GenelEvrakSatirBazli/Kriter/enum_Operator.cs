namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter
{
    /// <summary>Comparison of a line field with the searched value. Saved criteria store the numbers, so members are only appended.</summary>
    public enum enum_Operator
    {
        Esit = 0,
        EsitDegil = 1,
        Buyuk = 2,
        BuyukEsit = 3,
        Kucuk = 4,
        KucukEsit = 5,
        Icerir = 6,
        Icermez = 7,
        IleBaslar = 8,
        IleBiter = 9,
    }
}
