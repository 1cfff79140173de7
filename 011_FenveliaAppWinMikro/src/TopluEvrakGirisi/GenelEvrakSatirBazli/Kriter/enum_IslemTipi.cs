namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter
{
    /// <summary>How a new value is combined with the field's current value. Saved criteria store the numbers, so members are only appended.</summary>
    public enum enum_IslemTipi
    {
        Degistir = 0,
        BasinaEkle = 1,
        SonunaEkle = 2,
        BasindanNkadarKarakterKirp = 3,
        BasindanBelirtilenKaraktereKadarKirp = 4,
        SonundanNkadarKarakterKirp = 5,
        SonundanBelirtilenKaraktereKadarKirp = 6,
        Topla = 7,
        Cikart = 8,
        Carp = 9,
        Bol = 10,
        GunEkle = 11,
        GunCikart = 12,
    }
}
