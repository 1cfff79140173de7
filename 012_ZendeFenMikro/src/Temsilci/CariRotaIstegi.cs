/*
 * Carries a route query (representative code, date, ordering and an open-orders flag) to and from
 * a query string. SorguDizesi writes it using the invariant culture. Coz reads it back through a
 * caller-supplied key lookup and falls back to defaults for missing values.
 */
using System;

namespace ZendeFen.Mikro.Temsilci;

public sealed class CariRotaIstegi
{
    public string TemsilciKodu { get; set; } = "";
    public DateTime Tarih { get; set; }
    public int Siralama { get; set; }
    public bool SadeceAcikSiparisiOlanlar { get; set; }

    /// <summary>Sorgu dizesi:
    /// ?temsilciKodu=X &amp;tarih=yyyy-MM-dd &amp;siralama=0|1 &amp;acikSiparis=1</summary>
    public string SorguDizesi() =>
        $"temsilciKodu={Uri.EscapeDataString(TemsilciKodu ?? "")}" +
        $"&tarih={Tarih.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)}" +
        $"&siralama={Siralama.ToString(System.Globalization.CultureInfo.InvariantCulture)}" +
        $"&acikSiparis={(SadeceAcikSiparisiOlanlar ? "1" : "0")}";

    /// <summary>
    /// A missing or unparseable tarih becomes DateTime.Today, and a bad siralama becomes 0.
    /// acikSiparis is true only for exactly "1", so "true" reads as false. A null temsilciKodu from
    /// oku becomes "".
    /// </summary>
    public static CariRotaIstegi Coz(Func<string, string> oku) => new()
    {
        TemsilciKodu = oku("temsilciKodu") ?? "",
        Tarih = DateTime.TryParseExact(
                    oku("tarih"), "yyyy-MM-dd",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None, out var t) ? t : DateTime.Today,
        Siralama = int.TryParse(oku("siralama"),
                    System.Globalization.NumberStyles.Integer,
                    System.Globalization.CultureInfo.InvariantCulture, out var s) ? s : 0,
        SadeceAcikSiparisiOlanlar = oku("acikSiparis") == "1",
    };
}
