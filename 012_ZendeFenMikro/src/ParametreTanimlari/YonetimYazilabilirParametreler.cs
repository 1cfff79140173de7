/*
 * Builds, once and lazily, the set of user display settings that may be written. The set holds
 * every menu visibility flag found in a sample mobile user's parameters, plus a few fixed extras
 * that the sample actually contains. Liste and TryGet read that map. DegerGecerli checks a
 * proposed string against a field's type and length cap, and that check also covers the text
 * fields of the group catalog.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.ParametreTanimlari;

public static class YonetimYazilabilirParametreler
{
    public const string GrupGorunum = "Görünüm ve Kişiselleştirme";

    private const string GosterOnEk = "Goster_AnaMenu_";
    private const int MetinMaxUzunluk = 200;

    /// <summary>
    /// Extra names are added only when the sample user defines them; the text ones get a
    /// 200-character cap.
    /// </summary>
    private static readonly (string Ad, string Gorunen, YonetimYazTip Tip)[] EkUyeler =
    {
        ("AnimasyonOynat", "Animasyonları oynat", YonetimYazTip.Bool),
        ("Gune_Baslama_Mesaji", "Güne başlama mesajı", YonetimYazTip.Metin),
        ("Gunu_Bitirme_Mesaji", "Günü bitirme mesajı", YonetimYazTip.Metin)
    };

    private static volatile IReadOnlyDictionary<string, YonetimYazilabilirParametre> _harita;
    private static readonly object _kilit = new object();

    /// <summary>
    /// Same double-checked locking as the group catalog; the map is published only once it is
    /// complete.
    /// </summary>
    private static IReadOnlyDictionary<string, YonetimYazilabilirParametre> Harita()
    {
        var h = _harita;
        if (h != null)
        {
            return h;
        }

        lock (_kilit)
        {
            if (_harita != null)
            {
                return _harita;
            }

            var ornek = ParametrelerDefault.MobilKullanici("");
            var dic = new Dictionary<string, YonetimYazilabilirParametre>(StringComparer.Ordinal);

            foreach (var p in ornek.ParametreListesi)
            {
                var ad = p.ParametreAdi;
                // Only names with the exact, case-sensitive Goster_AnaMenu_ prefix become boolean
                // menu fields.
                if (string.IsNullOrEmpty(ad) || !ad.StartsWith(GosterOnEk, StringComparison.Ordinal))
                {
                    continue;
                }

                if (!dic.ContainsKey(ad))
                {
                    dic[ad] = new YonetimYazilabilirParametre(ad, GorunenAdTuret(ad), GrupGorunum, YonetimYazTip.Bool, 0);
                }
            }

            foreach (var (ad, gorunen, tip) in EkUyeler)
            {
                if (ornek._GetParametre(ad) == null)
                {
                    continue;
                }

                if (!dic.ContainsKey(ad))
                {
                    dic[ad] = new YonetimYazilabilirParametre(ad, gorunen, GrupGorunum, tip,
                        tip == YonetimYazTip.Metin ? MetinMaxUzunluk : 0);
                }
            }

            _harita = dic;
            return dic;
        }
    }

    /// <summary>
    /// Strips the prefix and turns underscores into spaces: "Goster_AnaMenu_Stok_Listesi" becomes
    /// "Menü: Stok Listesi".
    /// </summary>
    private static string GorunenAdTuret(string ad)
    {
        return "Menü: " + ad.Substring(GosterOnEk.Length).Replace('_', ' ').Trim();
    }

    public static IReadOnlyList<YonetimYazilabilirParametre> Liste()
    {
        return Harita().Values.OrderBy(p => p.GorunenAd, StringComparer.Ordinal).ToList();
    }

    public static bool TryGet(string ad, out YonetimYazilabilirParametre parametre)
    {
        if (ad == null)
        {
            parametre = null;
            return false;
        }

        return Harita().TryGetValue(ad, out parametre);
    }

    /// <summary>
    /// Bool accepts exactly "0" or "1". Metin accepts up to MaxUzunluk characters, or 200 when the
    /// cap is 0, so a catalog field capped at 100000 takes far longer text. Null input and any
    /// other type are rejected.
    /// </summary>
    public static bool DegerGecerli(YonetimYazilabilirParametre parametre, string deger)
    {
        if (parametre == null || deger == null)
        {
            return false;
        }

        switch (parametre.Tip)
        {
            case YonetimYazTip.Bool:
                return deger == "0" || deger == "1";
            case YonetimYazTip.Metin:
                return deger.Length <= (parametre.MaxUzunluk > 0 ? parametre.MaxUzunluk : MetinMaxUzunluk);
            default:
                return false;
        }
    }
}
