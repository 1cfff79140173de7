/*
 * Maps a Mikro database name to a version number in two ways. DbAdindanCoz matches
 * case-insensitive prefixes and returns 0 when none fits, while GetMikroVersiyon looks for
 * case-sensitive substrings anywhere in the name and falls back to 12.
 */
using System;

namespace ZendeFen.Mikro.Utility;
public static class MikroSurumu
{
    /// <param name="mikroDbAdi">
    /// Veritabanı adı (MikroDB_V15… gibi). Ad tanınan bir önekle başlamıyorsa 0 döner.
    /// </param>
    public static int DbAdindanCoz(string mikroDbAdi)
    {
        if (string.IsNullOrWhiteSpace(mikroDbAdi)) return 0;
        if (Basliyor(mikroDbAdi, "MikroDB_V12")) return 12;
        if (Basliyor(mikroDbAdi, "MikroDB_V14")) return 14;
        if (Basliyor(mikroDbAdi, "MikroDB_V15")) return 15;
        if (Basliyor(mikroDbAdi, "MikroDB_V16")) return 16;
        if (Basliyor(mikroDbAdi, "MikroDesktop")) return 17;
        return 0;
    }

    private static bool Basliyor(string metin, string onek) =>
        metin.StartsWith(onek, StringComparison.OrdinalIgnoreCase);
}

public struct MikroUtility
{
    /// <param name="MikroDBName">MIKRO DB ADI</param>
    public static int GetMikroVersiyon(string MikroDBName)
    {
        int MikroSurum = 12; // varsayılan değer
        // Checks run in order and each match overwrites the previous one, so the last marker found
        // wins, e.g. 17 whenever MikroDesktop appears; a null name throws.
        if (MikroDBName.Contains("MikroDB_V14"))
            MikroSurum = 14;
        if (MikroDBName.Contains("MikroDB_V15"))
            MikroSurum = 15;
        if (MikroDBName.Contains("MikroDB_V16"))
            MikroSurum = 16;
        if (MikroDBName.Contains("MikroDesktop")) // MikroDesktop ise 17 olacak
            MikroSurum = 17;
        return MikroSurum;
    }
}
