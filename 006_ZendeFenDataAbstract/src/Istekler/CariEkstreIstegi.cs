using System;
using System.Collections.Generic;
using ZendeFen.Mikro.Dovizler;

namespace ZendeFen.Mikro.CariHesaplar.CariEkstresi;

/// <summary>One currency group of a customer statement: group number, currency and its symbol.</summary>
public sealed class CariEkstreGrubu
{
    public int GrupNo { get; set; }
    public int DovizCinsi { get; set; }
    public string Sembol { get; set; } = "";
}

/// <summary>
/// Customer statement over a date range, one block per currency group; firm and branch -1 mean
/// every firm and branch.
/// </summary>
public sealed class CariEkstreIstegi
{
    /// <summary>A customer currency slot holding this value is not in use.</summary>
    public const int KullanilmayanDoviz = 255;

    public string CariKodu { get; set; } = "";
    public DateTime BaslangicTarihi { get; set; }
    public DateTime BitisTarihi { get; set; }
    public int FirmaNo { get; set; } = -1;
    public int SubeNo { get; set; } = -1;
    public bool SorumlulukMerkeziDetayli { get; set; }
    public string SorumlulukMerkeziKodu { get; set; } = "";
    public List<CariEkstreGrubu> Gruplar { get; } = new();

    /// <summary>
    /// The request for a customer: one group per currency slot of the card (group 0, 1, 2) that is
    /// in use, with the currency's symbol from the definitions.
    /// </summary>
    public static CariEkstreIstegi Olustur(Cari cari, DateTime baslangicTarihi, DateTime bitisTarihi,
        DovizCinsiTanimlari dovizTanimlari, int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli,
        string sorumlulukMerkeziKodu)
    {
        var istek = new CariEkstreIstegi
        {
            CariKodu = cari?.cari_kod ?? "",
            BaslangicTarihi = baslangicTarihi,
            BitisTarihi = bitisTarihi,
            FirmaNo = firmaNo,
            SubeNo = subeNo,
            SorumlulukMerkeziDetayli = sorumlulukMerkeziDetayli,
            SorumlulukMerkeziKodu = sorumlulukMerkeziKodu ?? "",
        };
        if (cari == null) return istek;
        int[] dovizler = { cari.cari_doviz_cinsi, cari.cari_doviz_cinsi1, cari.cari_doviz_cinsi2 };
        for (int grup = 0; grup < dovizler.Length; grup++)
        {
            if (dovizler[grup] == KullanilmayanDoviz) continue;
            istek.Gruplar.Add(new CariEkstreGrubu
            {
                GrupNo = grup,
                DovizCinsi = dovizler[grup],
                Sembol = dovizTanimlari?.GetDovizCinsiTanimi(dovizler[grup])?.Kur_sembol ?? "",
            });
        }
        return istek;
    }
}
