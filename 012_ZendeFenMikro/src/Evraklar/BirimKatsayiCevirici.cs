using System;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Stok kartı birim katsayılarıyla çeviri. Pozitif katsayı "1 ana birim = katsayı birim",
/// negatif katsayı "1 birim = |katsayı| ana birim" demektir; miktarlar ana birimde tutulur.
/// </summary>
public static class BirimKatsayiCevirici
{
    /// <summary>Birimin kart katsayısı; 1. birim (ve tanımsız birim) için 1.</summary>
    public static double Katsayi(Stok stok, int birim)
    {
        if (stok == null) return 1;
        return birim switch
        {
            2 => stok.sto_birim2_katsayi,
            3 => stok.sto_birim3_katsayi,
            4 => stok.sto_birim4_katsayi,
            _ => 1,
        };
    }

    /// <summary>Kartta girilmemiş (0) katsayı 1 sayılır.</summary>
    public static double GuvenliKatsayi(double katsayi) => katsayi == 0 ? 1 : katsayi;

    /// <summary>Birimdeki miktarın ana birim karşılığı: 3 koli, katsayı -12 ise 36.</summary>
    public static double AnaBirime(double miktar, double katsayi)
    {
        katsayi = GuvenliKatsayi(katsayi);
        return katsayi > 0 ? miktar / katsayi : miktar * Math.Abs(katsayi);
    }

    public static string BirimAdi(Stok stok, int birim)
    {
        if (stok == null) return "";
        return (birim switch
        {
            2 => stok.sto_birim2_ad,
            3 => stok.sto_birim3_ad,
            4 => stok.sto_birim4_ad,
            _ => stok.sto_birim1_ad,
        }) ?? "";
    }
}
