using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>Costs of a set of stock codes, by the user's way of working the cost out.</summary>
public sealed class StokMaliyetIstegi
{
    public List<string> StokKodlari { get; set; } = new();
    public int HesaplamaSekli { get; set; }

    /// <summary>
    /// "kodlar" is the comma-separated code list, "hesaplamaSekli" the method; a missing value
    /// gives no codes or 0.
    /// </summary>
    public static StokMaliyetIstegi Coz(Func<string, string> oku) => new()
    {
        StokKodlari = StokKoduListesi.Coz(oku("kodlar")),
        HesaplamaSekli = StokKoduListesi.Sayi(oku, "hesaplamaSekli"),
    };
}

/// <summary>Position flags of a set of stock codes for one day of the week.</summary>
public sealed class StokPozisyonBayrakIstegi
{
    public List<string> StokKodlari { get; set; } = new();
    public int HaftaninGunu { get; set; }

    public static StokPozisyonBayrakIstegi Coz(Func<string, string> oku) => new()
    {
        StokKodlari = StokKoduListesi.Coz(oku("kodlar")),
        HaftaninGunu = StokKoduListesi.Sayi(oku, "haftaninGunu"),
    };
}

internal static class StokKoduListesi
{
    /// <summary>Blank entries are dropped and repeats kept once, in first-seen order.</summary>
    public static List<string> Coz(string ham)
        => string.IsNullOrEmpty(ham)
            ? new List<string>()
            : ham.Split(',').Select(k => k.Trim()).Where(k => k.Length > 0).Distinct(StringComparer.Ordinal).ToList();

    public static int Sayi(Func<string, string> oku, string ad)
        => int.TryParse(oku(ad), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;
}
