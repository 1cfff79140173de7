using System;
using System.Collections.Generic;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.IsEmirleri;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore;


/// <summary>
/// Üretim başlığının uygulama tarafı: başlık seçilince iş emri sarf listesini okuyup evrağa plan
/// olarak yazar.
/// </summary>
public static class UretimPlanYukleyici
{
    /// <summary>Seçilen başlığın iş emrini evrağa plan olarak yükler. Başlık üretim değilse ya da
    /// plan okunamadıysa plan null kalır.</summary>
    public static async System.Threading.Tasks.Task<SarfKademesi> YukleAsync(Evrak? evrak, double uretimMiktari = 0)
    {
        // Anything other than a header-sourced evrak is left untouched.
        if (evrak is null) return SarfKademesi.Belirsiz;
        if (evrak.KarsilamaKaynagiTipi != enum_KarsilamaKaynagi.Baslik)
            return SarfKademesi.Belirsiz;
        // An empty job-order code clears earlier plan data so stale lines do not remain.
        if (string.IsNullOrWhiteSpace(evrak.IsEmriKodu))
        {
            evrak.SetIsEmriPlanSatirlari(null);
            evrak.OnerilenIsMerkeziKodu = "";
            evrak.SarfKademesiDegeri = (int)SarfKademesi.Belirsiz;
            return SarfKademesi.Belirsiz;
        }
        try
        {
            UretimSarfListesiSonucu sonuc = await IxmeTroDataServices.UretimSarfListesi
                .GetirAsync(evrak.IsEmriKodu, System.Threading.CancellationToken.None);
            // Kit + miktar: kit bileşenleri ürün koduyla yeniden okunur.
            if (uretimMiktari > 0 && sonuc.Kademe == SarfKademesi.KitBilesenleri
                                  && !string.IsNullOrWhiteSpace(sonuc.UrunKodu))
            {
                // The product-based result replaces the first one, including its level.
                sonuc = await IxmeTroDataServices.UretimSarfListesi
                    .KullaniciSecimiyleGetirAsync(evrak.IsEmriKodu, sonuc.UrunKodu, uretimMiktari,
                        System.Threading.CancellationToken.None);
            }
            // Yalnız iş emri planı üretim miktarına göre ölçeklenir; diğer kademelerin satırları aynen kalır.
            IReadOnlyList<IsEmriPlanSatiri> plan = sonuc.Kademe != SarfKademesi.IsEmriPlani
                ? sonuc.Satirlar
                : UretimPlanOlcekleme.Olcekle(sonuc.Satirlar, uretimMiktari);
            // The quantity is stored even when the plan was not scaled.
            evrak.UretimMiktari = uretimMiktari;
            evrak.SetIsEmriPlanSatirlari(new List<IsEmriPlanSatiri>(plan));
            evrak.SarfKademesiDegeri = (int)sonuc.Kademe;
            // Set after the plan is written; if it throws, the catch clears the plan too.
            evrak.OnerilenIsMerkeziKodu = await IxmeTroDataServices.IsEmri
                .OnerilenIsMerkeziAsync(evrak.IsEmriKodu, System.Threading.CancellationToken.None);
            return sonuc.Kademe;
        }
        catch (Exception)
        {
            // Plan okunamazsa önceki okumadan kalan satırlar bu başlığa aitmiş gibi görünmesin.
            evrak.SetIsEmriPlanSatirlari(null);
            // Clears the suggested work centre and level along with the plan.
            evrak.OnerilenIsMerkeziKodu = "";
            evrak.SarfKademesiDegeri = (int)SarfKademesi.Belirsiz;
            return SarfKademesi.Belirsiz;
        }
    }

    /// <summary>Kullanıcının seçtiği ürün koduyla planı kurar ve aynı evrağa yazar.</summary>
    public static async System.Threading.Tasks.Task<SarfKademesi> KullaniciSecimiyleYukleAsync(
        Evrak? evrak, string urunKodu, double uretimMiktari)
    {
        // The plan lines are replaced on success; on failure only the level is reset and earlier
        // lines remain.
        if (evrak is null) return SarfKademesi.Belirsiz;
        try
        {
            UretimSarfListesiSonucu sonuc = await IxmeTroDataServices.UretimSarfListesi
                .KullaniciSecimiyleGetirAsync(evrak.IsEmriKodu, urunKodu, uretimMiktari,
                    System.Threading.CancellationToken.None);
            evrak.SetIsEmriPlanSatirlari(new List<IsEmriPlanSatiri>(sonuc.Satirlar));
            evrak.SarfKademesiDegeri = (int)sonuc.Kademe;
            return sonuc.Kademe;
        }
        catch (Exception)
        {
            evrak.SarfKademesiDegeri = (int)SarfKademesi.Belirsiz;
            return SarfKademesi.Belirsiz;
        }
    }
}
