namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Aday cari (cms_aday_carikartlari) hizli tanimlama requesti.
    /// </summary>
    public class AdayCariOlusturRequest
    {
        /// <summary>Cari unvani</summary>
        public string unvan1 { get; set; } = "";
        /// <summary>Unvan2 (opsiyonel)</summary>
        public string unvan2 { get; set; } = "";
        /// <summary>Mukerrer ad kontrolunu atlar</summary>
        public bool mukerrer_yoksay { get; set; }
        /// <summary>Aday cari kodu (opsiyonel)</summary>
        public string adaycr_kod { get; set; } = "";
        /// <summary>Yetkili ismi (opsiyonel)</summary>
        public string yetkili_isim { get; set; } = "";
        /// <summary>Cep telefonu (opsiyonel)</summary>
        public string cep_tel { get; set; } = "";
        /// <summary>Email (opsiyonel)</summary>
        public string email { get; set; } = "";
        /// <summary>Il (opsiyonel)</summary>
        public string il { get; set; } = "";
        /// <summary>Ilce (opsiyonel)</summary>
        public string ilce { get; set; } = "";
    }
}
