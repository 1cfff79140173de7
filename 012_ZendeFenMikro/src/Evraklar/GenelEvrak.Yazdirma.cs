/*
 * Turns the document into plain text pages for a dot-matrix printer. GetDotMatrixText first splits
 * the document lines into pages. For each page it walks the template fields and asks
 * SablonAlanGeometrisi for the cells each field occupies. Each value is read by reflection from
 * the document, or from a line for line fields, then cut or padded to the field width. The text is
 * written into a grid of character rows keyed by row index. The grid is rebuilt for every page,
 * and its rows are emitted in order with trailing spaces trimmed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Vergiler;
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrakın nokta vuruşlu yazıcı metni: şablonun her alanı (<see cref="YaziciAyarlari.alanlar"/>)
/// bölgesine göre (<see cref="enum_Yazdirma_BasilacakAlan"/>) sayfadaki satır/kolonuna, genişliği
/// kadar yazılır; yerleşim <see cref="SablonAlanGeometrisi"/>'nin kuralıdır.
/// </summary>
public partial class GenelEvrak
{
    /// <summary>
    /// With tr-TR the decimal separator is a comma and the thousands separator a dot, so 1234.5
    /// becomes "1.234,50".
    /// </summary>
    private static readonly CultureInfo Kultur = CultureInfo.GetCultureInfo("tr-TR");

    /// <summary>
    /// Şablonun genel ayarları: "SayfaKolonSayisi" (0 ise 80), "SayfaSatirSayisi" (son sayfa dışındaki
    /// sayfalar bu satır sayısına tamamlanır; 0 ise tamamlanmaz), "DetayBaslangicSatiri",
    /// "DetayBasiSatirSayisi" (en az 1), "DetayBirSayfadakiKayitSayisi" (0 ise bütün satırlar tek
    /// sayfada), "DetayinBittigiYereKaydir". Alanlar: "Isim" (basılacak değer: evrak ya da satır
    /// özelliğinin adı, noktayla iç içe, örn. "cari.cari_unvan1"; kopya alanların "_KOPYAn" eki
    /// okunmaz), "BasilacakAlan", "Satir", "Kolon" (1 tabanlı), "Genislik". Özel adlar:
    /// "doviz_sembolu" (evrak dövizinin sembolü) ve satırda "vergi_yuzdesi". Sayılar iki ondalıkla
    /// sağa, tarihler gg.aa.yyyy, metinler sola yaslanır ve genişliğe kesilir. Alt başlık yalnız son
    /// sayfaya basılır.
    /// </summary>
    public List<string> GetDotMatrixText(YaziciAyarlari ayarlar, List<VergiTanimi> vergiler, DovizCinsiTanimlari dovizler)
    {
        var g = ayarlar?.genelayarlar ?? new ParametreTanimlari.Parametreler();
        int kolonSayisi = g._GetParametre("SayfaKolonSayisi")._GetInt is int k && k > 0 ? k : 80;
        int sayfaSatirSayisi = g._GetParametre("SayfaSatirSayisi")._GetInt;
        int detayBaslangic = g._GetParametre("DetayBaslangicSatiri")._GetInt;
        int detayBasi = Math.Max(1, g._GetParametre("DetayBasiSatirSayisi")._GetInt);
        int sayfadakiKayit = g._GetParametre("DetayBirSayfadakiKayitSayisi")._GetInt;
        bool kaydir = g._GetParametre("DetayinBittigiYereKaydir")._GetBoolean;
        // Math.Max keeps the step at least 1, so the paging loop ends even when the document has
        // no lines.
        if (sayfadakiKayit <= 0) sayfadakiKayit = Math.Max(1, satirlar.Count);

        var sayfalar = new List<List<GenelEvrakSatirlari>>();
        // Example: 7 lines at 3 per page give pages of 3, 3 and 1 lines.
        for (int i = 0; i < satirlar.Count; i += sayfadakiKayit) sayfalar.Add(satirlar.Skip(i).Take(sayfadakiKayit).ToList());
        // A document without lines still yields one page, so its header and footer fields print.
        if (sayfalar.Count == 0) sayfalar.Add(new List<GenelEvrakSatirlari>());

        var metin = new List<string>();
        for (int s = 0; s < sayfalar.Count; s++)
        {
            var sayfa = new SortedDictionary<int, char[]>();
            bool sonSayfa = s == sayfalar.Count - 1;
            foreach (var alan in ayarlar?.alanlar ?? new List<ParametreTanimlari.Parametreler>())
            {
                var bolge = (enum_Yazdirma_BasilacakAlan)alan._GetParametre("BasilacakAlan")._GetInt;
                if (bolge == enum_Yazdirma_BasilacakAlan.AltBaslik && !sonSayfa) continue;
                // Line fields are skipped on a page that holds no lines.
                if (bolge == enum_Yazdirma_BasilacakAlan.Satir && sayfalar[s].Count == 0) continue;
                string ad = VeriAdi(alan._GetParametre("Isim")._GetString);
                int genislik = alan._GetParametre("Genislik")._GetInt;
                // A field with zero or negative width is never printed.
                if (genislik <= 0) continue;
                var dortgenler = SablonAlanGeometrisi.BirinciSayfaDikdortgenleri(bolge, alan._GetParametre("Satir")._GetInt,
                    alan._GetParametre("Kolon")._GetInt, genislik, detayBaslangic, detayBasi, sayfadakiKayit, kaydir, sayfalar[s].Count);
                // For line fields, rectangle d is filled from line d of the current page.
                for (int d = 0; d < dortgenler.Count; d++)
                {
                    object deger = bolge == enum_Yazdirma_BasilacakAlan.Satir
                        ? SatirDegeri(sayfalar[s][d], ad, vergiler)
                        : BaslikDegeri(ad, dovizler);
                    Yaz(sayfa, dortgenler[d], Bicimle(deger, genislik), kolonSayisi);
                }
            }
            // Page height is the highest used row plus one, so unused rows between fields come out
            // as empty strings; rows 0 and 4 in use give 5 lines.
            int satirSayisi = sayfa.Count == 0 ? 0 : sayfa.Keys.Max() + 1;
            // Only pages before the last are padded up to SayfaSatirSayisi, and a page is never
            // shortened to it.
            if (!sonSayfa && sayfaSatirSayisi > satirSayisi) satirSayisi = sayfaSatirSayisi;
            for (int r = 0; r < satirSayisi; r++)
                metin.Add(sayfa.TryGetValue(r, out var c) ? new string(c).TrimEnd() : "");
        }
        return metin;
    }

    /// <summary>Kopya alanın adından "_KOPYAn" eki atılır; kopya, kaynağıyla aynı değeri basar.</summary>
    private static string VeriAdi(string isim)
    {
        isim ??= "";
        int i = isim.LastIndexOf("_KOPYA", StringComparison.Ordinal);
        // Example: "tutar_KOPYA2" gives "tutar", and "x_KOPYA" also gives "x" because an empty
        // suffix passes All. Since i must be above 0, a name that starts with "_KOPYA" is kept
        // whole.
        return i > 0 && isim.Substring(i + 6).All(char.IsDigit) ? isim.Substring(0, i) : isim;
    }

    private object BaslikDegeri(string ad, DovizCinsiTanimlari dovizler)
    {
        // Without a currency table the symbol prints as an empty string.
        if (ad == "doviz_sembolu") return dovizler?.GetDovizCinsiTanimi(doviz_cinsi).Kur_sembol ?? "";
        return Yol(this, ad);
    }

    private static object SatirDegeri(GenelEvrakSatirlari satir, string ad, List<VergiTanimi> vergiler)
    {
        if (ad == "vergi_yuzdesi")
            return vergiler == null || satir.vergi_pntr < 0 || satir.vergi_pntr >= vergiler.Count ? 0d : VergiTanimiSecici.YuzdeBul(vergiler, satir.vergi_pntr);
        return Yol(satir, ad);
    }

    /// <summary>Noktayla ayrılmış özellik yolunun değeri; bulunamayan yol boş.</summary>
    private static object Yol(object kaynak, string yol)
    {
        object deger = kaynak;
        foreach (var parca in (yol ?? "").Split('.'))
        {
            // An empty path segment, such as one from "a..b" or an empty name, prints as an empty
            // string, as does a null value partway along the path.
            if (deger == null || parca.Length == 0) return "";
            PropertyInfo p = deger.GetType().GetProperty(parca, BindingFlags.Public | BindingFlags.Instance);
            if (p == null) return "";
            deger = p.GetValue(deger);
        }
        return deger ?? "";
    }

    private static string Bicimle(object deger, int genislik)
    {
        string m;
        bool sayi = false;
        switch (deger)
        {
            case double d: m = d.ToString("#,##0.00", Kultur); sayi = true; break;
            case float f: m = ((double)f).ToString("#,##0.00", Kultur); sayi = true; break;
            case decimal dc: m = dc.ToString("#,##0.00", Kultur); sayi = true; break;
            // Integers get no decimals but are still right-aligned.
            case int i: m = i.ToString(Kultur); sayi = true; break;
            case DateTime t: m = t.ToString("dd.MM.yyyy", Kultur); break;
            default: m = Convert.ToString(deger, Kultur) ?? ""; break;
        }
        // Truncation keeps the left part, so a number wider than its field loses its right side:
        // 1234.5 at width 6 prints "1.234,".
        if (m.Length > genislik) m = m.Substring(0, genislik);
        return sayi ? m.PadLeft(genislik) : m.PadRight(genislik);
    }

    private static void Yaz(SortedDictionary<int, char[]> sayfa, SablonAlanDikdortgeni d, string metin, int kolonSayisi)
    {
        // A cell with a negative row or column, or one starting past the page width, is dropped.
        // Text running past the width is clipped by the loop below.
        if (d.Satir0 < 0 || d.Kolon0 < 0 || d.Kolon0 >= kolonSayisi) return;
        if (!sayfa.TryGetValue(d.Satir0, out var satir))
        {
            // New rows start as spaces across the full page width. Where fields overlap, the field
            // written later overwrites the earlier columns.
            satir = Enumerable.Repeat(' ', kolonSayisi).ToArray();
            sayfa[d.Satir0] = satir;
        }
        for (int i = 0; i < metin.Length && d.Kolon0 + i < kolonSayisi; i++) satir[d.Kolon0 + i] = metin[i];
    }
}
