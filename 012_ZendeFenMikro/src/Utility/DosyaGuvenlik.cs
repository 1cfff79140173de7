using System;
using System.IO;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Yönetim uçlarının dosya işlemleri için: göreli yolu bir kök klasörün içinde çözer ve gizli
/// tutulacak (parola/anahtar taşıyan) dosyaları tanır.
/// </summary>
public static class DosyaGuvenlik
{
    private static readonly string[] SirDosyalar = { "sqlbaglantibilgileri.xml", "mssqlsenkronizasyonbilgileri.xml" };
    private static readonly string[] SirUzantilar = { ".pfx", ".p12", ".key", ".pem" };

    /// <summary>
    /// Göreli yolu kökün altında tam yola çevirir; boş yol kökün kendisidir. Köklü yol, sürücü
    /// adı ya da kökün dışına çıkan sonuç için null döner.
    /// </summary>
    public static string? GuvenliYolCoz(string kok, string? gorelYol)
    {
        if (string.IsNullOrWhiteSpace(kok)) return null;
        string yol = (gorelYol ?? "").Replace('\\', '/');
        if (yol.IndexOf(':') >= 0 || yol.IndexOf('\0') >= 0) return null;
        yol = yol.TrimStart('/');
        try
        {
            string kokTam = Path.GetFullPath(kok).TrimEnd(Path.DirectorySeparatorChar);
            string tam = Path.GetFullPath(Path.Combine(kokTam, yol.Replace('/', Path.DirectorySeparatorChar)))
                .TrimEnd(Path.DirectorySeparatorChar);
            if (string.Equals(tam, kokTam, StringComparison.OrdinalIgnoreCase)) return tam;
            return tam.StartsWith(kokTam + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase) ? tam : null;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>Dosya (ad ya da yol) gizli mi: bağlantı/senkron ayar dosyaları ve sertifika/anahtar dosyaları.</summary>
    public static bool SirMi(string? dosya)
    {
        if (string.IsNullOrEmpty(dosya)) return false;
        string ad = Path.GetFileName(dosya.Replace('\\', '/').TrimEnd('/').Split('/')[^1]);
        foreach (string s in SirDosyalar)
            if (string.Equals(ad, s, StringComparison.OrdinalIgnoreCase)) return true;
        string uzanti = Path.GetExtension(ad);
        foreach (string u in SirUzantilar)
            if (string.Equals(uzanti, u, StringComparison.OrdinalIgnoreCase)) return true;
        return false;
    }
}
