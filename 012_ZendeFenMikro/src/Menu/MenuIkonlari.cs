/*
 * Picks the icon file for a menu entry: the icon named in its catalog entry when there is one,
 * otherwise a default by entry kind. The catalog is read into a label-to-icon map on the first Coz
 * call, and UzantisizAd strips the extension from any icon name.
 */
using System.Collections.Generic;

namespace ZendeFen.Mikro.Menu
{
    /// <summary>
    /// Menü girdilerinin ikonları: katalogdaki etiket → ikon adı haritası ve
    /// girdi türüne göre varsayılan ikonlar.
    /// </summary>
    public static class MenuIkonlari
    {
        public const string Evrak = "menu_alt_evrak.png";
        public const string Tahsilat = "menu_alt_tahsilat.png";
        public const string Rapor = "menu_alt_rapor.png";
        public const string Sayim = "menu_alt_sayim.png";
        public const string Sevk = "menu_alt_sevk.png";
        public const string Ziyaret = "menu_alt_ziyaret.png";
        public const string Kayit = "menu_alt_kayit.png";
        public const string Etiket = "menu_alt_etiket.png";
        public const string Aktarim = "menu_alt_aktarim.png";

        /// <summary>
        /// Built lazily and cached, so catalog changes after the first lookup are not seen. Entries
        /// with an empty IkonAdi are left out and fall back to the defaults; for a repeated label,
        /// the later entry overwrites the earlier one.
        /// </summary>
        static readonly System.Lazy<Dictionary<string, string>> _harita =
            new System.Lazy<Dictionary<string, string>>(() =>
            {
                var h = new Dictionary<string, string>(System.StringComparer.Ordinal);
                foreach (MenuOgesi o in MenuKatalogu.Ogeler)
                {
                    if (o.IkonAdi != "")
                        h[o.Etiket] = o.IkonAdi;
                }
                return h;
            });

        /// <summary>
        /// Etiketin katalogdaki ikon adını döndürür; bulunamazsa evrak girişi için
        /// <see cref="Evrak"/>, diğerleri için <see cref="Rapor"/> ikonunu döndürür.
        /// </summary>
        public static string Coz(string etiket, MenuOgeTuru tur)
        {
            // A null or empty label skips the map and goes straight to the default.
            if (etiket != null && etiket != "" && _harita.Value.TryGetValue(etiket, out string ad))
                return ad;
            // Every kind except EvrakGirisi falls back to Rapor.
            if (tur != MenuOgeTuru.EvrakGirisi) return MenuIkonlari.Rapor;
            return Evrak;
        }

        /// <summary>İkon adını uzantısız döndürür.</summary>
        public static string UzantisizAd(string ikonAdi)
        {
            if (ikonAdi == null || ikonAdi == "")
                return "";
            int nokta = ikonAdi.LastIndexOf('.');
            // A name with no dot, or with its only dot at index 0, is returned unchanged: ".png"
            // stays ".png", while "menu_alt_evrak.png" becomes "menu_alt_evrak".
            if (nokta <= 0)
                return ikonAdi;
            return ikonAdi.Substring(0, nokta);
        }

        /// <summary>
        /// Tüm menü ikonlarının dosya adları.
        /// </summary>
        public static System.Collections.Generic.IReadOnlyList<string> Tumu { get; } =
            new[] { "menu_alt_evrak.png", "menu_alt_tahsilat.png", "menu_alt_rapor.png", "menu_alt_sayim.png", "menu_alt_sevk.png", "menu_alt_ziyaret.png", "menu_alt_kayit.png", "menu_alt_etiket.png", "menu_alt_aktarim.png" };
    }
}
