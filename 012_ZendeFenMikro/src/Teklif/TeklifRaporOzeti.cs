using System.Linq;
using System.Text.Json.Serialization;

namespace ZendeFen.Mikro.Teklif;

/// <summary>
/// Teklif raporunun özet altbilgisi: durumlara göre teklif sayıları, tutar toplamları ve temsilci
/// kırılımı. Durum süzgeci olmadan bütün liste üzerinden hesaplanır.
/// </summary>
public sealed class TeklifRaporOzeti
{
    public int TeklifSayisi { get; set; }
    public int AcikSayisi { get; set; }
    public int KismenDonduSayisi { get; set; }
    public int KapatilanSayisi { get; set; }
    public int SipariseDonduSayisi { get; set; }
    public int OnayBekleyenSayisi { get; set; }
    public int SuresiGecenSayisi { get; set; }
    public int AdayCariSayisi { get; set; }

    public double NetTutar { get; set; }
    public double Vergi { get; set; }
    public double DonenNetTutar { get; set; }
    public double AcikNetTutar { get; set; }

    /// <summary>Özet en çok 20 000 teklif üzerinden hesaplandıysa (liste kırpıldıysa) true.</summary>
    public bool Kirpildi { get; set; }

    /// <summary>Net tutarı en büyük temsilciler, büyükten küçüğe.</summary>
    public List<TeklifRaporTemsilciOzeti> Temsilciler { get; set; } = new List<TeklifRaporTemsilciOzeti>();

    [JsonIgnore] public double GenelToplam => NetTutar + Vergi;

    /// <summary>Dönen net tutarın net tutara oranı, en çok 1; net tutar sıfırsa 0.</summary>
    [JsonIgnore] public double DonusumOrani => NetTutar > 0 ? Math.Min(DonenNetTutar / NetTutar, 1d) : 0d;

    /// <summary>
    /// Rapor satırlarından özet; durum ve süre aşımı <see cref="TeklifRaporSatiri"/>'nın kurallarıyla
    /// sayılır. Temsilci kırılımı net tutara göre en çok <paramref name="enCokTemsilci"/> satırdır.
    /// </summary>
    public static TeklifRaporOzeti Hesapla(IEnumerable<TeklifRaporSatiri> satirlar, DateTime bugun, int enCokTemsilci)
    {
        var liste = (satirlar ?? Enumerable.Empty<TeklifRaporSatiri>()).Where(s => s != null).ToList();
        var ozet = new TeklifRaporOzeti { TeklifSayisi = liste.Count };
        foreach (var s in liste)
        {
            switch (s.Durum)
            {
                case TeklifRaporDurumu.Acik: ozet.AcikSayisi++; break;
                case TeklifRaporDurumu.KismenDondu: ozet.KismenDonduSayisi++; break;
                case TeklifRaporDurumu.Kapatildi: ozet.KapatilanSayisi++; break;
                case TeklifRaporDurumu.SipariseDondu: ozet.SipariseDonduSayisi++; break;
            }
            if (s.OnayBekliyor) ozet.OnayBekleyenSayisi++;
            if (s.SuresiGectiMi(bugun)) ozet.SuresiGecenSayisi++;
            if (s.AdayCariMi) ozet.AdayCariSayisi++;
            ozet.NetTutar += s.NetTutar;
            ozet.Vergi += s.Vergi;
            ozet.DonenNetTutar += s.DonenNetTutar;
            ozet.AcikNetTutar += s.AcikNetTutar;
        }
        ozet.Temsilciler = liste
            .GroupBy(s => s.TemsilciKodu ?? "", StringComparer.Ordinal)
            .Select(g => new TeklifRaporTemsilciOzeti
            {
                TemsilciKodu = g.Key,
                TemsilciAdSoyad = g.First().TemsilciAdSoyad,
                TeklifSayisi = g.Count(),
                NetTutar = g.Sum(s => s.NetTutar),
                DonenNetTutar = g.Sum(s => s.DonenNetTutar),
            })
            .OrderByDescending(t => t.NetTutar)
            .ThenBy(t => t.TemsilciKodu, StringComparer.Ordinal)
            .Take(Math.Max(0, enCokTemsilci))
            .ToList();
        return ozet;
    }
}

/// <summary>Teklif raporu özetinde bir temsilcinin payı.</summary>
public sealed class TeklifRaporTemsilciOzeti
{
    public string TemsilciKodu { get; set; } = "";
    public string TemsilciAdSoyad { get; set; } = "";
    public int TeklifSayisi { get; set; }
    public double NetTutar { get; set; }
    public double DonenNetTutar { get; set; }

    [JsonIgnore] public double DonusumOrani => NetTutar > 0 ? Math.Min(DonenNetTutar / NetTutar, 1d) : 0d;
}
