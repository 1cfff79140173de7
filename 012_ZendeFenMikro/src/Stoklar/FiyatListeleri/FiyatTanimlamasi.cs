using System.ComponentModel;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Kurlar;

namespace ZendeFen.Mikro.Stoklar.FiyatListeleri;

/// <summary>
/// Bir satırın birim fiyat tanımı: brüt birim fiyat, döviz ve kur, fiyatın geldiği kaynak, altı
/// iskonto ve dört masraf (her biri uygulama şekliyle), ÖTV. Net tutarlar her okumada hesaplanır.
/// Uygulama şekli (<c>enum_IskontoMasrafUygulamaSekli</c>): 0 brüt fiyatın yüzdesi, 1 o ana kadarki
/// ara fiyatın yüzdesi, 2 birim tutar, 3 toplam tutar; birim fiyat tanımında miktar olmadığından
/// 2 ve 3 birim başına tutar olarak düşülür.
/// </summary>
public class FiyatTanimlamasi : ISupportInitialize
{
    public double FiyatBrut { get; set; }
    public int DovizCinsi { get; set; }
    public Kur Kur { get; set; } = new Kur { dov_fiyat = 1 };
    public enum_Fiyat_Kaynagi FiyatKaynagi { get; set; }

    public int Iskonto_1_UygulamaSekli { get; set; }
    public int Iskonto_2_UygulamaSekli { get; set; }
    public int Iskonto_3_UygulamaSekli { get; set; }
    public int Iskonto_4_UygulamaSekli { get; set; }
    public int Iskonto_5_UygulamaSekli { get; set; }
    public int Iskonto_6_UygulamaSekli { get; set; }
    public double Iskonto_1_YuzdeVeyaMiktar { get; set; }
    public double Iskonto_2_YuzdeVeyaMiktar { get; set; }
    public double Iskonto_3_YuzdeVeyaMiktar { get; set; }
    public double Iskonto_4_YuzdeVeyaMiktar { get; set; }
    public double Iskonto_5_YuzdeVeyaMiktar { get; set; }
    public double Iskonto_6_YuzdeVeyaMiktar { get; set; }

    public int Masraf_1_UygulamaSekli { get; set; }
    public int Masraf_2_UygulamaSekli { get; set; }
    public int Masraf_3_UygulamaSekli { get; set; }
    public int Masraf_4_UygulamaSekli { get; set; }
    public double Masraf_1_YuzdeVeyaMiktar { get; set; }
    public double Masraf_2_YuzdeVeyaMiktar { get; set; }
    public double Masraf_3_YuzdeVeyaMiktar { get; set; }
    public double Masraf_4_YuzdeVeyaMiktar { get; set; }

    public int OtvVergiPntr { get; set; }
    public enum_YuzdeTutar OtvUygulamaSekli { get; set; }
    public double OtvYuzdeVeyaTutar { get; set; }

    /// <summary>İskontolar sırayla düşüldükten sonraki birim fiyat.</summary>
    private double FiyatNet
    {
        get
        {
            double ara = FiyatBrut;
            ara -= Tutar(Iskonto_1_UygulamaSekli, Iskonto_1_YuzdeVeyaMiktar, ara);
            ara -= Tutar(Iskonto_2_UygulamaSekli, Iskonto_2_YuzdeVeyaMiktar, ara);
            ara -= Tutar(Iskonto_3_UygulamaSekli, Iskonto_3_YuzdeVeyaMiktar, ara);
            ara -= Tutar(Iskonto_4_UygulamaSekli, Iskonto_4_YuzdeVeyaMiktar, ara);
            ara -= Tutar(Iskonto_5_UygulamaSekli, Iskonto_5_YuzdeVeyaMiktar, ara);
            ara -= Tutar(Iskonto_6_UygulamaSekli, Iskonto_6_YuzdeVeyaMiktar, ara);
            return ara;
        }
    }

    /// <summary>Dört masrafın birim başına toplamı; ara fiyat net fiyattan başlar, her masrafla artar.</summary>
    public double MasrafTutariToplam
    {
        get
        {
            double ara = FiyatNet, toplam = 0;
            foreach (var (sekil, deger) in new[] { (Masraf_1_UygulamaSekli, Masraf_1_YuzdeVeyaMiktar), (Masraf_2_UygulamaSekli, Masraf_2_YuzdeVeyaMiktar),
                (Masraf_3_UygulamaSekli, Masraf_3_YuzdeVeyaMiktar), (Masraf_4_UygulamaSekli, Masraf_4_YuzdeVeyaMiktar) })
            {
                double tutar = Tutar(sekil, deger, ara);
                toplam += tutar;
                ara += tutar;
            }
            return toplam;
        }
    }

    /// <summary>İskontolar düşülmüş, masraflar eklenmiş birim fiyat.</summary>
    public double FiyatNetMasrafli => FiyatNet + MasrafTutariToplam;

    private double Tutar(int sekil, double yuzdeVeyaMiktar, double ara) => sekil switch
    {
        0 => FiyatBrut * yuzdeVeyaMiktar / 100,
        1 => ara * yuzdeVeyaMiktar / 100,
        _ => yuzdeVeyaMiktar,
    };

    /// <summary>Toplu atamanın başı; tutarlar okundukça hesaplandığından ayrıca bekletilecek iş yok.</summary>
    public void BeginInit()
    {
    }

    /// <summary>Toplu atamanın sonu.</summary>
    public void EndInit()
    {
    }
}
