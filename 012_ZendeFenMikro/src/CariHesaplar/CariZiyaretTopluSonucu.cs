/*
 * Holds the customer and address pairs of a visit query. Kume turns them into a set of text keys
 * for quick membership checks.
 */
using System.Globalization;

namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Toplu ziyaret sorgusunda sonuç: cari / adres no çiftleri.
/// </summary>
public sealed class CariZiyaretTopluSonucu
{
    public List<CariZiyaretSatiri> Ziyaretler { get; set; } = new();

    public HashSet<string> Kume()
    {
        HashSet<string> sonuc = new(StringComparer.Ordinal);
        // A null list yields an empty set, and duplicate pairs collapse into one key.
        foreach (CariZiyaretSatiri satir in Ziyaretler ?? new List<CariZiyaretSatiri>())
        {
            sonuc.Add(Anahtar(satir.CariKodu, satir.AdresNo));
        }

        return sonuc;
    }

    /// <summary>
    /// ("C01", 2) gives "C01|2". The set compares keys ordinally, so letter case matters.
    /// </summary>
    public static string Anahtar(string cariKodu, int adresNo)
    {
        return cariKodu + "|" + adresNo.ToString(CultureInfo.InvariantCulture);
    }
}
