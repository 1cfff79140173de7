using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Evrak satırına birim fiyat öner: fiyat bulma sorgusu satırın ekleme bilgileri ve
/// fiyat kaynağı kümesiyle yapılır; fiyat okunamadığında kullanıcıya bildirilir.
/// </summary>
public static class EvrakSatirFiyati
{
    public static async Task UygulaAsync(Evrak evrak, Stok stok, List<enum_Fiyat_Kaynagi> fiyatKaynaklari, IKullaniciEtkilesimi ui)
    {
        // alınan teklif akışında fiyat önerisi yapılmaz; ekrandaki fiyat olduğu gibi kalır
        if (AlinanTeklifGirisiEkranAkisi.FiyatOnerisiYok(evrak))
            return;

        // Null means no price was found; the line's existing price is then left unchanged and the
        // user is told.
        FiyatTanimlamasi fiyat = await BulAsync(evrak, stok, fiyatKaynaklari);
        if (fiyat != null)
            stok.ekleme_bilgileri.BirimFiyat = fiyat;
        else
            await ui.ToastGoster(MikroLocalizationResource.genel_fiyat_okunamadi);
    }

    /// <summary>
    /// Satırın vergi/birim bağlamıyla ve evrakın fiyat listesi, cari, depo, tarih ve
    /// ödeme planıyla fiyat bulma sorgusu.
    /// </summary>
    public static Task<FiyatTanimlamasi> BulAsync(Evrak evrak, Stok stok, List<enum_Fiyat_Kaynagi> fiyatKaynaklari)
    {
        // Vergi and birim come from the line, while price list, account, warehouse, date and
        // payment plan come from the document, so the same stock can price differently on
        // different documents.
        return IxmeTroDataServices.Fiyat.BulAsync(
            stok,
            stok.ekleme_bilgileri.vergi_pntr,
            evrak.FiyatListesi.sfl_sirano,
            evrak.FiyatListesi.sfl_kdvdahil,
            evrak.cari.cari_kod,
            stok.ekleme_bilgileri.sth_birim_pntr,
            evrak.cari.cari_Ana_cari_kodu,
            evrak.cari.cari_satis_isk_kod,
            evrak.KaynakDepo.dep_no,
            evrak.EvrakTarihi,
            fiyatKaynaklari,
            AppBase._vergitanimlari,
            evrak.OdemePlani);
    }
}
