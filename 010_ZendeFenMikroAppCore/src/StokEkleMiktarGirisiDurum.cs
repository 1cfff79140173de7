using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Stok Ekleme'de miktar girişi kararları: miktar klavyesi açılsın mı ve onayda doğrudan sepete eklensin mi.
    /// Bayraklar uç tarafından bağlanan delegelerle okunur; bağlanmazsa ya da hata verirse "açık" sayılır.
    /// </summary>
    public static class StokEkleMiktarGirisiDurum
    {
        /// <summary>Miktar klavyesinin kapatılmasını işaretleyen bayrak adı.</summary>
        public const string KlavyeKapatmaBayragi = "stok_ekle_miktar_klavye_kapat";

        /// <summary>Onayda doğrudan sepete eklemenin kapatılmasını işaretleyen bayrak adı.</summary>
        public const string OnayEkleKapatmaBayragi = "stok_ekle_miktar_onay_ekle_kapat";

        /// <summary>Uç tarafından bağlanan okuma delegesi (bağlanmazsa/hata verirse "açık" sayılır).</summary>
        public static System.Func<bool> KlavyeKarariOku;

        /// <summary>Uç tarafından bağlanan okuma delegesi (bağlanmazsa/hata verirse "açık" sayılır).</summary>
        public static System.Func<bool> OnayEkleKarariOku;

        /// <summary>
        /// True when KlavyeKarariOku is unbound, throws, or returns true.
        /// </summary>
        public static bool KlavyeAcik => Oku(KlavyeKarariOku);

        /// <summary>
        /// True when OnayEkleKarariOku is unbound, throws, or returns true.
        /// </summary>
        public static bool OnayEkleAcik => Oku(OnayEkleKarariOku);

        /// <summary>Miktar kutusuna odaklanılsın mı — klavye bayrağı açıkken "StokEklemeMiktarFocus" parametresine (yoksa açık) bakılır.</summary>
        public static bool KlavyeAcilsin(Parametreler p) => KlavyeAcik && (p._GetParametre("StokEklemeMiktarFocus")?._GetBoolean ?? true);

        /// <summary>Onayda "Sepete Ekle" yoluna gidilsin mi — onay ekleme bayrağı ve parametresi birlikte açık olmalıdır.</summary>
        public static bool OnayindaEklensin(Parametreler p) => OnayEkleAcik && OnayParametresi(p);

        /// <summary>
        /// Raf transferinde onayda sepete eklensin mi — yalnızca parametreye bakılır.
        /// </summary>
        public static bool RafTransferOnayindaEklensin(Parametreler p) => OnayParametresi(p);

        /// <summary>Onayında sepete ekleme parametresi; parametre yoksa açık sayılır.</summary>
        private static bool OnayParametresi(Parametreler p) => p._GetParametre("StokEklemeMiktarOnayindaSepeteEkle")?._GetBoolean ?? true;

        /// <summary>Bu değer ve üstündeki miktar barkod büyüklüğünde sayılır.</summary>
        public const decimal BarkodBuyuklugu = 10000000;

        /// <summary>
        /// The limit is inclusive, so 10,000,000 itself already counts as barcode sized.
        /// </summary>
        public static bool BarkodBuyuklugunde(decimal miktar) => miktar >= BarkodBuyuklugu;

        private static bool Oku(System.Func<bool> karar)
        {
            // With no bound reader the decision is open; an exception also falls back to open.
            try { return karar == null || karar(); }
            catch (System.Exception) { return true; }
        }
    }
}
