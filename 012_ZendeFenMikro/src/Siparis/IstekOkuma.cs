using System;
using System.Globalization;

namespace ZendeFen.Mikro.Siparis;

/// <summary>
/// Sorgu dizgesi değerlerinin okunması; <c>oku</c> adın ham değerini, yoksa null verir.
/// </summary>
public static class IstekOkuma
{
    /// <summary>Eksik, boş ya da sayı olmayan değer 0 olur.</summary>
    public static int Sayi(Func<string, string> oku, string ad)
        => int.TryParse(oku(ad), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;

    /// <summary>"yyyy-MM-dd" tarih; eksik ya da okunamayan değer <see cref="DateTime.MinValue"/> olur.</summary>
    public static DateTime Tarih(Func<string, string> oku, string ad)
        => DateTime.TryParseExact(oku(ad), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t) ? t : DateTime.MinValue;
}
