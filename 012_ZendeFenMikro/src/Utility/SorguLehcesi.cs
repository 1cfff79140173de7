using System.Text.RegularExpressions;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Kanonik (cihaz veritabanıyla ortak) sorgu metnini SQL Server lehçesine çevirir. T-SQL'in
/// kabul etmediği tek kalıp "CROSS JOIN tablo [AS takma] ON ..." biçimidir; INNER JOIN olur.
/// Geri kalan metin aynen kalır, böylece bir parçanın çevirisi bütünün çevirisinde aranabilir.
/// </summary>
public static class SorguLehcesi
{
    private static readonly Regex CaprazBirlesimOn = new Regex(
        @"\bCROSS\s+JOIN(\s+[\w\.\[\]#]+(?:\s+AS\s+\w+|\s+(?!ON\b)\w+)?\s+)ON\b",
        RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

    public static string MssqlCevir(this string sorgu)
    {
        if (string.IsNullOrEmpty(sorgu)) return sorgu ?? "";
        return CaprazBirlesimOn.Replace(sorgu, "INNER JOIN$1ON");
    }
}
