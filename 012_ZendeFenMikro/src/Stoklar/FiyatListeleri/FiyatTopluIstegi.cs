/*
 * Carries one batch price request for many stocks that share a customer, depot, date and price
 * list. Normalize fills null header fields and drops blank or repeated stock rows. SatirIstegi
 * turns a row into a single-stock FiyatIstegi, passing the same FiyatKaynaklari list instance to
 * it. SorguDizesi writes the request as a query string with one comma list per row field. Coz
 * rebuilds the request through a key lookup and keeps rows only when every list has the same
 * length.
 */
using System.Globalization;
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.Stoklar.FiyatListeleri;

/// <summary>Toplu fiyatlama isteğinin tek bir stok satırı.</summary>
public sealed class FiyatTopluSatiri
{
    public string StokKodu { get; set; } = "";
    /// <summary>1,2,3,4 — Birim1/2/3/4_Fiyati seçiminin anahtarı.</summary>
    public int BirimPntr { get; set; } = 1;
    /// <summary>Satırın KDV oranı.</summary>
    public double KdvYuzdesi { get; set; }
    /// <summary>
    /// SorguDizesi does not write this field, so rows rebuilt by Coz have 0 here.
    /// </summary>
    public int VergiPntr { get; set; }
    public double Birim2Katsayi { get; set; }
    public double Birim3Katsayi { get; set; }
    public double Birim4Katsayi { get; set; }
}

/// <summary>Toplu fiyatlama isteği.</summary>
public sealed class FiyatTopluIstegi
{
    /// <summary>Tek istekte en çok kaç stok.</summary>
    public const int ParcaBoyutu = 50;

    public List<FiyatTopluSatiri> Satirlar { get; set; } = new();
    public string CariKodu { get; set; } = "";
    public string AnaCariKodu { get; set; } = "";
    public string CariSatisIskKod { get; set; } = "";
    public int DepoNo { get; set; }
    public DateTime Tarih { get; set; }
    public int OdemePlan { get; set; }
    public int FiyatListeNo { get; set; }
    public bool SflKdvDahil { get; set; }
    public int MikroVersiyonu { get; set; }
    public List<enum_Fiyat_Kaynagi> FiyatKaynaklari { get; set; } = new();

    /// <summary>Boş alanları doldurur; boş ve tekrar eden stok satırlarını ayıklar.</summary>
    public FiyatTopluIstegi Normalize()
    {
        CariKodu ??= "";
        AnaCariKodu ??= "";
        CariSatisIskKod ??= "";
        FiyatKaynaklari ??= new();
        var temiz = new List<FiyatTopluSatiri>();
        // Ordinal comparison makes codes case-sensitive, and the first row of each code is kept.
        // For example, "A", "a", "A", "" leaves "A" and "a".
        var gorulen = new HashSet<string>(StringComparer.Ordinal);
        foreach (var s in Satirlar ?? new List<FiyatTopluSatiri>())
        {
            if (s == null || string.IsNullOrWhiteSpace(s.StokKodu) || !gorulen.Add(s.StokKodu))
            {
                continue;
            }
            temiz.Add(s);
        }
        Satirlar = temiz;
        // The same instance is mutated in place and returned, which lets Coz return the result
        // directly.
        return this;
    }

    /// <summary>Bu istekteki bir satırın TEK-stok <see cref="FiyatIstegi"/> karşılığı.</summary>
    public FiyatIstegi SatirIstegi(FiyatTopluSatiri satir) => new()
    {
        StokKodu = satir.StokKodu,
        CariKodu = CariKodu,
        AnaCariKodu = AnaCariKodu,
        CariSatisIskKod = CariSatisIskKod,
        DepoNo = DepoNo,
        Tarih = Tarih,
        OdemePlan = OdemePlan,
        FiyatListeNo = FiyatListeNo,
        SflKdvDahil = SflKdvDahil,
        BirimPntr = satir.BirimPntr,
        KdvYuzdesi = satir.KdvYuzdesi,
        VergiPntr = satir.VergiPntr,
        Birim2Katsayi = satir.Birim2Katsayi,
        Birim3Katsayi = satir.Birim3Katsayi,
        Birim4Katsayi = satir.Birim4Katsayi,
        MikroVersiyonu = MikroVersiyonu,
        FiyatKaynaklari = FiyatKaynaklari,
    };

    private static string Sayilar(IEnumerable<double> degerler)
    {
        // "R" keeps a double's full value through the round trip to Coz. The invariant culture
        // writes a '.' decimal point, which cannot clash with the ',' separator.
        return string.Join(",", degerler.Select(d => d.ToString("R", CultureInfo.InvariantCulture)));
    }

    /// <summary>İsteğin sorgu dizesi karşılığı.</summary>
    public string SorguDizesi()
    {
        // Row lists are written in Satirlar order, so index i in kodlar, kdv, birim, k2, k3 and k4
        // refers to the same row. Only the text fields are escaped, and the date keeps only year,
        // month and day.
        return "kodlar=" + Uri.EscapeDataString(string.Join(",", Satirlar.Select(s => s.StokKodu))) +
               "&kdv=" + Sayilar(Satirlar.Select(s => s.KdvYuzdesi)) +
               "&birim=" + string.Join(",", Satirlar.Select(s => s.BirimPntr.ToString(CultureInfo.InvariantCulture))) +
               "&k2=" + Sayilar(Satirlar.Select(s => s.Birim2Katsayi)) +
               "&k3=" + Sayilar(Satirlar.Select(s => s.Birim3Katsayi)) +
               "&k4=" + Sayilar(Satirlar.Select(s => s.Birim4Katsayi)) +
               "&cariKodu=" + Uri.EscapeDataString(CariKodu) +
               "&anaCariKodu=" + Uri.EscapeDataString(AnaCariKodu) +
               "&cariSatisIskKod=" + Uri.EscapeDataString(CariSatisIskKod) +
               "&depoNo=" + DepoNo.ToString(CultureInfo.InvariantCulture) +
               "&tarih=" + Tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) +
               "&odemePlan=" + OdemePlan.ToString(CultureInfo.InvariantCulture) +
               "&fiyatListeNo=" + FiyatListeNo.ToString(CultureInfo.InvariantCulture) +
               "&sflKdvDahil=" + (SflKdvDahil ? "1" : "0") +
               "&mikroVersiyonu=" + MikroVersiyonu.ToString(CultureInfo.InvariantCulture) +
               "&kaynaklar=" + new FiyatIstegi { FiyatKaynaklari = FiyatKaynaklari }.KaynaklarCsv();
    }

    /// <summary>
    /// A null or unparsable value from oku gives 0 for numbers, "" for codes and DateTime.MinValue
    /// for the date.
    /// </summary>
    public static FiyatTopluIstegi Coz(Func<string, string> oku)
    {
        var kodlar = Parcala(oku("kodlar")); var kdvler = Parcala(oku("kdv")); var birimler = Parcala(oku("birim"));
        var k2 = Parcala(oku("k2")); var k3 = Parcala(oku("k3")); var k4 = Parcala(oku("k4"));
        var istek = new FiyatTopluIstegi
        {
            CariKodu = oku("cariKodu") ?? "", AnaCariKodu = oku("anaCariKodu") ?? "", CariSatisIskKod = oku("cariSatisIskKod") ?? "",
            DepoNo = Sayi(oku, "depoNo"), Tarih = Tarih_(oku), OdemePlan = Sayi(oku, "odemePlan"), FiyatListeNo = Sayi(oku, "fiyatListeNo"),
            SflKdvDahil = oku("sflKdvDahil") == "1", MikroVersiyonu = Sayi(oku, "mikroVersiyonu"), FiyatKaynaklari = FiyatIstegi.KaynaklariCoz(oku("kaynaklar")),
        };
        int n = kodlar.Length;
        // For example, kodlar "A,B" with kdv "20" has 2 codes but 1 rate, so no rows are added,
        // though the header fields are still filled.
        if (n == 0 || kdvler.Length != n || birimler.Length != n || k2.Length != n || k3.Length != n || k4.Length != n)
        {
            return istek.Normalize(); // adetler tutmuyorsa satır eklenmez, sessizce yarım dolmasın
        }
        for (int i = 0; i < n; i++)
        {
            istek.Satirlar.Add(new FiyatTopluSatiri
            {
                StokKodu = kodlar[i],
                KdvYuzdesi = Ondalik(kdvler[i]),
                BirimPntr = TamSayi(birimler[i]),
                Birim2Katsayi = Ondalik(k2[i]),
                Birim3Katsayi = Ondalik(k3[i]),
                Birim4Katsayi = Ondalik(k4[i]),
            });
        }
        // Normalize runs after the rows are added. A blank code from an entry like "A,,B" is
        // therefore dropped only after its values were matched by index.
        return istek.Normalize();
    }

    private static string[] Parcala(string ham)
    {
        // Split keeps empty entries, which keeps positions aligned across the lists.
        return string.IsNullOrEmpty(ham) ? Array.Empty<string>() : ham.Split(',');
    }

    private static double Ondalik(string s)
    {
        return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;
    }

    /// <summary>
    /// Unlike the property default of 1, an unparsable unit entry becomes 0 here.
    /// </summary>
    private static int TamSayi(string s)
    {
        return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : 0;
    }

    private static int Sayi(Func<string, string> oku, string ad)
    {
        return int.TryParse(oku(ad), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : 0;
    }

    private static DateTime Tarih_(Func<string, string> oku)
    {
        return DateTime.TryParseExact(oku("tarih"), "yyyy-MM-dd", CultureInfo.InvariantCulture,
            DateTimeStyles.None, out var t) ? t : DateTime.MinValue;
    }
}
