using System;
using System.Collections.Generic;
using ZendeFen.Mikro.BedenHareketleri;

namespace ZendeFen.Mikro.Varyantlar;

/// <summary>
/// Varyant takipli stokun depo durumunu (VARYANT_HAREKETLERI) kırılım ayrılımı satırlarına
/// çevirir: her durum satırı bir BEDEN_HAREKETLERI satırı olur, bağlantılar ve adlarıyla.
/// </summary>
public static class VaryantDepoKirilimi
{
    /// <summary>Bütün boyutların kırılımlarından bağlantı kimliği → kırılım adı sözlüğü; ilk ad kalır.</summary>
    public static Dictionary<Guid, string> AdSozlugu(IEnumerable<IReadOnlyList<VaryantKirilim>> boyutlar)
    {
        var sozluk = new Dictionary<Guid, string>();
        foreach (var boyut in boyutlar ?? Array.Empty<IReadOnlyList<VaryantKirilim>>())
            foreach (var k in boyut ?? Array.Empty<VaryantKirilim>())
                if (k != null && k.VBag_Guid != Guid.Empty && !sozluk.ContainsKey(k.VBag_Guid))
                    sozluk[k.VBag_Guid] = k.VaryantKrlm_Isim ?? "";
        return sozluk;
    }

    /// <summary>
    /// Durum satırlarını sırasıyla ayrılım satırlarına çevirir: miktar BdnHar_HarGor'a, beş bağlantı
    /// BdnHar_VarBaglantiUId1..5'e, adlar sözlükten varyant_kirilim_isim1..5'e (bilinmeyen bağlantı "").
    /// </summary>
    public static List<BEDEN_HAREKETLERI> Esle(IReadOnlyList<VaryantDepoDurum> durumlar, IReadOnlyDictionary<Guid, string> adlar)
    {
        var satirlar = new List<BEDEN_HAREKETLERI>();
        if (durumlar == null) return satirlar;
        string Ad(Guid g) => g != Guid.Empty && adlar != null && adlar.TryGetValue(g, out string? ad) ? ad ?? "" : "";

        int satirNo = 0;
        foreach (var d in durumlar)
        {
            if (d == null) continue;
            satirlar.Add(new BEDEN_HAREKETLERI
            {
                BdnHar_HarGor = d.Miktar,
                BdnHar_VarBaglantiUId1 = d.VBag_Guid1,
                BdnHar_VarBaglantiUId2 = d.VBag_Guid2,
                BdnHar_VarBaglantiUId3 = d.VBag_Guid3,
                BdnHar_VarBaglantiUId4 = d.VBag_Guid4,
                BdnHar_VarBaglantiUId5 = d.VBag_Guid5,
                BdnHar_VarSatirNo = ++satirNo,
                varyant_kirilim_isim1 = Ad(d.VBag_Guid1),
                varyant_kirilim_isim2 = Ad(d.VBag_Guid2),
                varyant_kirilim_isim3 = Ad(d.VBag_Guid3),
                varyant_kirilim_isim4 = Ad(d.VBag_Guid4),
                varyant_kirilim_isim5 = Ad(d.VBag_Guid5),
            });
        }
        return satirlar;
    }
}
