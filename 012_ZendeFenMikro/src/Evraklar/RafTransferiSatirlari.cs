using System.Collections.Generic;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Raf transferinin iki satırı: çıkan raftan düşen (eksi miktarlı) ve giren rafa eklenen satır.
/// İkisi aynı stok, miktar ve fiyatla kurulur; toplam stok değişmez, yalnız raf değişir.
/// </summary>
public static class RafTransferiSatirlari
{
    public static List<Stok> Kur(Stok stok, string cikanRafKodu, string girenRafKodu)
    {
        var satirlar = new List<Stok>();
        if (stok == null) return satirlar;

        // Each line is its own copy, so the shelf and sign of one never leak into the other.
        Stok cikan = Stok.ReadFromByteArray(Stok.WriteToByteArray(stok, 999));
        Stok giren = Stok.ReadFromByteArray(Stok.WriteToByteArray(stok, 999));
        double miktar = System.Math.Abs(stok.ekleme_bilgileri.Miktar);

        cikan.ekleme_bilgileri.Raf = cikanRafKodu ?? "";
        cikan.ekleme_bilgileri.Miktar = -miktar;
        giren.ekleme_bilgileri.Raf = girenRafKodu ?? "";
        giren.ekleme_bilgileri.Miktar = miktar;

        // The two lines never merge with each other or with earlier lines, and only the first is
        // checked against what is already in the basket.
        cikan.ekleme_bilgileri.SatirBirlestir = false;
        giren.ekleme_bilgileri.SatirBirlestir = false;
        giren.ekleme_bilgileri.SepetteMevcutMuKontroluYap = false;

        satirlar.Add(cikan);
        satirlar.Add(giren);
        return satirlar;
    }
}
