namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Kriter
{
    /// <summary>
    /// One action of a criterion: either change a field (the new value comes from deger_tipi/ozel_deger and is combined
    /// with the current value by islem_tipi) or run a special action with up to ten parameters. When ek_kontrol_yap is set
    /// the action runs only on lines that also meet aranacak_alan / kullanilan_operator / aranacak_deger.
    /// </summary>
    public class AlanIslemTipiDeger
    {
        public enum_YapilacakIslem yapilacak_islem { get; set; }
        public enum_KriterDegistirmeAlanlari degistirilecek_alan { get; set; }
        public enum_IslemTipi islem_tipi { get; set; }
        public enum_DegerTipi deger_tipi { get; set; }
        public string ozel_deger { get; set; } = "";
        public bool ek_kontrol_yap { get; set; }
        public enum_KriterAramaAlanlari aranacak_alan { get; set; }
        public enum_Operator kullanilan_operator { get; set; }
        public string aranacak_deger { get; set; } = "";
        public enum_OzelIslem ozel_islem_tipi { get; set; }
        public enum_DegerTipi ozel_islem_parametre1_deger_tipi { get; set; }
        public string ozel_islem_parametre1_ozel_deger { get; set; } = "";
        public enum_DegerTipi ozel_islem_parametre2_deger_tipi { get; set; }
        public string ozel_islem_parametre2_ozel_deger { get; set; } = "";
        public enum_DegerTipi ozel_islem_parametre3_deger_tipi { get; set; }
        public string ozel_islem_parametre3_ozel_deger { get; set; } = "";
        public enum_DegerTipi ozel_islem_parametre4_deger_tipi { get; set; }
        public string ozel_islem_parametre4_ozel_deger { get; set; } = "";
        public enum_DegerTipi ozel_islem_parametre5_deger_tipi { get; set; }
        public string ozel_islem_parametre5_ozel_deger { get; set; } = "";
        public enum_DegerTipi ozel_islem_parametre6_deger_tipi { get; set; }
        public string ozel_islem_parametre6_ozel_deger { get; set; } = "";
        public enum_DegerTipi ozel_islem_parametre7_deger_tipi { get; set; }
        public string ozel_islem_parametre7_ozel_deger { get; set; } = "";
        public enum_DegerTipi ozel_islem_parametre8_deger_tipi { get; set; }
        public string ozel_islem_parametre8_ozel_deger { get; set; } = "";
        public enum_DegerTipi ozel_islem_parametre9_deger_tipi { get; set; }
        public string ozel_islem_parametre9_ozel_deger { get; set; } = "";
        public enum_DegerTipi ozel_islem_parametre10_deger_tipi { get; set; }
        public string ozel_islem_parametre10_ozel_deger { get; set; } = "";
    }
}
