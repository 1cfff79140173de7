/*
 * Decides whether a general parameter name may be written from the admin side. Blank names, a
 * fixed set of exact names and any name starting with a listed prefix are rejected, all compared
 * ignoring case. IlkYasakAd runs the same test over a list and reports the first rejected name.
 */
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.ParametreTanimlari;

public static class YonetimGenelYazmaYasagi
{
    private static readonly HashSet<string> TamAdlar = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "Sifre",
        "HakDegistirebilmeKasaKodu",
        "TahsilatKasaYetkiDenetimiYap"
    };

    private static readonly string[] OnEkler =
    {
        "TahsilatSecilebilir",
        "DefaultNakitKasaKodu",
        "DefaultSenetKasaKodu",
        "DefaultKrediKartiKasaKodu",
        "DefaultMusteriCekiKasaKodu",
        "DefaultMusteriOdemeSozuKasaKodu",
        "DefaultMusteriHavaleSozuKasaKodu",
        "YZTool_"
    };

    public static bool YazilabilirMi(string parametreAdi)
    {
        // Names are trimmed first, so " Sifre " is rejected just like "Sifre".
        var ad = (parametreAdi ?? "").Trim();
        if (ad == "")
        {
            return false;
        }

        if (TamAdlar.Contains(ad))
        {
            return false;
        }

        foreach (var pre in OnEkler)
        {
            if (ad.StartsWith(pre, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
        }

        return true;
    }

    public static string IlkYasakAd(IEnumerable<string> adlar)
    {
        if (adlar == null)
        {
            return null;
        }

        foreach (var a in adlar)
        {
            if (!YazilabilirMi(a))
            {
                // A null entry fails YazilabilirMi and comes back as an empty string; a null
                // result means every name passed or the list itself was null.
                return (a ?? "").Trim();
            }
        }

        return null;
    }
}
