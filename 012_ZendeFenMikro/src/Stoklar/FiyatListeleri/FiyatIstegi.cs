using System.Globalization;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.Stoklar.FiyatListeleri;

/// <summary>
/// Tek stok için fiyat isteği: stok, birim, KDV, cari, depo, tarih, ödeme planı, fiyat listesi ve
/// denenecek fiyat kaynakları (sırayla). Servise sorgu dizesi olarak, kaynaklar virgüllü sayılar
/// olarak gider.
/// </summary>
public class FiyatIstegi
{
    public string StokKodu { get; set; } = "";
    public int BirimPntr { get; set; } = 1;
    public double KdvYuzdesi { get; set; }
    public int VergiPntr { get; set; }
    public double Birim2Katsayi { get; set; }
    public double Birim3Katsayi { get; set; }
    public double Birim4Katsayi { get; set; }
    public string CariKodu { get; set; } = "";
    public string AnaCariKodu { get; set; } = "";
    public string CariSatisIskKod { get; set; } = "";
    public int DepoNo { get; set; }
    public DateTime Tarih { get; set; }
    public int OdemePlan { get; set; }
    public int FiyatListeNo { get; set; }
    public bool SflKdvDahil { get; set; }
    public int MikroVersiyonu { get; set; }
    public List<enum_Fiyat_Kaynagi> FiyatKaynaklari { get; set; } = new List<enum_Fiyat_Kaynagi>();

    /// <summary>
    /// Stok kartından ve satır bilgilerinden istek kurar. KDV yüzdesi vergi göstergesinin vergi
    /// tanımından alınır (gösterge listede yoksa 0); Mikro sürümü <c>AppBase</c>'ten gelir.
    /// </summary>
    public static FiyatIstegi Olustur(Stok stok, int vergiPntr, int fiyatListeNo, bool sflKdvDahil, string cariKodu,
        int birimPntr, string anaCariKodu, string cariSatisIskKod, int depoNo, DateTime tarih,
        List<enum_Fiyat_Kaynagi> fiyatKaynaklari, List<VergiTanimi> vergiTanimlari, int odemePlan)
    {
        return new FiyatIstegi
        {
            StokKodu = stok?.sto_kod ?? "",
            BirimPntr = birimPntr,
            VergiPntr = vergiPntr,
            KdvYuzdesi = vergiTanimlari != null && vergiPntr >= 0 && vergiPntr < vergiTanimlari.Count ? vergiTanimlari[vergiPntr].Yuzde : 0,
            Birim2Katsayi = stok?.sto_birim2_katsayi ?? 0,
            Birim3Katsayi = stok?.sto_birim3_katsayi ?? 0,
            Birim4Katsayi = stok?.sto_birim4_katsayi ?? 0,
            CariKodu = cariKodu ?? "",
            AnaCariKodu = anaCariKodu ?? "",
            CariSatisIskKod = cariSatisIskKod ?? "",
            DepoNo = depoNo,
            Tarih = tarih,
            OdemePlan = odemePlan,
            FiyatListeNo = fiyatListeNo,
            SflKdvDahil = sflKdvDahil,
            MikroVersiyonu = AppBase.MikroVersiyonu,
            FiyatKaynaklari = fiyatKaynaklari ?? new List<enum_Fiyat_Kaynagi>(),
        };
    }

    /// <summary>Kaynakların sayı değerleri, virgülle ve sırayla.</summary>
    public string KaynaklarCsv()
        => string.Join(",", (FiyatKaynaklari ?? new List<enum_Fiyat_Kaynagi>()).Select(k => ((int)k).ToString(CultureInfo.InvariantCulture)));

    /// <summary><see cref="KaynaklarCsv"/> tersidir; sayı olmayan ya da tanımsız değerler atlanır.</summary>
    public static List<enum_Fiyat_Kaynagi> KaynaklariCoz(string? csv)
    {
        var sonuc = new List<enum_Fiyat_Kaynagi>();
        if (string.IsNullOrWhiteSpace(csv)) return sonuc;
        foreach (string parca in csv!.Split(','))
        {
            if (int.TryParse(parca.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int deger)
                && Enum.IsDefined(typeof(enum_Fiyat_Kaynagi), deger))
                sonuc.Add((enum_Fiyat_Kaynagi)deger);
        }
        return sonuc;
    }
}
