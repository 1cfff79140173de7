using System.Globalization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Teklif karşılaştırma kuralları: yarışan satırlar ana döviz net birim fiyatıyla karşılaştırılır.
/// </summary>
public static class AlinanTeklifKarsilastirmaKurali
{
    /// <summary>
    /// Prices are rounded to 6 decimals before comparing, so tiny floating-point differences do not
    /// split a tie.
    /// </summary>
    public const int FiyatHassasiyeti = 6;

    /// <summary>
    /// The key joins movement type and code, e.g. type 0 and code "X1" give "0|X1"; a null code
    /// gives "0|".
    /// </summary>
    public static string UrunAnahtari(AlinanTeklifKarsilastirmaSatiri s)
        => (s?.HareketTipi ?? 0).ToString(CultureInfo.InvariantCulture) + "|" + s?.HareketKodu;

    /// <summary>
    /// A foreign-currency line competes only with a positive rate; zero quantity or price drops the
    /// line from the comparison.
    /// </summary>
    public static bool YarisirMi(AlinanTeklifKarsilastirmaSatiri s)
        => s != null && s.AcikMi && s.Miktar > 0d && s.AnaDovizNetBirimFiyati > 0d && (!s.DovizliMi || s.DovizKuru > 0d);

    /// <summary>
    /// Ana döviz net birim fiyatı, <see cref="FiyatHassasiyeti"/> basamağa yuvarlanmış; eşitlik yalnız yuvarlanmış değerle.
    /// </summary>
    public static double KarsilastirmaFiyati(AlinanTeklifKarsilastirmaSatiri s)
        => Math.Round(s?.AnaDovizNetBirimFiyati ?? 0d, FiyatHassasiyeti, MidpointRounding.AwayFromZero);

    /// <summary>
    /// Her ürün grubu için en düşük <see cref="KarsilastirmaFiyati"/> değerine eşit satırların tümünü işaretler;
    /// yarışmayan satırı hiçbir zaman <c>true</c> yapmaz. Grup yalnız yarışanlardan kurulur.
    /// </summary>
    public static void EnIyileriIsaretle(IEnumerable<AlinanTeklifKarsilastirmaSatiri> satirlar)
    {
        List<AlinanTeklifKarsilastirmaSatiri> sat = (satirlar ?? Enumerable.Empty<AlinanTeklifKarsilastirmaSatiri>()).Where(s => s != null).ToList();
        // Every flag is cleared first, so a line that stops competing loses a stale best mark.
        foreach (AlinanTeklifKarsilastirmaSatiri s in sat) s.EnIyi = false;

        foreach (IGrouping<string, AlinanTeklifKarsilastirmaSatiri> grup in sat.Where(s => YarisirMi(s)).GroupBy(s => UrunAnahtari(s), StringComparer.Ordinal))
        {
            // Ties are matched on the rounded value, so 1.0000001 and 1.0000004 both round to 1
            // and both get marked.
            double taban = grup.Min(s => KarsilastirmaFiyati(s));
            foreach (AlinanTeklifKarsilastirmaSatiri s in grup)
                if (KarsilastirmaFiyati(s) == taban) s.EnIyi = true;
        }
    }

    /// <summary>
    /// Ürün grupları. Satır sırası: önce yarışanlar (fiyata göre), sonra yarışmayanlar. Yarışan satırı olmayan
    /// grubun en iyi fiyatı 0'dır.
    /// </summary>
    public static List<AlinanTeklifKarsilastirmaUrunu> Urunler(IEnumerable<AlinanTeklifKarsilastirmaSatiri> satirlar)
    {
        List<AlinanTeklifKarsilastirmaUrunu> gruplar = new List<AlinanTeklifKarsilastirmaUrunu>();
        // Unlike EnIyileriIsaretle, these groups also hold non-competing lines so the product
        // still shows them.
        foreach (IGrouping<string, AlinanTeklifKarsilastirmaSatiri> g in (satirlar ?? Enumerable.Empty<AlinanTeklifKarsilastirmaSatiri>()).Where(s => s != null).GroupBy(s => UrunAnahtari(s), StringComparer.Ordinal))
        {
            // Type and code come from the first line; name and unit come from the first non-empty
            // value in the group.
            AlinanTeklifKarsilastirmaSatiri tipik = g.First();
            List<AlinanTeklifKarsilastirmaSatiri> yaris = g.Where(s => YarisirMi(s)).ToList();
            gruplar.Add(new AlinanTeklifKarsilastirmaUrunu
            {
                HareketTipi = tipik.HareketTipi,
                HareketKodu = tipik.HareketKodu ?? "",
                UrunAdi = g.Select(s => s.UrunAdi).FirstOrDefault(a => !string.IsNullOrEmpty(a)) ?? "",
                AnaBirimAdi = g.Select(s => s.AnaBirimAdi).FirstOrDefault(a => !string.IsNullOrEmpty(a)) ?? "",
                Satirlar = g.OrderBy(s => !YarisirMi(s) ? 1 : 0).ThenBy(s => YarisirMi(s) ? KarsilastirmaFiyati(s) : 0d).ThenBy(s => s.SiraNo).ThenBy(s => s.SatirNo).ToList(),
                YarisanSayisi = yaris.Count,
                EnIyiNetBirimFiyati = yaris.Count > 0 ? yaris.Min(s => s.AnaDovizNetBirimFiyati) : 0d,
            });
        }
        return gruplar;
    }
}
