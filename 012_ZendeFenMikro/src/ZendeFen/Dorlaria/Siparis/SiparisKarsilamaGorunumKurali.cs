/*
 * Reads display parameters into a text-format object that decides how a customer or stock item
 * appears on the order fulfillment screen, then turns a code and name into the shown string. The
 * two factories differ only in their parameter names.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Dorlaria.Siparis;

/// <summary>
/// Sipariş karşılamada cari / stok metninin nasıl gösterileceği.
/// Veri okumaz; yalnız parametrelerden kurulan görünüm ayarlarını taşır.
/// </summary>
public sealed class KarsilamaMetinGorunumu
{
    public bool GosterKod { get; set; }
    public bool GosterAd { get; set; }

    public int ColorRed { get; set; }
    public int ColorGreen { get; set; }
    public int ColorBlue { get; set; }

    public int Size { get; set; }

    /// <summary>Uzunluk = 0 ise kırpılmaz.</summary>
    public int Uzunluk { get; set; }

    public bool Gorunur => GosterKod || GosterAd;

    public string Metin(string kod, string ad)
    {
        // Example: with kod "C01" and ad "ABC" and both flags on, this gives "(C01) ABC". With
        // only the code flag on, it gives "(C01) " with a trailing space.
        string s = (GosterKod ? $"({kod}) " : "") + (GosterAd ? ad : "");
        // Example: with Uzunluk 5, "(C01) ABC" is cut to "(C01)".
        if (Uzunluk != 0 && s.Length > Uzunluk) s = s[..Uzunluk];
        return s;
    }
}

public static class SiparisKarsilamaGorunumKurali
{
    /// <summary>Cari metninin görünümü.</summary>
    public static KarsilamaMetinGorunumu Cari(Parametreler p) => new()
    {
        GosterKod = Bayrak(p, "SiparisKarsilamaCariGosterKod"),
        GosterAd = Bayrak(p, "SiparisKarsilamaCariGosterUnvan"),
        ColorRed = Sayi(p, "SiparisKarsilamaCariColorRed"),
        ColorGreen = Sayi(p, "SiparisKarsilamaCariColorGreen"),
        ColorBlue = Sayi(p, "SiparisKarsilamaCariColorBlue"),
        Size = Sayi(p, "SiparisKarsilamaCariSize"),
        Uzunluk = Sayi(p, "SiparisKarsilamaCariUzunluk"),
    };

    /// <summary>Stok metninin görünümü.</summary>
    public static KarsilamaMetinGorunumu Stok(Parametreler p) => new()
    {
        GosterKod = Bayrak(p, "SiparisKarsilamaStokGosterKod"),
        GosterAd = Bayrak(p, "SiparisKarsilamaStokGosterIsim"),
        ColorRed = Sayi(p, "SiparisKarsilamaStokColorRed"),
        ColorGreen = Sayi(p, "SiparisKarsilamaStokColorGreen"),
        ColorBlue = Sayi(p, "SiparisKarsilamaStokColorBlue"),
        Size = Sayi(p, "SiparisKarsilamaStokSize"),
        Uzunluk = Sayi(p, "SiparisKarsilamaStokUzunluk"),
    };

    /// <summary>
    /// A null p or an absent parameter gives false, so that part stays hidden.
    /// </summary>
    private static bool Bayrak(Parametreler p, string ad) => p?._GetParametre(ad)?._GetBoolean == true;

    /// <summary>
    /// A missing value gives 0, so colors are 0 and the text is not truncated.
    /// </summary>
    private static int Sayi(Parametreler p, string ad) => p?._GetParametre(ad)?._GetInt ?? 0;
}
