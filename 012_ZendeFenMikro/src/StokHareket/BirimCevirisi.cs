using System;

namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// Hareket satırlarının taşıdığı birim katsayılarıyla miktar çevirisi. Katsayı pozitifse
/// "1 ana birim = katsayı birim", negatifse "1 birim = |katsayı| ana birim"; 0 katsayı 1 sayılır.
/// </summary>
internal static class BirimCevirisi
{
    public static double Katsayi(int birim, double k1, double k2, double k3, double k4)
    {
        double k = birim switch { 2 => k2, 3 => k3, 4 => k4, _ => 1 };
        return k == 0 ? 1 : k;
    }

    public static double AnaBirimden(double miktar, double katsayi)
        => katsayi > 0 ? miktar * katsayi : miktar / Math.Abs(katsayi);

    public static string Ad(int birim, string a1, string a2, string a3, string a4)
        => birim switch { 2 => a2, 3 => a3, 4 => a4, _ => a1 } ?? "";
}
