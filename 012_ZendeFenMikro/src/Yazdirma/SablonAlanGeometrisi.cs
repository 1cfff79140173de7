/*
 * Computes where a template field falls on the first printed page as single-row rectangles. It
 * also tests a field for page-width overflow, point containment and overlap. Callers pass 1-based
 * row and column, while rectangles store 0-based values, so each conversion subtracts one. Overlap
 * only counts when rectangles share a row, because each rectangle covers exactly one row.
 */
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Yazdirma;

/// <summary>
/// Alanın bir sayfada kapladığı satır/kolon aralığı.
/// </summary>
public class SablonAlanDikdortgeni
{
    public SablonAlanDikdortgeni(int satir0, int kolon0, int genislik)
    {
        Satir0 = satir0;
        Kolon0 = kolon0;
        Genislik = genislik;
    }

    /// <summary>0-tabanlı satır.</summary>
    public int Satir0 { get; }

    /// <summary>0-tabanlı kolon.</summary>
    public int Kolon0 { get; }

    /// <summary>Dolu hücre sayısı.</summary>
    public int Genislik { get; }
}

public static class SablonAlanGeometrisi
{
    public static List<SablonAlanDikdortgeni> BirinciSayfaDikdortgenleri(
        enum_Yazdirma_BasilacakAlan bolge,
        int satir,
        int kolon,
        int genislik,
        int detayBaslangicSatiri,
        int detayBasiSatirSayisi,
        int detayBirSayfadakiKayitSayisi,
        bool detayinBittigiYereKaydir,
        int kayitSayisi,
        int sayfaBirNakliYekunSatiri = 0)
    {
        var dortgenler = new List<SablonAlanDikdortgeni>();

        var kolon0 = kolon - 1;
        // The first-page record count is clamped to between zero and the per-page capacity. For
        // example, 7 records with 5 per page gives 5, and negative inputs give 0.
        var birinciSayfaKayitSayisi = Math.Min(Math.Max(kayitSayisi, 0), Math.Max(detayBirSayfadakiKayitSayisi, 0));
        // At least one detail block is kept, so a detail field still gets a rectangle when there
        // are no records.
        var detayBlokSayisi = Math.Max(1, birinciSayfaKayitSayisi);

        // Any region other than these three returns an empty list.
        switch (bolge)
        {
            case enum_Yazdirma_BasilacakAlan.UstBaslik:
                dortgenler.Add(new SablonAlanDikdortgeni(satir - 1, kolon0, genislik));
                break;

            case enum_Yazdirma_BasilacakAlan.Satir:
                // Each record repeats the field one block lower. With start 10, satir 2 and 2 rows
                // per block, three records give 0-based rows 11, 13 and 15.
                for (var i = 0; i < detayBlokSayisi; i++)
                    dortgenler.Add(new SablonAlanDikdortgeni(detayBaslangicSatiri + satir - 1 + i * detayBasiSatirSayisi, kolon0, genislik));
                break;

            case enum_Yazdirma_BasilacakAlan.AltBaslik:
                // The shifted footer follows the blocks actually printed plus the carried-total
                // line. With satir 2, start 10, 3 blocks of 2 rows and no carried total:
                // 2+10+6=18, so row 17. Unshifted with 5 per page: 2+10+10=22, so row 21.
                var altBaslikSatiri = detayinBittigiYereKaydir
                    ? satir + detayBaslangicSatiri + detayBlokSayisi * detayBasiSatirSayisi + Math.Max(0, sayfaBirNakliYekunSatiri)
                    : satir + detayBaslangicSatiri + detayBirSayfadakiKayitSayisi * detayBasiSatirSayisi;

                dortgenler.Add(new SablonAlanDikdortgeni(altBaslikSatiri - 1, kolon0, genislik));
                break;
        }

        return dortgenler;
    }

    public static bool KolondanTasiyor(int kolon, int genislik, int sayfaKolonSayisi)
        => kolon - 1 + genislik > sayfaKolonSayisi;

    public static bool Iceriyor(SablonAlanDikdortgeni? d, int satir0, int kolon0)
        => d is not null && satir0 == d.Satir0 && kolon0 >= d.Kolon0 && kolon0 < d.Kolon0 + d.Genislik;

    public static bool Kesisiyor(SablonAlanDikdortgeni? a, SablonAlanDikdortgeni? b)
        => a is not null && b is not null && a.Satir0 == b.Satir0
           && a.Kolon0 < b.Kolon0 + b.Genislik && b.Kolon0 < a.Kolon0 + a.Genislik;

    public static bool Kesisiyor(List<SablonAlanDikdortgeni>? a, List<SablonAlanDikdortgeni>? b)
    {
        if (a is null || b is null)
            return false;

        foreach (var x in a)
            foreach (var y in b)
                if (Kesisiyor(x, y))
                    return true;

        return false;
    }
}
