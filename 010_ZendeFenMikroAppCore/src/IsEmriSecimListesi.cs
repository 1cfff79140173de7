/*
 * Builds a single-select work-order picker for a production or outsourcing document, or returns a
 * warning text when no work orders come back. A user parameter decides whether only open work
 * orders are requested. When asked, the picker also shows a quantity field preset from the
 * document.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.IsEmirleri;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Üretim ve fason evraklarında İş Emri seçimi için düz listeyi hazırlar.
/// İş emri bulunamazsa liste yerine uyarı mesajı döndürülür.
/// </summary>
public static class IsEmriSecimListesi
{
    public static async Task<(GenelListeModel? model, string mesaj)> HazirlaAsync(Evrak evrak, string? seciliKod, string baslik = "", bool miktarSor = false)
    {
        // A null document yields neither a list nor a message.
        if (evrak == null)
            return (null, "");

        bool fasonMu = UretimEvrakKimligi.FasonMu(evrak.evraktipi);
        bool tumunuGoster = UretimEvrakParametreleri.BoolOku(AppBase.KullaniciParametreleri, "UretimIsEmriListesiTumunuGoster", false);
        // The first argument is the inverse of the show-all parameter; without show-all, the
        // empty-result text below is the "no open work order" one.
        var isEmirleri = await IxmeTroDataServices.IsEmri.GetListeAsync(!tumunuGoster, fasonMu);
        if (isEmirleri.Count == 0)
            return (null, (tumunuGoster ? MikroLocalizationResource.isemri_bulunamadi : MikroLocalizationResource.isemri_acik_bulunamadi) + MikroLocalizationResource.isemri_tanim_aciklamasi);

        var liste = new GenelListeModel
        {
            secili_kodlar = seciliKod ?? "",
            MultiSelect = false,
            BaslikOzel = string.IsNullOrEmpty(baslik) ? MikroLocalizationResource.isemri_secimi : baslik,
            MaksimumGenislik = 320,
            MaksimumYukseklik = 500,
            AramaGoster = true,
            KodGoster = true,
            IsimTextSize = 16
        };

        // The quantity field starts from evrak.UretimMiktari.
        if (miktarSor)
        {
            liste.MiktarGoster = true;
            liste.MiktarBaslik = MikroLocalizationResource.isemri_uretim_miktari;
            liste.Miktar = evrak.UretimMiktari;
        }

        foreach (var isEmri in isEmirleri)
        {
            liste.Liste.Add(new GenelListe(isEmri.is_Kod, isEmri.GosterilecekAd));
        }

        return (liste, "");
    }
}
