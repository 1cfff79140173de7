/*
 * Loads raster logos for ESC/POS printing from resources embedded in the assembly or from a Base64
 * string. It returns null instead of throwing on any read or parse failure. Both paths pass the
 * raw bytes to EscPosRasterGorsel.BinVerisinden. GibLogoGetir builds resource names from the
 * prefix and a width, then reads them through KaynaktanOku.
 */
using System;
using System.IO;
namespace ZendeFen.Mikro.Yazdirma.EscPos;

/// <summary>
/// e-Belge basımları için gömülü raster logo kaynaklarını okur.
/// </summary>
public static class EBelgeLogoDeposu
{
    private const string KaynakOnEki = "ZendeFen.Mikro.Yazdirma.EscPos.Logolar.";

    /// <summary>Hedef raster genişliğine (dot) sığan en geniş gömülü logoyu bulur (832, 576, 512, 384). Bulunamazsa null.</summary>
    public static EscPosRasterGorsel? GibLogoGetir(int hedefGenislikDot)
    {
        // Candidates are tried widest first. For a 600-dot target, 832 is skipped and 576 is
        // tried; if that resource is missing or unreadable, 512 and then 384 follow.
        foreach (var aday in new[] { 832, 576, 512, 384 })
        {
            if (aday > hedefGenislikDot)
                continue;

            var gorsel = KaynaktanOku($"{KaynakOnEki}gib_{aday}.bin");
            if (gorsel != null)
                return gorsel;
        }

        return null;
    }

    /// <summary>Base64 raster verisini okur. Okunamazsa veya hedef genişlikten büyükse null.</summary>
    public static EscPosRasterGorsel? Base64tenOku(string? base64, int hedefGenislikDot)
    {
        if (string.IsNullOrWhiteSpace(base64))
            return null;

        try
        {
            var gorsel = EscPosRasterGorsel.BinVerisinden(Convert.FromBase64String(base64.Trim()));
            // The width is checked only after parsing, so an image wider than the target is
            // rejected, not scaled.
            return gorsel.GenislikDot <= hedefGenislikDot ? gorsel : null;
        }
        catch
        {
            return null;
        }
    }

    private static EscPosRasterGorsel? KaynaktanOku(string kaynakAdi)
    {
        try
        {
            using var akis = typeof(EBelgeLogoDeposu).Assembly.GetManifestResourceStream(kaynakAdi);
            // A resource name not present in the assembly yields a null stream, which is treated
            // like a failed read.
            if (akis is null)
                return null;

            using var bellek = new MemoryStream();
            akis.CopyTo(bellek);
            return EscPosRasterGorsel.BinVerisinden(bellek.ToArray());
        }
        catch
        {
            return null;
        }
    }
}
