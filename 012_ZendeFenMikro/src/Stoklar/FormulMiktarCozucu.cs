using System;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Formüllü miktar: beş ölçü ve aralarındaki dört işlem kullanıcı parametreleriyle tanımlıdır.
/// "FormulMiktarVarsayilan{n}" ölçünün varsayılanını seçer: 0 özel değer
/// ("FormulMiktarOzelDeger{n}"), 1–20 stok kartından birim başına beşli blok (net ağırlık, en, boy,
/// yükseklik, dara), yani kimlik = 5 × (birim − 1) + alan + 1. "FormulMiktarIslem{n}" (n = 2..5)
/// önceki sonuçla n. ölçü arasındaki işlemdir: 0 yok, 1 çarp, 2 böl, 3 topla, 4 çıkar.
/// </summary>
public static class FormulMiktarCozucu
{
    public const int OlcuSayisi = 5;

    /// <summary>Ölçülerin varsayılan değerleri (1. ölçü dizinin 0. elemanı).</summary>
    public static double[] VarsayilanOlculer(Stok stok, Parametreler p)
    {
        var olculer = new double[OlcuSayisi];
        for (int i = 0; i < OlcuSayisi; i++)
        {
            int secim = p._GetParametre("FormulMiktarVarsayilan" + (i + 1))._GetInt;
            olculer[i] = secim <= 0
                ? p._GetParametre("FormulMiktarOzelDeger" + (i + 1))._GetDouble
                : KarttanOlcu(stok, secim);
        }
        return olculer;
    }

    /// <summary>Ölçüleri soldan sağa işlemlerle birleştirir; sıfıra bölme sonucu değiştirmez.</summary>
    public static double Hesapla(double[] olculer, Parametreler p)
    {
        if (olculer == null || olculer.Length == 0) return 0;
        double sonuc = olculer[0];
        for (int i = 1; i < olculer.Length && i < OlcuSayisi; i++)
        {
            switch (p._GetParametre("FormulMiktarIslem" + (i + 1))._GetInt)
            {
                case 1: sonuc *= olculer[i]; break;
                case 2: if (olculer[i] != 0) sonuc /= olculer[i]; break;
                case 3: sonuc += olculer[i]; break;
                case 4: sonuc -= olculer[i]; break;
            }
        }
        return sonuc;
    }

    /// <summary>
    /// Formüllü miktar açıksa satırın miktarını varsayılan ölçülerle hesaplanan miktar yapar
    /// (sonuç sıfırdan büyükse); formül kapalıysa stok değişmez.
    /// </summary>
    public static void VarsayilanlariUygula(Stok stok, Parametreler p)
    {
        if (stok == null || p == null || !p._GetParametre("FormulMiktarAktif")._GetBoolean) return;
        double miktar = Hesapla(VarsayilanOlculer(stok, p), p);
        if (miktar > 0) stok.ekleme_bilgileri.Miktar = miktar;
    }

    private static double KarttanOlcu(Stok stok, int secim)
    {
        if (stok == null || secim < 1 || secim > 20) return 0;
        int birim = (secim - 1) / 5 + 1;
        int alan = (secim - 1) % 5;
        switch (birim)
        {
            case 1: return Alan(alan, stok.sto_birim1_agirlik, stok.sto_birim1_en, stok.sto_birim1_boy, stok.sto_birim1_yukseklik, stok.sto_birim1_dara);
            case 2: return Alan(alan, stok.sto_birim2_agirlik, stok.sto_birim2_en, stok.sto_birim2_boy, stok.sto_birim2_yukseklik, stok.sto_birim2_dara);
            case 3: return Alan(alan, stok.sto_birim3_agirlik, stok.sto_birim3_en, stok.sto_birim3_boy, stok.sto_birim3_yukseklik, stok.sto_birim3_dara);
            default: return Alan(alan, stok.sto_birim4_agirlik, stok.sto_birim4_en, stok.sto_birim4_boy, stok.sto_birim4_yukseklik, stok.sto_birim4_dara);
        }
    }

    private static double Alan(int alan, double agirlik, double en, double boy, double yukseklik, double dara)
        => alan switch { 0 => agirlik, 1 => en, 2 => boy, 3 => yukseklik, _ => dara };
}
