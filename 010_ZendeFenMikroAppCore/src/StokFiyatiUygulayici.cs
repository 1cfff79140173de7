/*
 * Finds the line price for a stock being prepared for a document and writes it into the stock's
 * add info. When no price suggestion is wanted for the document, neither the customer nor a price
 * is read and the stock's existing price stays. Otherwise the customer is read with its price data
 * and the price is looked up by price list, VAT, unit, warehouse, date and payment plan. The
 * zero-price currency rule and the purchase-source markup then apply in both cases.
 */
using System;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Evrağa ürün hazırlarken fiyat bulma adımının orkestrasonu.
    /// </summary>
    public static class StokFiyatiUygulayici
    {
        /// <summary>
        /// Fiyat önerisi yoksa cari okunmaz ve fiyat aranmaz. Aksi halde cari fiyat bilgisiyle okunur ve fiyat listesine göre fiyat bulunur;
        /// bulunan fiyat stoka yazılır. Fiyat bulunduysa ya da fiyat önerisi yoksa true döner.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> UygulaAsync(Evrak evrak, Stok stok, FiyatListesi fiyatlistesi)
        {
            bool oneriYok = AlinanTeklifGirisiEkranAkisi.FiyatOnerisiYok(evrak);
            bool TemsilciyeGore = CariOkumaKurali.AdresTemsilciyeGoreMi(AppBase.KullaniciParametreleri);
            // The customer read follows the representative-based address rule and its
            // representative code from the user parameters.
            Cari cari = oneriYok ? null : await IxmeTroDataServices.CariHesap.GetByKodWithFiyatAsync(evrak.cari.cari_kod, TemsilciyeGore, CariOkumaKurali.TemsilciKodu(AppBase.KullaniciParametreleri));
            System.Collections.Generic.List<Enumler.enum_Fiyat_Kaynagi> kaynaklarSatirFiyati = FiyatUtility.FiyatKaynaklariniCoz(evrak.GetSatisAlis, AppBase.KullaniciParametreleri);
            // A null customer means no price lookup, so fiyatBulundu stays false.
            FiyatTanimlamasi fiyatSonucu = cari == null ? null : await IxmeTroDataServices.Fiyat.BulAsync(stok, stok.ekleme_bilgileri.vergi_pntr, fiyatlistesi.sfl_sirano, fiyatlistesi.sfl_kdvdahil, cari.cari_kod, stok.ekleme_bilgileri.sth_birim_pntr, cari.cari_Ana_cari_kodu, cari.cari_satis_isk_kod, evrak.KaynakDepo.dep_no, evrak.EvrakTarihi, kaynaklarSatirFiyati, AppBase._vergitanimlari, evrak.OdemePlani);
            bool fiyatBulundu = fiyatSonucu != null;
            if (fiyatSonucu != null)
            {
                stok.ekleme_bilgileri.BirimFiyat = fiyatSonucu;
                stok.ekleme_bilgileri.FiyatListesiNo = fiyatlistesi.sfl_sirano;
            }
            // A zero gross price takes the document's currency.
            if (stok.ekleme_bilgileri.BirimFiyat.FiyatBrut == 0)
            {
                stok.ekleme_bilgileri.BirimFiyat.DovizCinsi = evrak.DovizCinsi;
            }
            if (evrak.GetSatisAlis == Evraklar.enum_SatisAlis.SATIS && FiyatUtility.AlisKaynagindanMiGeldi(stok.ekleme_bilgileri.BirimFiyat.FiyatKaynagi))
            {
                // The percentage is read as text here; an empty value or "0" skips the markup.
                string yuzde = AppBase.KullaniciParametreleri._GetParametre("StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle")._GetString;
                if (yuzde != "" && yuzde != "0")
                {
                    // For example a gross price of 50 with "20" becomes 50 + 50 / 100 * 20 = 60.
                    double yuzdedouble = double.Parse(yuzde);
                    stok.ekleme_bilgileri.BirimFiyat.FiyatBrut += (stok.ekleme_bilgileri.BirimFiyat.FiyatBrut / 100) * yuzdedouble;
                }
            }
            // False only when a suggestion was expected and no price was found.
            return fiyatBulundu || oneriYok;
        }
    }
}
