/*
 * Picks the Mikro main database for a company database name and decides whether a SQL query
 * touches only the currency and bank-code tables kept there. AdiCoz maps names by prefix, and
 * AnaDbGerekli checks every FROM/JOIN target against Tablolar.
 */
using System.Text.RegularExpressions;

namespace ZendeFen.Mikro;

/// DOVIZ_KURLARI, KUR_ISIMLERI ve YEREL_BANKA_KODLARI tabloları ana veritabanındadır.
/// Bu sınıf hangi veritabanına gidileceğini söyler.
public static partial class MikroAnaDb
{
    public static string AdiCoz(string firmaDb)
    {
        // Null becomes empty, so null or unmatched names fall to the MikroDB_V14 default; matching
        // ignores case, e.g. "mikrodb_v15_firma" gives MikroDB_V15.
        var s = (firmaDb ?? "").Trim();
        if (s.StartsWith("MikroDesktop", StringComparison.OrdinalIgnoreCase)) return "MikroDesktop";
        if (s.StartsWith("MikroDB_V16", StringComparison.OrdinalIgnoreCase)) return "MikroDB_V16";
        if (s.StartsWith("MikroDB_V15", StringComparison.OrdinalIgnoreCase)) return "MikroDB_V15";
        if (s.StartsWith("MikroDB_V12", StringComparison.OrdinalIgnoreCase)) return "MikroDB_V12";
        return "MikroDB_V14";
    }

    /// FROM/JOIN sonrasında yazılan hedef tabloların hepsi çıplak ve bu küme içindeyse true.
    /// Şema önekli / `[db].[dbo]` yazılanlar false döner.
    private static readonly Regex _tabloBelirteci = new Regex(@"\b(FROM|JOIN)\s+([\w\.\[\]]+)", RegexOptions.IgnoreCase);
    private static Regex TabloBelirteci() => _tabloBelirteci;

    public static bool AnaDbGerekli(string sorgu)
    {
        if (string.IsNullOrWhiteSpace(sorgu)) return false;
        // A FROM followed by "(" matches nothing, so subquery openers are skipped; "FROM
        // [KUR_ISIMLERI] JOIN DOVIZ_KURLARI" gives true, "FROM dbo.KUR_ISIMLERI" fails at the dot
        // check.
        var hits = TabloBelirteci().Matches(sorgu);
        if (hits.Count == 0) return false;
        foreach (Match m in hits)
        {
            var hedef = m.Groups[2].Value;
            if (hedef.Contains(".")) return false;
            if (!Tablolar.Contains(hedef.Trim('[',']'))) return false;
        }
        return true;
    }

    public static readonly ISet<string> Tablolar =
        new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "DOVIZ_KURLARI", "KUR_ISIMLERI", "YEREL_BANKA_KODLARI" };
}
