/*
 * Resolves user-supplied name segments inside a root directory, returning the full path or null.
 * Coz rejects any segment that DuzAd does not accept as a single plain name, then normalizes the
 * combined path and keeps it only if it starts with the root plus a separator, compared ignoring
 * case.
 */
using System;
using System.IO;
using System.Linq;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Kullanici saglayicli yol parcalarini bir kok dizinin icinde cozumler; "../" ile kacisa izin vermez.
/// </summary>
public static class GuvenliDosyaYolu
{
    public static string? Coz(string kok, params string[] parcalar)
    {
        if (string.IsNullOrWhiteSpace(kok) || parcalar == null || parcalar.Length == 0)
        {
            return null;
        }
        foreach (var p in parcalar)
        {
            if (!DuzAd(p))
            {
                return null;
            }
        }
        var kokTam = Path.GetFullPath(kok);
        var tam = Path.GetFullPath(Path.Combine(new[] { kokTam }.Concat(parcalar).ToArray()));
        // The trailing separator stops a sibling such as "/data2" from passing as inside root
        // "/data".
        var onEk = kokTam.EndsWith(Path.DirectorySeparatorChar.ToString()) ? kokTam : kokTam + Path.DirectorySeparatorChar;
        return tam.StartsWith(onEk, StringComparison.OrdinalIgnoreCase) ? tam : null;
    }

    public static bool DuzAd(string? ad)
    {
        if (string.IsNullOrWhiteSpace(ad) || ad == "." || ad == "..")
        {
            return false;
        }
        if (ad.IndexOf('\\') >= 0 || ad.IndexOf('/') >= 0 || ad.IndexOf(':') >= 0)
        {
            return false;
        }
        return ad.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && !ad.Any(char.IsControl)
            && !Path.IsPathRooted(ad);
    }
}
