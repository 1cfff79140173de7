/*
 * Turns the products picked on the last-document screen into stock lines and adds them to the
 * document's basket in one batch. Each item is read as a stock card, priced through
 * EvrakSatirFiyati, marked up when a sale price came from a purchase source, and then either
 * converted to the document currency or given its own rate when multi-currency is on. Project and
 * responsibility centre codes are stamped on every prepared stock in a second pass, and the whole
 * list goes to SepeteUrunEkleAsync in a single call.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Son Evrak Hareketi Ürünleri ekranında seçilen ürünleri (miktar ve birimiyle) evrağın sepetine toplu aktaran orkestrason.
    /// Her ürün için stok kartı okunur, satır fiyatı uygulanır, gerekiyorsa alış kaynaklı fiyata yüzde eklenir ve döviz kuru uyarlanır.
    /// </summary>
    public static class SonEvrakUrunleriHazirlayici
    {
        public static async System.Threading.Tasks.Task<bool> HazirlaVeEkleAsync(
            ZendeFen.Mikro.Evraklar.Evrak evrak,
            System.Collections.Generic.List<ZendeFen.Mikro.Stoklar.StokListItemFiyatveMiktarli> kaynak,
            IKullaniciEtkilesimi ui)
        {
            // A null list shows a toast and returns false; an empty list still reaches
            // SepeteUrunEkleAsync with no items and returns true.
            if (kaynak == null)
            {
                await ui.ToastGoster(MikroLocalizationResource.genel_bilgiler_cekilemedi);
                return false;
            }

            System.Collections.Generic.List<Stok> StokListesi = new System.Collections.Generic.List<Stok>();
            foreach (StokListItemFiyatveMiktarli mdl in kaynak)
            {
                Stok EkleStok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(mdl.sto_kod, evrak.GetToptanPerakende());
                // Price sources are resolved again for each item from the document's sale or
                // purchase side and the user parameters.
                System.Collections.Generic.List<Enumler.enum_Fiyat_Kaynagi> kaynaklarSonEvrak = FiyatUtility.FiyatKaynaklariniCoz(evrak.GetSatisAlis, AppBase.KullaniciParametreleri);
                await EvrakSatirFiyati.UygulaAsync(evrak, EkleStok, kaynaklarSonEvrak, ui);
                if (evrak.GetSatisAlis == Evraklar.enum_SatisAlis.SATIS && FiyatUtility.AlisKaynagindanMiGeldi(EkleStok.ekleme_bilgileri.BirimFiyat.FiyatKaynagi))
                {
                    double yuzde = AppBase.KullaniciParametreleri._GetParametre("StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle")._GetDouble;
                    // Zero means no markup; for example a gross price of 200 with a percentage of
                    // 10 becomes 200 + 200 / 100 * 10 = 220.
                    if (yuzde != 0) EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut += (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut / 100) * yuzde;
                }

                // Quantity and unit come from the picked item, while the batch code is cleared and
                // the lot number is set to 1.
                EkleStok.ekleme_bilgileri.Miktar = mdl.ekleme_bilgileri.Miktar;
                EkleStok.ekleme_bilgileri.sth_birim_pntr = mdl.ekleme_bilgileri.sth_birim_pntr;
                EkleStok.ekleme_bilgileri.parti_kodu = "";
                EkleStok.ekleme_bilgileri.lot_no = 1;

                // Without multi-currency, a price in a currency other than the document's is
                // converted into the document's currency.
                if (!CokluDovizAcikMi(evrak) && EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != evrak.DovizCinsi)
                {
                    Kurlar.Kur kurSonEvrak = new Kurlar.Kur();
                    // For currency 0 no rate is fetched and a newly created Kur object is used as
                    // it stands.
                    if (EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != 0) kurSonEvrak = await IxmeTroDataServices.Kur.GetirAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi, AppBase.KullaniciParametreleri._GetParametre("DovizFiyatNo")._GetString);
                    // The price goes through the source rate into the document rate; for example
                    // 10 at a rate of 30 into a document rate of 1 gives 10 * 30 / 1 = 300.
                    EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut = (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut * kurSonEvrak.dov_fiyat) / evrak.Kur.dov_fiyat;
                    EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi = evrak.DovizCinsi;
                }

                // With multi-currency on, the price keeps its own currency and the fetched rate is
                // set on the price definition instead of converting the amount.
                if (CokluDovizAcikMi(evrak))
                {
                    FiyatTanimlamasi fiyatTanimi = EkleStok.ekleme_bilgileri.BirimFiyat;
                    Kurlar.Kur kr = await IxmeTroDataServices.Kur.GetirAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi, AppBase.KullaniciParametreleri._GetParametre("DovizFiyatNo")._GetString);
                    fiyatTanimi.Kur = kr;
                }

                // Line merging is turned off for every prepared stock.
                EkleStok.ekleme_bilgileri.SatirBirlestir = false;
                StokListesi.Add(EkleStok);
            }

            foreach (Stok st in StokListesi)
            {
                st.ekleme_bilgileri.proje_kodu = evrak.proje.pro_kodu;
                st.ekleme_bilgileri.sorumluluk_merkezi_kodu = evrak.sorumlulukmerkezi.som_kod;
            }

            await evrak.SepeteUrunEkleAsync(StokListesi, "");
            return true;
        }

        /// <summary>
        /// Reads the multi-currency rule for the document with the user parameters; it is evaluated
        /// twice for each item.
        /// </summary>
        public static bool CokluDovizAcikMi(ZendeFen.Mikro.Evraklar.Evrak evrak)
        {
            return ZendeFen.Mikro.Evraklar.CokluDovizKurali.AcikMi(evrak, AppBase.KullaniciParametreleri);
        }
    }
}
