using System.Linq;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>
/// Database names of the task module: the main database that holds the task tables, and the check
/// a name must pass before it is put into SQL text as a [name] prefix.
/// </summary>
public static class GorevDbCozumleyici
{
    /// <summary>
    /// Main Mikro database of a firm database: MikroDB_V16_FIRMA → MikroDB_V16, MikroDesktop_FIRMA →
    /// MikroDesktop. "" when the name has no known Mikro prefix.
    /// </summary>
    public static string AnaDbAdiCoz(string firmaDb)
    {
        int surum = MikroSurumu.DbAdindanCoz(firmaDb);
        if (surum == 0) return "";
        return surum == 17 ? "MikroDesktop" : "MikroDB_V" + surum;
    }

    /// <summary>
    /// True for a non-blank name of at most 128 characters made of letters, digits, '_' and '-';
    /// anything else (brackets, quotes, dots, spaces) is refused.
    /// </summary>
    public static bool GuvenliDbAdi(string? ad)
        => !string.IsNullOrEmpty(ad) && ad!.Length <= 128
           && ad.All(c => (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '_' || c == '-');
}
