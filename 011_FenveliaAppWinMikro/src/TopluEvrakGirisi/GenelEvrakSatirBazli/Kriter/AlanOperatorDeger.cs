namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter
{
    /// <summary>One condition of a criterion: a line field, the comparison and the searched value (as text).</summary>
    public class AlanOperatorDeger
    {
        public enum_KriterAramaAlanlari aranacak_alan { get; set; }
        public enum_Operator kullanilan_operator { get; set; }
        public string aranacak_deger { get; set; } = "";
    }
}
