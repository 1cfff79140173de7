/*
 * Derives parameter and menu names for production documents from the enum member name by fixed
 * prefixes, suffixes and underscore splitting. It also reverses the menu label back to a type and
 * reads typed parameter values with fallbacks. Every name depends on `ToString()` of the enum, so
 * renaming an enum member changes every parameter name built from it.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Üretim evrakı parametre adları.
    /// </summary>
    public static class UretimEvrakParametreleri
    {
        /// <summary>Evrak adının büyük harflerden önce alt çizgi eklenmiş hali.</summary>
        public static string AltCizgili(enum_GenelEvrakTipleri evraktipi)
        {
            // For a defined member `ToString()` gives its name, e.g. "UrunGirisFisi", which the
            // loop turns into "Urun_Giris_Fisi".
            string s = evraktipi.ToString();
            // The extra 8 characters only size the buffer up front; longer results still grow it.
            var sb = new System.Text.StringBuilder(s.Length + 8);
            for (int i = 0; i < s.Length; i++)
            {
                // The `i > 0` test keeps a leading capital from getting an underscore. Each
                // capital gets its own underscore, so a run like "ABc" becomes "A_Bc".
                if (i > 0 && char.IsUpper(s[i])) sb.Append('_');
                sb.Append(s[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Example for `UrunGirisFisi`: "EvrakSeri_UrunGirisFisi", "UrunGirisFisiKaynakDepoNo" and
        /// "UrunGirisFisiHedefDepoDegistirebilir"; these names use the plain name without
        /// underscores.
        /// </summary>
        public static string EvrakSeriAdi(enum_GenelEvrakTipleri evraktipi)        => "EvrakSeri_" + evraktipi.ToString();
        public static string KaynakDepoNoAdi(enum_GenelEvrakTipleri evraktipi)     => evraktipi.ToString() + "KaynakDepoNo";
        public static string KaynakDepoDegistirebilirAdi(enum_GenelEvrakTipleri evraktipi) => evraktipi.ToString() + "KaynakDepoDegistirebilir";
        public static string HedefDepoNoAdi(enum_GenelEvrakTipleri evraktipi)      => evraktipi.ToString() + "HedefDepoNo";
        public static string HedefDepoDegistirebilirAdi(enum_GenelEvrakTipleri evraktipi) => evraktipi.ToString() + "HedefDepoDegistirebilir";
        /// <summary>
        /// The menu and special-name keys use the underscored form, e.g.
        /// "Goster_AnaMenu_Urun_Giris_Fisi" and "Urun_Giris_Fisi_Ozel_Isim".
        /// </summary>
        public static string MenuGosterAdi(enum_GenelEvrakTipleri evraktipi)       => "Goster_AnaMenu_" + AltCizgili(evraktipi);
        public static string OzelIsimAdi(enum_GenelEvrakTipleri evraktipi)         => AltCizgili(evraktipi) + "_Ozel_Isim";

        /// <summary>
        /// Menü ETİKETİ = AltCizgili'nin küçük hali.
        /// </summary>
        public static string MenuEtiketi(enum_GenelEvrakTipleri evraktipi) => AltCizgili(evraktipi).ToLowerInvariant();

        /// <summary>
        /// Inverse of `MenuEtiketi` by linear search. The comparison is ordinal and case-sensitive,
        /// so the label must already be lowercase, e.g. "urun_giris_fisi".
        /// </summary>
        public static bool TryMenuEtiketinden(string etiket, out enum_GenelEvrakTipleri evraktipi)
        {
            // Assigned first so the out value is `Tanimsiz` on every false return, including null
            // or empty input.
            evraktipi = enum_GenelEvrakTipleri.Tanimsiz;
            if (string.IsNullOrEmpty(etiket)) return false;
            // Only values from `UretimeCikisFisi` up to 51 are tried, stepping by one, so a label
            // for any type outside that span returns false.
            for (enum_GenelEvrakTipleri e = enum_GenelEvrakTipleri.UretimeCikisFisi; (int)e <= 51; e++)
            {
                if (MenuEtiketi(e) == etiket)
                {
                    evraktipi = e;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each reader returns the fallback when `parametreler` is null or has no parameter under
        /// that name; otherwise it returns that parameter's own typed value, whatever it holds.
        /// </summary>
        public static string MetinOku(Parametreler? parametreler, string ad, string varsayilan = "")
        {
            if (parametreler == null) return varsayilan;
            var p = parametreler._GetParametre(ad);
            return p != null ? p._GetString : varsayilan;
        }

        public static bool BoolOku(Parametreler? parametreler, string ad, bool varsayilan = false)
        {
            if (parametreler == null) return varsayilan;
            var p = parametreler._GetParametre(ad);
            return p != null ? p._GetBoolean : varsayilan;
        }

        public static int SayiOku(Parametreler? parametreler, string ad, int varsayilan = 0)
        {
            if (parametreler == null) return varsayilan;
            var p = parametreler._GetParametre(ad);
            return p != null ? p._GetInt : varsayilan;
        }

        /// <summary>
        /// Menü sırası.
        /// </summary>
        public static readonly IReadOnlyList<enum_GenelEvrakTipleri> MenuSirasi = new[]
        {
            enum_GenelEvrakTipleri.UretimTalepFisi,
            enum_GenelEvrakTipleri.UretimeCikisFisi,
            enum_GenelEvrakTipleri.UrunGirisFisi,
            enum_GenelEvrakTipleri.UretimHareketFisi,
            enum_GenelEvrakTipleri.UretimdenIadeGirisFisi,
            enum_GenelEvrakTipleri.UretimeIadeCikisFisi,
            enum_GenelEvrakTipleri.FasonaCikisFisi,
            enum_GenelEvrakTipleri.FasondanGirisFisi,
            enum_GenelEvrakTipleri.FasonHareketFisi,
            enum_GenelEvrakTipleri.FasondanIadeGirisFisi,
            enum_GenelEvrakTipleri.FasonaIadeCikisFisi,
        };
    }
}
