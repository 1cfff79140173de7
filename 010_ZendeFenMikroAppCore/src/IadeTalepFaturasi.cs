/*
 * Works out whether a return-request list, or its lines, can be used, and copies the chosen
 * request lines onto an Evrak as invoice rows. Both message methods follow the same rule: a failed
 * result gives its own error text or a generic data-source text, a successful but empty result
 * gives a specific "none" text, and an empty string lets the caller go on. SatirlariYukleAsync
 * takes the document header from the first request line. It then loads each line's stock, fills
 * that stock's insertion data (quantity, notes, lot, price, converted discounts, size rows) and
 * adds it to the document. It stops early, returning the stock code, when a stock cannot be found,
 * and on success marks the document with the request's series and sequence.
 */
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// İade talebi → faturalaşma akışı.
    /// </summary>
    public static class IadeTalepFaturasi
    {
        /// <summary>Talep listesi kullanılamıyorsa kullanıcıya gösterilecek durdurma metnini döner; kullanılabiliyorsa boş metin.</summary>
        public static string ListeDurdurmaIletisi(IadeTalepleriSonucu liste)
        {
            // A failed result reports its own error text when it has any, and uses the generic
            // data-source message only when HataMetni is empty. An empty return means "go on", so
            // this fallback keeps a failure from passing as success.
            if (!liste.Basarili)
            {
                return liste.HataMetni.Length > 0
                    ? liste.HataMetni
                    : MikroLocalizationResource.web_veri_kaynagina_ulasilamadi;
            }

            // A successful result with no documents still stops the flow with the no-request
            // message; only a non-empty Evraklar list yields the empty string.
            return liste.Evraklar.Count > 0
                ? ""
                : MikroLocalizationResource.web_iade_talebi_yok;
        }

        /// <summary>Talep satırları kullanılamıyorsa kullanıcıya gösterilecek durdurma metnini döner; kullanılabiliyorsa boş metin.</summary>
        public static string SatirDurdurmaIletisi(IadeTalepleriSonucu satirlar)
        {
            // Same rule as the list check, applied to the line result.
            if (!satirlar.Basarili)
            {
                return satirlar.HataMetni.Length > 0
                    ? satirlar.HataMetni
                    : MikroLocalizationResource.web_veri_kaynagina_ulasilamadi;
            }

            // The count here comes from Satirlar, not Evraklar, so the line result passes only
            // when it holds at least one line.
            return satirlar.Satirlar.Count > 0
                ? ""
                : MikroLocalizationResource.web_iade_talep_satiri_yok;
        }

        /// <summary>
        /// SONUC listesindeki kalemleri belge satırlarına ekler ve belgeye ait ortak alanları (depo, döviz, fiyat listesi, ödeme planı, proje, temsilci, sorumluluk merkezi) üstlenir.
        /// Başarılıysa boş metin, değilse bulunamayan stok kodu döner.
        /// </summary>
        public static async Task<string> SatirlariYukleAsync(Evrak evrak, List<IADE_TALEPLERI> SonucListe)
        {
            // The document series comes from a user parameter, not from the request; the request's
            // own series and sequence are stored separately at the end.
            evrak.EvrakNoSeri = AppBase.KullaniciParametreleri._GetParametre("AlisIadeTalepFisiFaturalastirmaEvrakSeri")._GetString;
            // Warehouse, currency, price list, payment plan, project, representative and
            // responsibility centre are all read from SonucListe[0]. The list must therefore hold
            // at least one item, since indexing an empty List throws, and header values on later
            // items are never consulted.
            evrak.SetKaynakDepo(await IxmeTroDataServices.Depo.GetirAsync(SonucListe[0].itlp_depo_no), false);
            evrak.DovizCinsi = SonucListe[0].itlp_doviz_cinsi;
            evrak.SetFiyatListesi(await IxmeTroDataServices.FiyatListesi.GetirVeyaVarsayilanAsync(SonucListe[0].itlp_fiyat_listeno));
            evrak.OdemePlani = SonucListe[0].itlp_opno;
            evrak.proje = IxmeTroDataServices.Proje.Getir(SonucListe[0].itlp_projekodu);
            evrak.TemsilciKodu = SonucListe[0].itlp_satici_Kodu;
            evrak.sorumlulukmerkezi = IxmeTroDataServices.SorumlulukMerkezi.Getir(SonucListe[0].itlp_sor_merk_kodu);
            foreach (IADE_TALEPLERI item in SonucListe)
            {
                // When the stock is not found it comes back as an object whose sto_kod is empty,
                // which is what the next check tests.
                Stok row = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(item.itlp_stok_kodu, evrak.GetToptanPerakende());
                // Returning here hands back the missing stock code. Rows added for earlier items
                // stay on the document, and the marking fields at the end are not set.
                if (row.sto_kod == "")
                    return item.itlp_stok_kodu;
                // The tax pointer comes from the stock's sto_toptan_vergi_yeni, not from the
                // request line.
                row.ekleme_bilgileri.vergi_pntr = row.sto_toptan_vergi_yeni;
                row.ekleme_bilgileri.SatirBirlestir = true;
                row.ekleme_bilgileri.Miktar = item.itlp_miktari;
                row.ekleme_bilgileri.sth_birim_pntr = 1;
                row.ekleme_bilgileri.Aciklama1 = item.itlp_aciklama;
                row.ekleme_bilgileri.lot_no = item.itlp_lot_no;
                row.ekleme_bilgileri.parti_kodu = item.itlp_parti_kodu;
                row.ekleme_bilgileri.proje_kodu = item.itlp_projekodu;
                row.ekleme_bilgileri.sorumluluk_merkezi_kodu = item.itlp_sor_merk_kodu;
                // Every price field, including the discount values computed in the switches below,
                // is assigned between BeginInit and EndInit. The switches read the modes assigned
                // just above, so they must stay after those assignments and before EndInit.
                row.ekleme_bilgileri.BirimFiyat.BeginInit();
                row.ekleme_bilgileri.BirimFiyat.FiyatBrut = item.itlp_birim_fiyat;
                row.ekleme_bilgileri.BirimFiyat.DovizCinsi = item.itlp_doviz_cinsi;
                row.ekleme_bilgileri.BirimFiyat.Kur.dov_fiyat = (double)item.itlp_doviz_kuru;
                row.ekleme_bilgileri.BirimFiyat.Kur.dov_no = item.itlp_doviz_cinsi;
                row.ekleme_bilgileri.BirimFiyat.Iskonto_1_UygulamaSekli = item.itlp_iskonto1;
                row.ekleme_bilgileri.BirimFiyat.Iskonto_2_UygulamaSekli = item.itlp_iskonto2;
                row.ekleme_bilgileri.BirimFiyat.Iskonto_3_UygulamaSekli = item.itlp_iskonto3;
                row.ekleme_bilgileri.BirimFiyat.Iskonto_4_UygulamaSekli = item.itlp_iskonto4;
                row.ekleme_bilgileri.BirimFiyat.Iskonto_5_UygulamaSekli = item.itlp_iskonto5;
                row.ekleme_bilgileri.BirimFiyat.Iskonto_6_UygulamaSekli = item.itlp_iskonto6;
                row.ekleme_bilgileri.BirimFiyat.Masraf_1_UygulamaSekli = item.itlp_masraf1;
                row.ekleme_bilgileri.BirimFiyat.Masraf_2_UygulamaSekli = item.itlp_masraf2;
                row.ekleme_bilgileri.BirimFiyat.Masraf_3_UygulamaSekli = item.itlp_masraf3;
                row.ekleme_bilgileri.BirimFiyat.Masraf_4_UygulamaSekli = item.itlp_masraf4;
                // The mode decides how the stored discount amount is turned into the value
                // BirimFiyat takes. Mode 0 divides it by the gross line amount and multiplies by
                // 100, since the quantity cancels. Mode 1 does the same against what is left after
                // earlier discounts; for discount 1 there are none, so it matches mode 0. Mode 2
                // keeps the amount, mode 3 divides it by the quantity, and any other mode leaves
                // the value unset. Example: itlp_iskonto_1 = 10, itlp_tutar = 200, itlp_miktari =
                // 4 gives 2.5 / 50 * 100 = 5 in mode 0 and 2.5 in mode 3.
                switch (row.ekleme_bilgileri.BirimFiyat.Iskonto_1_UygulamaSekli)
                {
                    case 0:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = item.itlp_iskonto_1 / item.itlp_miktari / (item.itlp_tutar / item.itlp_miktari) * 100.0;
                        break;
                    case 1:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = item.itlp_iskonto_1 / item.itlp_miktari / (item.itlp_tutar / item.itlp_miktari) * 100.0;
                        break;
                    case 2:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = item.itlp_iskonto_1;
                        break;
                    case 3:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = item.itlp_iskonto_1 / item.itlp_miktari;
                        break;
                }
                switch (row.ekleme_bilgileri.BirimFiyat.Iskonto_2_UygulamaSekli)
                {
                    case 0:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = item.itlp_iskonto_2 / item.itlp_miktari / (item.itlp_tutar / item.itlp_miktari) * 100.0;
                        break;
                    case 1:
                        // Mode 1 subtracts discount 1 from the amount first. With itlp_iskonto_2 =
                        // 19, itlp_tutar = 200 and itlp_iskonto_1 = 10 it gives 19 / 190 * 100 =
                        // 10, a percentage of the already reduced amount.
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = item.itlp_iskonto_2 / item.itlp_miktari / ((item.itlp_tutar - item.itlp_iskonto_1) / item.itlp_miktari) * 100.0;
                        break;
                    case 2:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = item.itlp_iskonto_2;
                        break;
                    case 3:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = item.itlp_iskonto_2 / item.itlp_miktari;
                        break;
                }
                // Discounts 3 to 6 follow the same pattern, with each mode 1 base subtracting
                // every earlier discount amount from itlp_tutar.
                switch (row.ekleme_bilgileri.BirimFiyat.Iskonto_3_UygulamaSekli)
                {
                    case 0:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_3_YuzdeVeyaMiktar = item.itlp_iskonto_3 / item.itlp_miktari / (item.itlp_tutar / item.itlp_miktari) * 100.0;
                        break;
                    case 1:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_3_YuzdeVeyaMiktar = item.itlp_iskonto_3 / item.itlp_miktari / ((item.itlp_tutar - item.itlp_iskonto_1 - item.itlp_iskonto_2) / item.itlp_miktari) * 100.0;
                        break;
                    case 2:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_3_YuzdeVeyaMiktar = item.itlp_iskonto_3;
                        break;
                    case 3:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_3_YuzdeVeyaMiktar = item.itlp_iskonto_3 / item.itlp_miktari;
                        break;
                }
                switch (row.ekleme_bilgileri.BirimFiyat.Iskonto_4_UygulamaSekli)
                {
                    case 0:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_4_YuzdeVeyaMiktar = item.itlp_iskonto_4 / item.itlp_miktari / (item.itlp_tutar / item.itlp_miktari) * 100.0;
                        break;
                    case 1:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_4_YuzdeVeyaMiktar = item.itlp_iskonto_4 / item.itlp_miktari / ((item.itlp_tutar - item.itlp_iskonto_1 - item.itlp_iskonto_2 - item.itlp_iskonto_3) / item.itlp_miktari) * 100.0;
                        break;
                    case 2:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_4_YuzdeVeyaMiktar = item.itlp_iskonto_4;
                        break;
                    case 3:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_4_YuzdeVeyaMiktar = item.itlp_iskonto_4 / item.itlp_miktari;
                        break;
                }
                switch (row.ekleme_bilgileri.BirimFiyat.Iskonto_5_UygulamaSekli)
                {
                    case 0:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_5_YuzdeVeyaMiktar = item.itlp_iskonto_5 / item.itlp_miktari / (item.itlp_tutar / item.itlp_miktari) * 100.0;
                        break;
                    case 1:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_5_YuzdeVeyaMiktar = item.itlp_iskonto_5 / item.itlp_miktari / ((item.itlp_tutar - item.itlp_iskonto_1 - item.itlp_iskonto_2 - item.itlp_iskonto_3 - item.itlp_iskonto_4) / item.itlp_miktari) * 100.0;
                        break;
                    case 2:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_5_YuzdeVeyaMiktar = item.itlp_iskonto_5;
                        break;
                    case 3:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_5_YuzdeVeyaMiktar = item.itlp_iskonto_5 / item.itlp_miktari;
                        break;
                }
                switch (row.ekleme_bilgileri.BirimFiyat.Iskonto_6_UygulamaSekli)
                {
                    case 0:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_6_YuzdeVeyaMiktar = item.itlp_iskonto_6 / item.itlp_miktari / (item.itlp_tutar / item.itlp_miktari) * 100.0;
                        break;
                    case 1:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_6_YuzdeVeyaMiktar = item.itlp_iskonto_6 / item.itlp_miktari / ((item.itlp_tutar - item.itlp_iskonto_1 - item.itlp_iskonto_2 - item.itlp_iskonto_3 - item.itlp_iskonto_4 - item.itlp_iskonto_5) / item.itlp_miktari) * 100.0;
                        break;
                    case 2:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_6_YuzdeVeyaMiktar = item.itlp_iskonto_6;
                        break;
                    case 3:
                        row.ekleme_bilgileri.BirimFiyat.Iskonto_6_YuzdeVeyaMiktar = item.itlp_iskonto_6 / item.itlp_miktari;
                        break;
                }
                row.ekleme_bilgileri.BirimFiyat.EndInit();
                // Each line of item.renk_beden_hareketleri is copied into a fresh object whose
                // quantity is BdnHar_HarGor minus BdnHar_TesMik, so 10 and 3 give 7. Only the
                // copies are attached to the row, not the source lines.
                foreach (ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI renk_beden_hareketleri_satiri in item.renk_beden_hareketleri)
                {
                    ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI bedenmik = new ZendeFen.Mikro.BedenHareketleri.BEDEN_HAREKETLERI();
                    bedenmik.BdnHar_BedenNo = renk_beden_hareketleri_satiri.BdnHar_BedenNo;
                    bedenmik.BdnHar_HarGor = renk_beden_hareketleri_satiri.BdnHar_HarGor - renk_beden_hareketleri_satiri.BdnHar_TesMik;
                    bedenmik.VaryantBilgileriniKopyala(renk_beden_hareketleri_satiri);
                    row.ekleme_bilgileri.renk_beden_hareketleri.Add(bedenmik);
                }
                // The row is added against the source warehouse that was set from the first
                // request line.
                evrak.AddUrun(row, evrak.KaynakDepo);
            }
            // These fields are set only after every item was added. They mark the document as made
            // from the request whose series and sequence are taken from the first item.
            evrak.iadetalepfaturalastirmami = true;
            evrak.iadetalepfaturalastirmaevrakseri = SonucListe[0].itlp_evrak_seri;
            evrak.iadetalepfaturalastirmaevraksira = SonucListe[0].itlp_evrak_sira;
            return "";
        }
    }
}
