using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Stok etiket bilgi isteği.
/// </summary>
public sealed class StokEtiketBilgiIstegi
{
    public string StokKodu { get; set; } = "";
    public bool YerliYabanciIstensin { get; set; }
    public bool MenseiIstensin { get; set; }
    public List<int> FiyatDegisiklikListeNolari { get; set; } = new List<int>();
    public int DepoNo { get; set; }
    public int OdemePlani { get; set; }

    /// <summary>İstek hiçbir bilgi istemiyorsa true döner.</summary>
    public bool Bos()
    {
        // A null list counts as empty. DepoNo and OdemePlani do not decide emptiness.
        return !YerliYabanciIstensin && !MenseiIstensin && (FiyatDegisiklikListeNolari == null || FiyatDegisiklikListeNolari.Count == 0);
    }

    /// <summary>Yalnız yerli-yabancı bilgisini isteyen istek.</summary>
    public static StokEtiketBilgiIstegi YerliYabanciIcin(string stokKodu)
    {
        // A null stock code becomes "", so StokKodu is never null here.
        return new StokEtiketBilgiIstegi { StokKodu = stokKodu ?? "", YerliYabanciIstensin = true };
    }

    /// <summary>Etiket alanları için istek (men-şei ve fiyat değişiklik listeleri dahil).</summary>
    public static StokEtiketBilgiIstegi EtiketAlanlariIcin(string stokKodu, bool mensei, System.Collections.Generic.IEnumerable<int> fiyatListeNolari, int depoNo, int odemePlani)
    {
        // This factory leaves YerliYabanciIstensin false.
        var istek = new StokEtiketBilgiIstegi { StokKodu = stokKodu ?? "", MenseiIstensin = mensei, DepoNo = depoNo, OdemePlani = odemePlani };
        if (fiyatListeNolari != null)
        {
            // Numbers are appended as given, including duplicates. Null input leaves the list
            // empty.
            istek.FiyatDegisiklikListeNolari.AddRange(fiyatListeNolari);
        }
        return istek;
    }
}

/// <summary>Fiyat/ödeme planı değişim tarihi kaydı.</summary>
public sealed class FiyatDegisiklikTarihi
{
    public int ListeNo { get; set; }
    public System.DateTime Tarih { get; set; }
}

/// <summary>
/// Stok etiket bilgileri: yerli-yabancı, men-şei, fiyat/ödeme planı
/// değişim tarihleri.
/// </summary>
public sealed class StokEtiketBilgileri
{
    public int YerliYabanci { get; set; }
    public string Mensei { get; set; } = "";
    public List<FiyatDegisiklikTarihi> FiyatDegisiklikTarihleri { get; set; } = new List<FiyatDegisiklikTarihi>();

    /// <summary>İlgili fiyat/ödeme planı listesinin değişim tarihi; yoksa null.</summary>
    public DateTime? TarihBul(int listeNo)
    {
        if (FiyatDegisiklikTarihleri == null)
        {
            return null;
        }
        // The first matching entry wins and null entries are skipped. A later TarihYaz for the
        // same list number is therefore never returned.
        foreach (var kayit in FiyatDegisiklikTarihleri)
        {
            if (kayit != null && kayit.ListeNo == listeNo)
            {
                return kayit.Tarih;
            }
        }
        return null;
    }

    /// <summary>Verilen liste için değişim tarihi kaydı ekler.</summary>
    public void TarihYaz(int listeNo, DateTime tarih)
    {
        if (FiyatDegisiklikTarihleri == null)
        {
            FiyatDegisiklikTarihleri = new List<FiyatDegisiklikTarihi>();
        }
        // This appends and does not replace an existing entry for the same list number.
        FiyatDegisiklikTarihleri.Add(new FiyatDegisiklikTarihi { ListeNo = listeNo, Tarih = tarih });
    }
}
