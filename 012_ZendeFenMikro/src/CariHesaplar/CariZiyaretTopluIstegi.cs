/*
 * Describes one day's visit query for one representative. SorguDizesi turns it into a query
 * string, and Coz rebuilds it from key lookups, normalizing on the way.
 */
using System.Globalization;

namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Temsilci + tarih için tek günlük toplu ziyaret sorgusu.
/// </summary>
public sealed class CariZiyaretTopluIstegi
{
    public string TemsilciKodu { get; set; } = "";

    /// <summary>Takvim günü (yerel); sorguda yalnız yıl-ay-gün kullanılır.</summary>
    public DateTime Tarih { get; set; }

    /// <summary>
    /// Returns a new copy with a null code replaced by "" and the time of day removed.
    /// </summary>
    public CariZiyaretTopluIstegi Normalize()
    {
        return new CariZiyaretTopluIstegi
        {
            TemsilciKodu = TemsilciKodu ?? "",
            Tarih = new DateTime(Tarih.Year, Tarih.Month, Tarih.Day)
        };
    }

    public string SorguDizesi()
    {
        // Escapes the code, so "A B" becomes temsilci=A%20B. The date uses the fixed yyyy-MM-dd
        // invariant format.
        return "temsilci=" + Uri.EscapeDataString(TemsilciKodu ?? "")
            + "&tarih=" + Tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// oku returns the raw value for a key. A missing or badly formatted date falls back to today.
    /// </summary>
    public static CariZiyaretTopluIstegi Coz(Func<string, string?> oku)
    {
        return new CariZiyaretTopluIstegi
        {
            TemsilciKodu = oku("temsilci") ?? "",
            Tarih = DateTime.TryParseExact(oku("tarih"), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt)
                ? dt
                : DateTime.Today
        }.Normalize();
    }
}
