/*
 * Decides which promotion rules one document satisfies. It writes a pass or fail flag for each
 * rule onto every PromosyonTanimi and its condition objects instead of returning a result. Stock
 * cards, balances, statements and recorded usage counts come from IPromosyonVeriKaynagi. Locally
 * stored offline documents are decoded with Evrak.ReadFromByteArray and added to those counts. For
 * each promotion the checks run in a fixed order: header rules and usage limits, document type,
 * document-based product conditions, line-based free goods, grouped document-wide free goods, then
 * target progress through HedefGerceklesenMiktarBulAsync. MetinIcindeVarMi supplies the comma-list
 * membership test behind the code checks.
 */
using ZendeFen.Mikro.AppCore;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Promosyon;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Holds no fields, so all state lives on the objects passed in. Each call mutates the
    /// PromosyonTanimi entries and the items in their evrak_bazli_sartlar and
    /// satir_bazli_bedelsiz_urunler lists, and the caller reads the resulting flags and lists
    /// afterwards.
    /// </summary>
    public static class PromosyonUygunlukMotoru
    {
        /// <summary>
        /// Walks the promotions in list order and finishes each one before starting the next. Every
        /// working variable is declared inside the loop, so nothing computed for one promotion
        /// carries into the next. All awaits run one after another, so data-source round trips grow
        /// with promotions times lines times active limits. No overall yes or no is formed here;
        /// the separate *_uygun flags and result lists are the only output, and callers combine
        /// them.
        /// </summary>
        public static async Task PromosyonUygunlukKontoluYapAsync(Evrak evrak, IReadOnlyList<PromosyonTanimi> promosyonlar, IPromosyonVeriKaynagi veri)
        {
            foreach (PromosyonTanimi promosyon in promosyonlar)
            {
                // A promotion that starts after the document date fails, and equal values pass, so
                // the start is inclusive. DateTime comparison uses the full value including the
                // time of day: a start at 10:00 fails for a document stamped 09:00 on that same
                // day.
                if (promosyon.promosyon_baslangic_tarihi > evrak.EvrakTarihi) { promosyon.promosyon_baslangic_tarihi_uygun = false; } else { promosyon.promosyon_baslangic_tarihi_uygun = true; }
                // Mirrors the start check: the end is inclusive and a later document fails.
                // Because the time part is compared too, an end stored at midnight rejects a
                // document stamped 14:00 on that same day.
                if (promosyon.promosyon_bitis_tarihi < evrak.EvrakTarihi) { promosyon.promosyon_bitis_tarihi_uygun = false; } else { promosyon.promosyon_bitis_tarihi_uygun = true; }
                // An empty payment-plan list means the promotion is not limited by payment plan.
                // Only the exact empty string takes this branch; any other text, even a single
                // space, goes to MetinIcindeVarMi and must match an entry literally.
                if (promosyon.uygulanacak_odeme_planlari == "") { promosyon.uygulanacak_odeme_planlari_uygun = true; }
                else
                {
                    // The plan is compared as text, so its ToString form must equal one
                    // comma-separated entry exactly. With a list of 1,5,7, a plan whose text is 5
                    // passes and one whose text is 15 fails, because whole entries are compared
                    // and not substrings.
                    promosyon.uygulanacak_odeme_planlari_uygun = MetinIcindeVarMi(evrak.OdemePlani.ToString(), promosyon.uygulanacak_odeme_planlari);
                }
                if (promosyon.uygulanacak_depolar == "")
                { promosyon.uygulanacak_depolar_uygun = true; }
                else
                {
                    // The warehouse rule works like the payment plan. The number of the document's
                    // source warehouse is turned into text and looked up in the comma list, so a
                    // list of 2,4 accepts warehouse 4 but not warehouse 40.
                    promosyon.uygulanacak_depolar_uygun = MetinIcindeVarMi(evrak.KaynakDepo.dep_no.ToString(), promosyon.uygulanacak_depolar);
                }
                if (promosyon.uygulanacak_sorumluluk_merkezleri == "")
                { promosyon.uygulanacak_sorumluluk_merkezleri_uygun = true; }
                else
                {
                    // The responsibility-centre, project and representative rules follow the same
                    // empty-means-any pattern. Each one compares the document's code string with
                    // every list entry, with no trimming and no case folding.
                    promosyon.uygulanacak_sorumluluk_merkezleri_uygun = MetinIcindeVarMi(evrak.sorumlulukmerkezi.som_kod, promosyon.uygulanacak_sorumluluk_merkezleri);
                }
                if (promosyon.uygulanacak_proje_kodlari == "")
                { promosyon.uygulanacak_proje_kodlari_uygun = true; }
                else
                {
                    promosyon.uygulanacak_proje_kodlari_uygun = MetinIcindeVarMi(evrak.proje.pro_kodu, promosyon.uygulanacak_proje_kodlari);
                }
                if (promosyon.uygulanacak_temsilci_kodlari == "")
                { promosyon.uygulanacak_temsilci_kodlari_uygun = true; }
                else
                {
                    promosyon.uygulanacak_temsilci_kodlari_uygun = MetinIcindeVarMi(evrak.TemsilciKodu, promosyon.uygulanacak_temsilci_kodlari);
                }
                // The representative usage limit is examined only when the representative list
                // check passed. Inside, the flag is set from the count alone, so the limit can
                // turn a pass into a fail but never a fail into a pass.
                if (promosyon.uygulanacak_temsilci_kodlari_uygun)
                {
                    // A limit of -1 turns off the per-representative cap. Any other value,
                    // including 0, is enforced, and a limit of 0 fails whenever the recorded count
                    // is zero or more.
                    if (promosyon.aynitemsilciyeuygulamasiniri != -1)
                    {
                        // Starts from the count the data source has on record for this
                        // representative and promotion code. Uses found in locally kept offline
                        // documents are then added, so documents not yet sent still use up the
                        // quota.
                        double UygulanmaSayisi = await veri.GetTemsilciPromosyonUygulamaSayisiAsync(evrak.TemsilciKodu, promosyon.promosyon_kodu);
                        try
                        {
                            // Loads the offline documents with the same arguments that every usage
                            // scan in this method passes. The list is fetched again for each scan
                            // instead of being shared, so each limit sees the store as it is at
                            // that moment.
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                // Skips the stored copy of the document under evaluation, matched
                                // by offline record number. If this document is already stored
                                // with the promotion applied, its own lines therefore do not count
                                // against it.
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    // Only stored documents in these three transfer states are
                                    // counted. Documents in any other state add nothing to this or
                                    // any of the later scans, which repeat the same filter.
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        // Each qualifying stored document is decoded from its byte
                                        // array with the current user parameters before its
                                        // representative and lines can be read. A decode failure
                                        // ends the whole scan through the catch below.
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        if (aktarilan.TemsilciKodu == evrak.TemsilciKodu)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                // Orders are read through their order lines. The
                                                // break stops at the first line carrying this
                                                // promotion code, so each document adds at most one
                                                // use: a stored order with three such lines raises
                                                // the count by 1, not 3.
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler()) { if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                            // Sales invoices and sales dispatches are read through
                                            // their stock movement lines, with the same
                                            // one-use-per-document break. Stored documents of any
                                            // other type contribute nothing to the count.
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri()) { if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception during the scan is reported through the data source
                            // and then swallowed. The count keeps whatever was added before the
                            // failure, and the limit check below runs with that partial figure.
                            veri.HataBildir(ex);
                        }
                        // Strict comparison: the current document would be one more use, so it
                        // passes only while earlier uses are below the limit. With a limit of 3,
                        // two counted uses pass and three fail.
                        if (UygulanmaSayisi < promosyon.aynitemsilciyeuygulamasiniri)
                        {
                            promosyon.uygulanacak_temsilci_kodlari_uygun = true;
                        }
                        else { promosyon.uygulanacak_temsilci_kodlari_uygun = false; }
                    }
                }

                // Matches the promotion's required closing mode against the document's closing
                // mode. The switch has no default branch, so a mode value outside these five cases
                // leaves uygulanacak_evrak_kapala_sekli_uygun holding whatever it had before this
                // call.
                switch (promosyon.uygulanacak_evrak_kapala_sekli)
                {
                    // KapaliOlanlarIcin accepts only documents whose closing mode is KapaliOlarak.
                    case enum_promosyon_evrak_kapama_sekli.KapaliOlanlarIcin:
                        if (evrak.kapamasekli == enum_KapamaSekli.KapaliOlarak) { promosyon.uygulanacak_evrak_kapala_sekli_uygun = true; } else { promosyon.uygulanacak_evrak_kapala_sekli_uygun = false; }
                        break;
                    // KismenKarsilanacaklarIcin accepts only partly closed documents; fully closed
                    // ones fail this case.
                    case enum_promosyon_evrak_kapama_sekli.KismenKarsilanacaklarIcin:
                        if (evrak.kapamasekli == enum_KapamaSekli.KismiKapatildi) { promosyon.uygulanacak_evrak_kapala_sekli_uygun = true; } else { promosyon.uygulanacak_evrak_kapala_sekli_uygun = false; }
                        break;
                    // OlmayanlarIcin places no requirement on the closing mode and passes every
                    // document.
                    case enum_promosyon_evrak_kapama_sekli.OlmayanlarIcin:
                        promosyon.uygulanacak_evrak_kapala_sekli_uygun = true;
                        break;
                    // TamKarsilanacaklarIcin accepts only documents marked TamKapatildi.
                    case enum_promosyon_evrak_kapama_sekli.TamKarsilanacaklarIcin:
                        if (evrak.kapamasekli == enum_KapamaSekli.TamKapatildi) { promosyon.uygulanacak_evrak_kapala_sekli_uygun = true; } else { promosyon.uygulanacak_evrak_kapala_sekli_uygun = false; }
                        break;
                    // Accepts either fully or partly closed documents, while a document marked
                    // KapaliOlarak fails this case.
                    case enum_promosyon_evrak_kapama_sekli.TamVeyaKismenKarsilanacaklarIcin:
                        if (evrak.kapamasekli == enum_KapamaSekli.TamKapatildi || evrak.kapamasekli == enum_KapamaSekli.KismiKapatildi) { promosyon.uygulanacak_evrak_kapala_sekli_uygun = true; } else { promosyon.uygulanacak_evrak_kapala_sekli_uygun = false; }
                        break;
                }

                // A minimum of zero turns the minimum-amount rule off. Otherwise the document
                // total net of VAT must reach the minimum.
                if (promosyon.uygulanacak_minimum_evrak_tutari == 0)
                {
                    promosyon.uygulanacak_minimum_evrak_tutari_uygun = true;
                }
                else
                {
                    // The figure checked is the document total minus its VAT, and equality passes.
                    // A total of 1180 with VAT of 180 gives 1000, which meets a minimum of 1000
                    // but not one of 1000.01.
                    if (evrak.GetYekun() - evrak.GetKdvTutari() >= promosyon.uygulanacak_minimum_evrak_tutari)
                    {
                        promosyon.uygulanacak_minimum_evrak_tutari_uygun = true;
                    }
                    else
                    {
                        promosyon.uygulanacak_minimum_evrak_tutari_uygun = false;
                    }
                }

                // A maximum of zero turns the open-balance rule off. Any other value requires the
                // customer's balance to be at or below it.
                if (promosyon.uygulanacak_cari_maksimum_acik_bakiye == 0)
                { promosyon.uygulanacak_cari_maksimum_acik_bakiye_uygun = true; }
                else
                {
                    bool SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET;
                    // Reads the user parameter as a boolean and passes it as the balance query's
                    // last argument. The branch only copies the value into the local.
                    if (AppBase.KullaniciParametreleri._GetParametre("SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET")._GetBoolean) { SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET = true; } else { SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET = false; }
                    // Compares the balance returned for the document's customer with the maximum,
                    // and equal passes. With a maximum of 5000, a balance of 5000 passes and
                    // 5000.5 fails. The other literal arguments are passed unchanged at this call.
                    if (await veri.GetBakiyeAsync(evrak.cari.cari_kod, 0, 0, 0, false, "", SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET) <= promosyon.uygulanacak_cari_maksimum_acik_bakiye)
                    { promosyon.uygulanacak_cari_maksimum_acik_bakiye_uygun = true; }
                    else
                    { promosyon.uygulanacak_cari_maksimum_acik_bakiye_uygun = false; }
                }
                // Customer code list check. An empty list means every customer qualifies.
                if (promosyon.uygulanacak_cari_kodlari == "") { promosyon.uygulanacak_cari_kodlari_uygun = true; }
                else
                { promosyon.uygulanacak_cari_kodlari_uygun = MetinIcindeVarMi(evrak.cari.cari_kod, promosyon.uygulanacak_cari_kodlari); }
                // The per-customer usage limit is checked only after the code list passed. It has
                // the same shape as the representative limit but starts from the customer's
                // recorded count and scans stored documents of the same customer.
                if (promosyon.uygulanacak_cari_kodlari_uygun)
                {
                    if (promosyon.aynicariyeuygulamasiniri != -1)
                    {
                        // The recorded count is held as a double so local increments can be added
                        // to it directly.
                        double UygulanmaSayisi = await veri.GetPromosyonUygulamaSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        // Stored documents count here only when their customer
                                        // code matches. The representative on them plays no part
                                        // in this limit.
                                        if (aktarilan.cari.cari_kod == evrak.cari.cari_kod)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler()) { if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri()) { if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed scan is reported and the check goes on with the partial
                            // count, as in the representative limit.
                            veri.HataBildir(ex);
                        }
                        // With a limit of 1, a customer who already has one counted use fails, so
                        // the promotion can be taken only once per customer.
                        if (UygulanmaSayisi < promosyon.aynicariyeuygulamasiniri)
                        {
                            promosyon.uygulanacak_cari_kodlari_uygun = true;
                        }
                        else { promosyon.uygulanacak_cari_kodlari_uygun = false; }
                    }
                }

                // The main-customer code list has no usage limit attached; only membership is
                // checked.
                if (promosyon.uygulanacak_ana_cari_kodlari == "")
                { promosyon.uygulanacak_ana_cari_kodlari_uygun = true; }
                else
                { promosyon.uygulanacak_ana_cari_kodlari_uygun = MetinIcindeVarMi(evrak.cari.cari_Ana_cari_kodu, promosyon.uygulanacak_ana_cari_kodlari); }
                // Customer group list, followed by a per-group usage limit that counts stored
                // documents of any customer in the same group.
                if (promosyon.uygulanacak_cari_grup_kodlari == "") { promosyon.uygulanacak_cari_grup_kodlari_uygun = true; }
                else
                { promosyon.uygulanacak_cari_grup_kodlari_uygun = MetinIcindeVarMi(evrak.cari.cari_grup_kodu, promosyon.uygulanacak_cari_grup_kodlari); }
                if (promosyon.uygulanacak_cari_grup_kodlari_uygun)
                {
                    if (promosyon.aynicarigrubauygulamasiniri != -1)
                    {
                        // The recorded starting count comes from the group-level query, keyed on
                        // the group code and not the customer code.
                        double UygulanmaSayisi = await veri.GetCariGrupPromosyonUygulamaSayisiAsync(evrak.cari.cari_grup_kodu, promosyon.promosyon_kodu);
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        // Group matching compares group codes only, so uses by
                                        // other customers in the same group consume this group's
                                        // quota.
                                        if (aktarilan.cari.cari_grup_kodu == evrak.cari.cari_grup_kodu)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler()) { if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri()) { if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        // The group flag ends true only when recorded plus offline group uses stay
                        // below the group limit.
                        if (UygulanmaSayisi < promosyon.aynicarigrubauygulamasiniri)
                        {
                            promosyon.uygulanacak_cari_grup_kodlari_uygun = true;
                        }
                        else { promosyon.uygulanacak_cari_grup_kodlari_uygun = false; }
                    }
                }
                // Sector list and per-sector usage limit, built like the group limit but keyed on
                // the customer's sector code.
                if (promosyon.uygulanacak_cari_sektor_kodlari == "") { promosyon.uygulanacak_cari_sektor_kodlari_uygun = true; }
                else
                { promosyon.uygulanacak_cari_sektor_kodlari_uygun = MetinIcindeVarMi(evrak.cari.cari_sektor_kodu, promosyon.uygulanacak_cari_sektor_kodlari); }
                if (promosyon.uygulanacak_cari_sektor_kodlari_uygun)
                {
                    if (promosyon.aynicarisektoreuygulamasiniri != -1)
                    {
                        // The recorded count is the sector-level figure for this promotion code.
                        double UygulanmaSayisi = await veri.GetCariSektorPromosyonUygulamaSayisiAsync(evrak.cari.cari_sektor_kodu, promosyon.promosyon_kodu);
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        // Any stored document whose customer has the same sector
                                        // code counts, whatever its customer or representative.
                                        if (aktarilan.cari.cari_sektor_kodu == evrak.cari.cari_sektor_kodu)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler()) { if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri()) { if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        if (UygulanmaSayisi < promosyon.aynicarisektoreuygulamasiniri)
                        {
                            promosyon.uygulanacak_cari_sektor_kodlari_uygun = true;
                        }
                        else { promosyon.uygulanacak_cari_sektor_kodlari_uygun = false; }
                    }
                }
                // Region list and per-region usage limit, keyed on the customer's region code.
                if (promosyon.uygulanacak_cari_bolge_kodlari == "") { promosyon.uygulanacak_cari_bolge_kodlari_uygun = true; }
                else
                { promosyon.uygulanacak_cari_bolge_kodlari_uygun = MetinIcindeVarMi(evrak.cari.cari_bolge_kodu, promosyon.uygulanacak_cari_bolge_kodlari); }
                if (promosyon.uygulanacak_cari_bolge_kodlari_uygun)
                {
                    if (promosyon.aynicaribolgeyeuygulamasiniri != -1)
                    {
                        // The recorded count is the region-level figure for this promotion code.
                        double UygulanmaSayisi = await veri.GetCariBolgePromosyonUygulamaSayisiAsync(evrak.cari.cari_bolge_kodu, promosyon.promosyon_kodu);
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        // Region matching uses only the region code of each stored
                                        // document's customer.
                                        if (aktarilan.cari.cari_bolge_kodu == evrak.cari.cari_bolge_kodu)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler()) { if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri()) { if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; break; } }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        // As with the other limits, the region flag ends true only when the
                        // combined recorded and offline count is below the region limit.
                        if (UygulanmaSayisi < promosyon.aynicaribolgeyeuygulamasiniri)
                        {
                            promosyon.uygulanacak_cari_bolge_kodlari_uygun = true;
                        }
                        else { promosyon.uygulanacak_cari_bolge_kodlari_uygun = false; }
                    }
                }


                // The document-type flag starts false and only the three allow switches below can
                // set it. Any other type, including VerilenSiparis, leaves it false, even though
                // the line-reading code further down also handles that type.
                promosyon.evrak_tipi_uygun = false;
                if (evrak.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis && promosyon.alinan_sipariste_uygula) { promosyon.evrak_tipi_uygun = true; }
                if (evrak.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi && promosyon.satis_faturasinda_uygula) { promosyon.evrak_tipi_uygun = true; }
                if (evrak.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi && promosyon.satis_irsaliyesinde_uygula) { promosyon.evrak_tipi_uygun = true; }
                // Runs after the type checks so it can overrule them. An order-fulfilment document
                // fails unless the promotion explicitly allows fulfilment, whatever its type.
                if (evrak.sipariskarsilamami == true && promosyon.siparis_karsilamada_uygula == false) { promosyon.evrak_tipi_uygun = false; }

                // Working lists and totals shared by the three product sections below. Each
                // section reassigns them, and some change meaning: hareket_stok_tutarlari holds
                // net amounts in the next section but quantities in the line-based section.
                List<int> hareket_indexleri;
                List<string> hareket_tekil_stok_kodlari;
                List<double> hareket_stok_miktarlari;
                List<double> hareket_stok_tutarlari;
                // These totals are reset for each condition. Later sections reuse ToplamTutar and
                // ToplamCesit as free quantities and running minimums, so their values between
                // sections are not totals.
                double ToplamMiktar = 0; double ToplamTutar = 0; double ToplamCesit = 0;
                // Evaluates each document-based product condition on its own. It collects the
                // lines whose stock matches, totals their quantity, net amount and distinct codes,
                // and tests the minimums. It then stores sart_uygun, uygun_indexler, sart_katsayi
                // and sart_cesit_katsayilari on the condition object.
                foreach (EvrakBazliUrunSartiTanimi evrak_sart in promosyon.evrak_bazli_sartlar)
                {

                    // Fresh parallel lists for each condition. Entry n of every list describes
                    // line n of the document, so they must be filled in the same order and never
                    // be reordered.
                    hareket_indexleri = new List<int>();
                    List<string> hareket_stok_kodlari = new List<string>();
                    hareket_tekil_stok_kodlari = new List<string>();
                    hareket_stok_miktarlari = new List<double>();
                    hareket_stok_tutarlari = new List<double>();
                    // x is the position counter while lines are collected, and is reset to walk
                    // the lists again below.
                    int x = 0;

                    // Both order types are read as order lines and every other document type as
                    // stock movement lines. Each line adds its position, stock code, quantity and
                    // net amount.
                    if (evrak.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || evrak.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                    {
                        foreach (SIPARISLER hrk in evrak.GetSiparisler())
                        {
                            hareket_indexleri.Add(x);
                            hareket_stok_kodlari.Add(hrk.sip_stok_kod);
                            hareket_stok_miktarlari.Add(hrk.sip_miktar);
                            // The net amount is the gross line amount minus all six discounts: 200
                            // gross with discounts of 20 and 10 gives 170.
                            hareket_stok_tutarlari.Add(hrk.sip_tutar - hrk.sip_iskonto_1 - hrk.sip_iskonto_2 - hrk.sip_iskonto_3 - hrk.sip_iskonto_4 - hrk.sip_iskonto_5 - hrk.sip_iskonto_6);
                            x = x + 1;
                        }
                    }
                    else
                    {
                        foreach (STOK_HAREKETLERI hrk in evrak.GetStokHareketleri())
                        {
                            hareket_indexleri.Add(x);
                            hareket_stok_kodlari.Add(hrk.sth_stok_kod);
                            hareket_stok_miktarlari.Add(hrk.sth_miktar);
                            // Same net calculation for stock movement lines, using the sth
                            // discount fields.
                            hareket_stok_tutarlari.Add(hrk.sth_tutar - hrk.sth_iskonto1 - hrk.sth_iskonto2 - hrk.sth_iskonto3 - hrk.sth_iskonto4 - hrk.sth_iskonto5 - hrk.sth_iskonto6);
                            x = x + 1;
                        }
                    }

                    List<int> uygun_indexler = new List<int>();
                    // Totals are cleared again here because they are declared outside the
                    // condition loop and would otherwise carry over from the previous condition.
                    ToplamMiktar = 0; ToplamTutar = 0; ToplamCesit = 0;
                    x = 0;
                    foreach (int index in hareket_indexleri)
                    {
                        // Loads the stock card with the retail price option, once per line even
                        // when a code repeats. The card supplies the field that the condition
                        // tests.
                        Stok fromStok = await veri.GetStokAsync(hareket_stok_kodlari[x], enum_toptan_perakende.PerakendeSatisFiyat); string StokDegeri = "";

                        // sart_tipi picks which stock field is compared. A type not listed leaves
                        // StokDegeri as an empty string, so only an operator that accepts an empty
                        // value can match.
                        switch (evrak_sart.sart_tipi)
                        {
                            case enum_promosyon_urun_sart_tipi.STK_ADI: StokDegeri = fromStok.sto_isim; break;
                            case enum_promosyon_urun_sart_tipi.STK_ALTGRUP_KODU: StokDegeri = fromStok.sto_altgrup_kod; break;
                            case enum_promosyon_urun_sart_tipi.STK_AMBALAJ_KODU: StokDegeri = fromStok.sto_ambalaj_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_ANAGRUP_KODU: StokDegeri = fromStok.sto_anagrup_kod; break;
                            case enum_promosyon_urun_sart_tipi.STK_KATEGORI_KODU: StokDegeri = fromStok.sto_kategori_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_KISA_ADI: StokDegeri = fromStok.sto_kisa_ismi; break;
                            case enum_promosyon_urun_sart_tipi.STK_KODU: StokDegeri = fromStok.sto_kod; break;
                            case enum_promosyon_urun_sart_tipi.STK_MARKA_KODU: StokDegeri = fromStok.sto_marka_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_MODEL_KODU: StokDegeri = fromStok.sto_model_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_REYON_KODU: StokDegeri = fromStok.sto_reyon_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_SEKTOR_KODU: StokDegeri = fromStok.sto_sektor_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_URETICI_KODU: StokDegeri = fromStok.sto_uretici_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_YABANCI_ADI: StokDegeri = fromStok.sto_yabanci_isim; break;
                            case enum_promosyon_urun_sart_tipi.STK_SEZON_KODU: StokDegeri = fromStok.sto_sezon_kodu; break;
                        }
                        bool StokUygun = false;
                        // Applies the condition's operator to sart_deger. Equality, inequality and
                        // Contains compare ordinally and case-sensitively, while StartsWith and
                        // EndsWith with one string argument use the current culture. An operator
                        // not listed leaves StokUygun false.
                        switch (evrak_sart.sart_operator)
                        {
                            case enum_promosyon_operator.Ayni_Degil: if (StokDegeri != evrak_sart.sart_deger) { StokUygun = true; } break;
                            case enum_promosyon_operator.Ayni: if (StokDegeri == evrak_sart.sart_deger) { StokUygun = true; } break;
                            case enum_promosyon_operator.Icinde_Var: if (StokDegeri.Contains(evrak_sart.sart_deger) == true) { StokUygun = true; } break;
                            case enum_promosyon_operator.Icinde_Yok: if (StokDegeri.Contains(evrak_sart.sart_deger) == false) { StokUygun = true; } break;
                            case enum_promosyon_operator.Ile_Basla: if (StokDegeri.StartsWith(evrak_sart.sart_deger) == true) { StokUygun = true; } break;
                            case enum_promosyon_operator.Ile_Bit: if (StokDegeri.EndsWith(evrak_sart.sart_deger) == true) { StokUygun = true; } break;
                        }

                        // A matching line adds its quantity and net amount, and adds one variety
                        // the first time its stock code is seen. Lines A qty 2, A qty 3 and B qty
                        // 1, all matching, give quantity 6 and variety 2.
                        if (StokUygun)
                        {
                            // uygun_indexler keeps the document positions of matching lines. They
                            // become the condition's result when it passes.
                            uygun_indexler.Add(hareket_indexleri[x]);
                            ToplamMiktar = ToplamMiktar + hareket_stok_miktarlari[x];
                            ToplamTutar = ToplamTutar + hareket_stok_tutarlari[x];
                            // hareket_tekil_stok_kodlari serves only as a seen-set here. Contains
                            // makes each check a linear scan over the codes collected so far.
                            if (hareket_tekil_stok_kodlari.Contains(hareket_stok_kodlari[x]) == false)
                            {
                                hareket_tekil_stok_kodlari.Add(hareket_stok_kodlari[x]);
                                ToplamCesit++;
                            }
                        }
                        x++;
                    }
                    // sart_katsayi starts at 99999, and each satisfied minimum lowers it to
                    // floor(total / minimum). The stored multiplier is therefore the smallest
                    // across the amount and quantity minimums, and it stays 99999 when no such
                    // minimum is set.
                    bool sart_uygun = true; evrak_sart.sart_katsayi = 99999;

                    if (evrak_sart.sart_toplam_minimum_tutar > 0)
                    {
                        // Amount minimum: a shortfall fails the condition and leaves the
                        // multiplier untouched.
                        if (evrak_sart.sart_toplam_minimum_tutar > ToplamTutar)
                        {
                            sart_uygun = false;
                        }
                        else
                        {
                            // Net amount 350 against a minimum of 100 gives floor(3.5) = 3, which
                            // replaces the multiplier only if it is smaller.
                            int _sart_katsayi = (int)Math.Floor((double)ToplamTutar / (double)evrak_sart.sart_toplam_minimum_tutar);
                            if (evrak_sart.sart_katsayi > _sart_katsayi)
                            {
                                evrak_sart.sart_katsayi = _sart_katsayi;
                            }
                        }
                    }

                    // Reset on every evaluation so per-variety multipliers from an earlier call do
                    // not survive.
                    evrak_sart.sart_cesit_katsayilari = new List<int>();
                    // With a per-variety minimum, quantities are first summed per stock code over
                    // the matching lines. Only codes whose total reaches that minimum count as
                    // varieties and add to the quantity total. Without it, every matching line
                    // counts.
                    if (evrak_sart.sart_toplam_minimum_cesit_miktari > 0)
                    {
                        List<string> stok_kodlari = new List<string>();
                        List<double> stok_kodlari_miktar = new List<double>();
                        foreach (int index in uygun_indexler)
                        {
                            // hareket_indexleri holds 0, 1, 2 and so on in order, so this lookup
                            // returns index itself and reads the parallel lists at the line's own
                            // position.
                            int Index = hareket_indexleri[index];
                            bool StokVar = false; int l = 0;
                            foreach (string tk in stok_kodlari)
                            {
                                // Linear search through the codes seen so far. A repeat adds its
                                // quantity to that code's running sum and stops searching.
                                if (tk == hareket_stok_kodlari[Index]) { stok_kodlari_miktar[l] = stok_kodlari_miktar[l] + hareket_stok_miktarlari[Index]; StokVar = true; break; } l++;
                            }
                            if (StokVar == false)
                            {
                                // A code seen for the first time starts a new sum with its own
                                // quantity, so both lists grow together and stay aligned.
                                stok_kodlari.Add(hareket_stok_kodlari[Index]);
                                stok_kodlari_miktar.Add(hareket_stok_miktarlari[Index]);
                            }
                        }
                        // ToplamCesit is recomputed from the per-code sums. With a per-variety
                        // minimum of 5 and sums A 6, B 3, C 10, the variety count becomes 2,
                        // ToplamMiktar2 becomes 16, and B is ignored.
                        ToplamCesit = 0; double ToplamMiktar2 = 0;
                        foreach (double stok_miktari in stok_kodlari_miktar)
                        {
                            if (stok_miktari >= evrak_sart.sart_toplam_minimum_cesit_miktari)
                            {
                                ToplamCesit++; ToplamMiktar2 = ToplamMiktar2 + stok_miktari;
                                // Each qualifying code records its own multiplier: A gives
                                // floor(6/5) = 1 and C gives floor(10/5) = 2, so
                                // sart_cesit_katsayilari becomes 1, 2 in code order.
                                int _sart_cesit_katsayisi = (int)Math.Floor((double)stok_miktari / (double)evrak_sart.sart_toplam_minimum_cesit_miktari);
                                evrak_sart.sart_cesit_katsayilari.Add(_sart_cesit_katsayisi);
                            }
                        }
                        // In this branch the total-quantity minimum uses only codes that met the
                        // per-variety minimum: 16 in the example above, not 19.
                        if (evrak_sart.sart_toplam_minimum_miktar > 0)
                        {
                            if (evrak_sart.sart_toplam_minimum_miktar > ToplamMiktar2)
                            {
                                sart_uygun = false;
                            }
                            else
                            {
                                int _sart_katsayi = (int)Math.Floor((double)ToplamMiktar2 / (double)evrak_sart.sart_toplam_minimum_miktar);
                                if (evrak_sart.sart_katsayi > _sart_katsayi)
                                {
                                    evrak_sart.sart_katsayi = _sart_katsayi;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a per-variety minimum, the quantity minimum uses all matching
                        // lines. A total of 7 against a minimum of 2 gives floor(3.5) = 3, which
                        // replaces the multiplier only if it is smaller.
                        if (evrak_sart.sart_toplam_minimum_miktar > 0)
                        {
                            if (evrak_sart.sart_toplam_minimum_miktar > ToplamMiktar)
                            {
                                sart_uygun = false;
                            }
                            else
                            {
                                int _sart_katsayi = (int)Math.Floor((double)ToplamMiktar / (double)evrak_sart.sart_toplam_minimum_miktar);
                                if (evrak_sart.sart_katsayi > _sart_katsayi)
                                {
                                    evrak_sart.sart_katsayi = _sart_katsayi;
                                }
                            }
                        }
                    }
                    // The variety minimum has no multiplier. It compares against distinct matching
                    // codes, or against qualifying codes when a per-variety minimum is set.
                    if (evrak_sart.sart_toplam_minimum_cesit > 0)
                    {
                        if (evrak_sart.sart_toplam_minimum_cesit > ToplamCesit)
                        {
                            sart_uygun = false;
                        }
                    }
                    // Promotion-wide free-goods cap per customer: recorded free quantity plus
                    // quantities on offline lines of the same customer carrying this promotion
                    // code. Reaching the cap fails the condition: with a cap of 50, a used total
                    // of 50 fails and 49 passes. The check sits inside the condition loop, so it
                    // is recomputed for every condition and affects each one alike.
                    if (promosyon.evrakbazlibedelsiz_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        if (aktarilan.cari.cari_kod == evrak.cari.cari_kod)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        // Unlike the usage limits, these scans add each
                                                        // matching line's quantity and do not stop at the
                                                        // first match in a document.
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed scan is reported and the cap is still tested with the
                            // quantity gathered so far.
                            veri.HataBildir(ex);
                        }
                        if (Kullanilan >= promosyon.evrakbazlibedelsiz_maksimum_mf_miktari)
                        {
                            sart_uygun = false;
                        }
                    }
                    // The same cap per representative, starting from the representative's recorded
                    // figure and scanning stored documents with the same representative code.
                    if (promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = await veri.GetTemsilciPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.TemsilciKodu, promosyon.promosyon_kodu);
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        if (aktarilan.TemsilciKodu == evrak.TemsilciKodu)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        if (Kullanilan >= promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari)
                        {
                            sart_uygun = false;
                        }
                    }
                    // Region cap. When the _cari_bazli flag is set, both the recorded figure and
                    // the offline scan are per customer; otherwise both are per region. Kullanilan
                    // starts at zero so the branch below picks its source.
                    if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = 0;
                        if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli)
                        {
                            Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                        }
                        else { Kullanilan = await veri.GetCariBolgePromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_bolge_kodu, promosyon.promosyon_kodu); }
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        bool _Uygun = false;
                                        // _Uygun follows the same customer-or-region switch as the
                                        // recorded figure, so both parts of Kullanilan measure the
                                        // same scope.
                                        if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli)
                                        {
                                            if (aktarilan.cari.cari_kod == evrak.cari.cari_kod) { _Uygun = true; }
                                        }
                                        else
                                        {
                                            if (aktarilan.cari.cari_bolge_kodu == evrak.cari.cari_bolge_kodu) { _Uygun = true; }
                                        }
                                        if (_Uygun)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        // A used total at or over the region cap fails the condition.
                        if (Kullanilan >= promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari)
                        {
                            sart_uygun = false;
                        }
                    }
                    // Sector cap, with the same per-customer switch as the region cap deciding
                    // both the recorded source and the offline match.
                    if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = 0;
                        if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli)
                        {
                            Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                        }
                        else { Kullanilan = await veri.GetCariSektorPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_sektor_kodu, promosyon.promosyon_kodu); }
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        bool _Uygun = false;
                                        if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli)
                                        {
                                            if (aktarilan.cari.cari_kod == evrak.cari.cari_kod) { _Uygun = true; }
                                        }
                                        else
                                        {
                                            if (aktarilan.cari.cari_sektor_kodu == evrak.cari.cari_sektor_kodu) { _Uygun = true; }
                                        }
                                        if (_Uygun)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        // A used total at or over the sector cap fails the condition.
                        if (Kullanilan >= promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari)
                        {
                            sart_uygun = false;
                        }
                    }
                    // Group cap, with the same per-customer switch deciding whether customer or
                    // group figures are used.
                    if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = 0;
                        if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli)
                        {
                            Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                        }
                        else { Kullanilan = await veri.GetCariGrubPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_grup_kodu, promosyon.promosyon_kodu); }
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        bool _Uygun = false;
                                        if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli)
                                        {
                                            if (aktarilan.cari.cari_kod == evrak.cari.cari_kod) { _Uygun = true; }
                                        }
                                        else
                                        {
                                            if (aktarilan.cari.cari_grup_kodu == evrak.cari.cari_grup_kodu) { _Uygun = true; }
                                        }
                                        if (_Uygun)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        // A used total at or over the group cap fails the condition.
                        if (Kullanilan >= promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari)
                        {
                            sart_uygun = false;
                        }
                    }
                    // A passing condition keeps the positions of its matching lines, and a failing
                    // one gets an empty list. sart_katsayi and sart_cesit_katsayilari keep the
                    // values computed above in both cases.
                    if (sart_uygun)
                    {
                        evrak_sart.sart_uygun = true;
                        evrak_sart.uygun_indexler = uygun_indexler;
                    }
                    else
                    {
                        evrak_sart.sart_uygun = false;
                        evrak_sart.uygun_indexler = new List<int>();
                    }
                }

                // Declared here and reused by the grouped free-goods section. Sonuc_index is
                // assigned before each read.
                List<int> uygun_indexler_bedelsiz_urun_indexi;
                List<double> uygun_bedelsiz_miktarlar;
                int Sonuc_index;
                // Line-based free goods. For each condition, every eligible line whose stock
                // matches earns a free quantity from its own quantity through the tier table,
                // which the caps then clip. Results go to uygun_indexler, uygun_bedelsiz_miktarlar
                // and uygun_indexler_bedelsiz_urun_indexi on the condition.
                foreach (SatirBazliBedelsizUrun satir_sart in promosyon.satir_bazli_bedelsiz_urunler)
                {
                    List<int> uygun_indexler = new List<int>();
                    hareket_tekil_stok_kodlari = new List<string>();
                    hareket_stok_tutarlari = new List<double>();
                    hareket_stok_miktarlari = new List<double>();
                    int x = 0;
                    if (evrak.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || evrak.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                    {
                        foreach (SIPARISLER hrk in evrak.GetSiparisler())
                        {
                            // A line whose first discount equals its gross amount is left out: a
                            // line of 100 with a first discount of 100 earns nothing and is not
                            // considered.
                            bool uygun = true; if (hrk.sip_tutar == hrk.sip_iskonto_1) { uygun = false; }
                            if (uygun)
                            {
                                uygun_indexler.Add(x);
                                hareket_tekil_stok_kodlari.Add(hrk.sip_stok_kod);
                                // In this section hareket_stok_tutarlari receives the quantity and
                                // hareket_stok_miktarlari the net amount, the reverse of the
                                // earlier section. The tier checks and the price ratio below
                                // depend on this order.
                                hareket_stok_tutarlari.Add(hrk.sip_miktar);
                                hareket_stok_miktarlari.Add(hrk.sip_tutar - hrk.sip_iskonto_1 - hrk.sip_iskonto_2 - hrk.sip_iskonto_3 - hrk.sip_iskonto_4 - hrk.sip_iskonto_5 - hrk.sip_iskonto_6);
                            }
                            // x counts every document line, kept or not, so the positions stored
                            // above are true document positions.
                            x = x + 1;
                        }
                    }
                    else
                    {
                        foreach (STOK_HAREKETLERI hrk in evrak.GetStokHareketleri())
                        {
                            bool uygun = true; if (hrk.sth_tutar == hrk.sth_iskonto1) { uygun = false; }
                            if (uygun)
                            {
                                uygun_indexler.Add(x);
                                hareket_tekil_stok_kodlari.Add(hrk.sth_stok_kod);
                                hareket_stok_tutarlari.Add(hrk.sth_miktar);
                                hareket_stok_miktarlari.Add(hrk.sth_tutar - hrk.sth_iskonto1 - hrk.sth_iskonto2 - hrk.sth_iskonto3 - hrk.sth_iskonto4 - hrk.sth_iskonto5 - hrk.sth_iskonto6);
                            }
                            x = x + 1;
                        }
                    }

                    // hareket_indexleri now collects the document positions of rewarded lines, in
                    // parallel with uygun_bedelsiz_miktarlar and
                    // uygun_indexler_bedelsiz_urun_indexi.
                    hareket_indexleri = new List<int>(); uygun_indexler_bedelsiz_urun_indexi = new List<int>(); uygun_bedelsiz_miktarlar = new List<double>();

                    x = 0;
                    // x indexes the compacted lists, and uygun_indexler[x] maps back to the
                    // document position.
                    foreach (int index in uygun_indexler)
                    {
                        // Stock card lookup for the kept line, as in the document-based section;
                        // the field and operator switches below repeat that logic for this
                        // condition.
                        Stok fromStok = await veri.GetStokAsync(hareket_tekil_stok_kodlari[x], enum_toptan_perakende.PerakendeSatisFiyat); string StokDegeri = "";

                        switch (satir_sart.sart_tipi)
                        {
                            case enum_promosyon_urun_sart_tipi.STK_ADI: StokDegeri = fromStok.sto_isim; break;
                            case enum_promosyon_urun_sart_tipi.STK_ALTGRUP_KODU: StokDegeri = fromStok.sto_altgrup_kod; break;
                            case enum_promosyon_urun_sart_tipi.STK_AMBALAJ_KODU: StokDegeri = fromStok.sto_ambalaj_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_ANAGRUP_KODU: StokDegeri = fromStok.sto_anagrup_kod; break;
                            case enum_promosyon_urun_sart_tipi.STK_KATEGORI_KODU: StokDegeri = fromStok.sto_kategori_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_KISA_ADI: StokDegeri = fromStok.sto_kisa_ismi; break;
                            case enum_promosyon_urun_sart_tipi.STK_KODU: StokDegeri = fromStok.sto_kod; break;
                            case enum_promosyon_urun_sart_tipi.STK_MARKA_KODU: StokDegeri = fromStok.sto_marka_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_MODEL_KODU: StokDegeri = fromStok.sto_model_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_REYON_KODU: StokDegeri = fromStok.sto_reyon_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_SEKTOR_KODU: StokDegeri = fromStok.sto_sektor_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_URETICI_KODU: StokDegeri = fromStok.sto_uretici_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_YABANCI_ADI: StokDegeri = fromStok.sto_yabanci_isim; break;
                            case enum_promosyon_urun_sart_tipi.STK_SEZON_KODU: StokDegeri = fromStok.sto_sezon_kodu; break;
                        }
                        bool StokUygun = false;
                        switch (satir_sart.sart_operator)
                        {
                            case enum_promosyon_operator.Ayni_Degil: if (StokDegeri != satir_sart.sart_deger) { StokUygun = true; } break;
                            case enum_promosyon_operator.Ayni: if (StokDegeri == satir_sart.sart_deger) { StokUygun = true; } break;
                            case enum_promosyon_operator.Icinde_Var: if (StokDegeri.Contains(satir_sart.sart_deger) == true) { StokUygun = true; } break;
                            case enum_promosyon_operator.Icinde_Yok: if (StokDegeri.Contains(satir_sart.sart_deger) == false) { StokUygun = true; } break;
                            case enum_promosyon_operator.Ile_Basla: if (StokDegeri.StartsWith(satir_sart.sart_deger) == true) { StokUygun = true; } break;
                            case enum_promosyon_operator.Ile_Bit: if (StokDegeri.EndsWith(satir_sart.sart_deger) == true) { StokUygun = true; } break;
                        }
                        // ToplamCesit is reused as this line's free quantity. Tier 1 grants
                        // sart_1_bedelsiz once the quantity reaches sart_1_miktar, or that grant
                        // times floor(quantity / sart_1_miktar) when the multiplier option is on.
                        if (StokUygun)
                        {
                            ToplamCesit = 0;
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_1_miktar)
                            {
                                ToplamCesit = satir_sart.sart_1_bedelsiz;
                                if (satir_sart.sart_1_katsayi_olarak_kullan)
                                {
                                    int katsayi = 0;
                                    // Example: sart_1_miktar 10, sart_1_bedelsiz 1 and a quantity
                                    // of 35 give floor(3.5) = 3 and a free quantity of 3.
                                    katsayi = (int)Math.Floor((double)hareket_stok_tutarlari[x] / (double)satir_sart.sart_1_miktar);
                                    ToplamCesit = katsayi * satir_sart.sart_1_bedelsiz;
                                }
                            }
                            // Tiers 2 to 24 only ever raise the free quantity, so the largest
                            // grant among reached tiers wins whatever their order. With 3 from
                            // tier 1 and a reached tier 2 worth 2, the result stays 3. Unused
                            // tiers with a zero grant never change it.
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_2_miktar && satir_sart.sart_2_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_2_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_3_miktar && satir_sart.sart_3_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_3_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_4_miktar && satir_sart.sart_4_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_4_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_5_miktar && satir_sart.sart_5_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_5_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_6_miktar && satir_sart.sart_6_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_6_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_7_miktar && satir_sart.sart_7_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_7_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_8_miktar && satir_sart.sart_8_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_8_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_9_miktar && satir_sart.sart_9_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_9_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_10_miktar && satir_sart.sart_10_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_10_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_11_miktar && satir_sart.sart_11_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_11_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_12_miktar && satir_sart.sart_12_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_12_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_13_miktar && satir_sart.sart_13_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_13_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_14_miktar && satir_sart.sart_14_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_14_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_15_miktar && satir_sart.sart_15_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_15_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_16_miktar && satir_sart.sart_16_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_16_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_17_miktar && satir_sart.sart_17_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_17_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_18_miktar && satir_sart.sart_18_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_18_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_19_miktar && satir_sart.sart_19_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_19_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_20_miktar && satir_sart.sart_20_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_20_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_21_miktar && satir_sart.sart_21_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_21_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_22_miktar && satir_sart.sart_22_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_22_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_23_miktar && satir_sart.sart_23_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_23_bedelsiz; }
                            if (hareket_stok_tutarlari[x] >= satir_sart.sart_24_miktar && satir_sart.sart_24_bedelsiz > ToplamCesit) { ToplamCesit = satir_sart.sart_24_bedelsiz; }

                            // Per-condition cap: recorded free quantity for the customer and
                            // promotion, plus offline quantities of the same promotion on this
                            // same stock code. The grant is cut so that grant plus used stays
                            // within the cap: cap 10, used 8 and grant 5 give 2, and used 12 gives
                            // 0.
                            if (satir_sart.maksimum_mf_miktari > 0)
                            {
                                double Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                                try
                                {
                                    List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                                    foreach (OfflineEvrakV2 var in evraklar)
                                    {
                                        if (var.OfflineRECno != evrak.offlinerecno)
                                        {
                                            if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                            {
                                                Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                                if (aktarilan.cari.cari_kod == evrak.cari.cari_kod)
                                                {
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                                    {
                                                        foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                        {
                                                            // Only offline lines of this line's stock code count
                                                            // here, while the recorded figure is the
                                                            // promotion-wide one for the customer.
                                                            if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu && sip.sip_stok_kod == hareket_tekil_stok_kodlari[x])
                                                            {
                                                                Kullanilan = Kullanilan + sip.sip_miktar;
                                                            }
                                                        }
                                                    }
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                                    {
                                                        foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                        {
                                                            if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu && hrk.sth_stok_kod == hareket_tekil_stok_kodlari[x])
                                                            {
                                                                Kullanilan = Kullanilan + hrk.sth_miktar;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    veri.HataBildir(ex);
                                }
                                // Room left is the cap minus the used total; the next statement
                                // raises a negative room to zero.
                                if (ToplamCesit + Kullanilan > satir_sart.maksimum_mf_miktari) { ToplamCesit = satir_sart.maksimum_mf_miktari - Kullanilan; }
                                if (ToplamCesit < 0) { ToplamCesit = 0; }
                            }


                            // The promotion-wide caps then clip the same grant one after another.
                            // The grant ends at the smallest room left under any active cap.
                            if (promosyon.evrakbazlibedelsiz_maksimum_mf_miktari > 0)
                            {
                                double Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                                try
                                {
                                    List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                                    foreach (OfflineEvrakV2 var in evraklar)
                                    {
                                        if (var.OfflineRECno != evrak.offlinerecno)
                                        {
                                            if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                            {
                                                Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                                if (aktarilan.cari.cari_kod == evrak.cari.cari_kod)
                                                {
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                                    {
                                                        foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                        {
                                                            if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + sip.sip_miktar;
                                                            }
                                                        }
                                                    }
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                                    {
                                                        foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                        {
                                                            if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + hrk.sth_miktar;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    veri.HataBildir(ex);
                                }
                                // Cap 30, used 28 and grant 4 give 2 here; used 31 gives a
                                // negative room, which is raised to zero.
                                if (ToplamCesit + Kullanilan > promosyon.evrakbazlibedelsiz_maksimum_mf_miktari) { ToplamCesit = promosyon.evrakbazlibedelsiz_maksimum_mf_miktari - Kullanilan; }
                                if (ToplamCesit < 0) { ToplamCesit = 0; }
                            }
                            // Representative cap clip, starting from the representative's recorded
                            // figure and scanning stored documents with the same representative
                            // code.
                            if (promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari > 0)
                            {
                                double Kullanilan = await veri.GetTemsilciPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.TemsilciKodu, promosyon.promosyon_kodu);
                                try
                                {
                                    List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                                    foreach (OfflineEvrakV2 var in evraklar)
                                    {
                                        if (var.OfflineRECno != evrak.offlinerecno)
                                        {
                                            if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                            {
                                                Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                                if (aktarilan.TemsilciKodu == evrak.TemsilciKodu)
                                                {
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                                    {
                                                        foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                        {
                                                            if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + sip.sip_miktar;
                                                            }
                                                        }
                                                    }
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                                    {
                                                        foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                        {
                                                            if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + hrk.sth_miktar;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    veri.HataBildir(ex);
                                }
                                if (ToplamCesit + Kullanilan > promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari) { ToplamCesit = promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari - Kullanilan; }
                                if (ToplamCesit < 0) { ToplamCesit = 0; }
                            }
                            // Region cap clip, with the per-customer switch choosing both the
                            // recorded figure and the offline match.
                            if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari > 0)
                            {
                                double Kullanilan = 0;
                                if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli)
                                {
                                    Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                                }
                                else
                                {
                                    Kullanilan = await veri.GetCariBolgePromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_bolge_kodu, promosyon.promosyon_kodu);
                                }
                                try
                                {
                                    List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                                    foreach (OfflineEvrakV2 var in evraklar)
                                    {
                                        if (var.OfflineRECno != evrak.offlinerecno)
                                        {
                                            if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                            {
                                                Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                                bool _Uygun = false;
                                                if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli)
                                                {
                                                    if (aktarilan.cari.cari_kod == evrak.cari.cari_kod) { _Uygun = true; }
                                                }
                                                else
                                                {
                                                    if (aktarilan.cari.cari_bolge_kodu == evrak.cari.cari_bolge_kodu) { _Uygun = true; }
                                                }
                                                if (_Uygun)
                                                {
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                                    {
                                                        foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                        {
                                                            if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + sip.sip_miktar;
                                                            }
                                                        }
                                                    }
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                                    {
                                                        foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                        {
                                                            if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + hrk.sth_miktar;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    veri.HataBildir(ex);
                                }
                                if (ToplamCesit + Kullanilan > promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari) { ToplamCesit = promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari - Kullanilan; }
                                if (ToplamCesit < 0) { ToplamCesit = 0; }
                            }
                            // Sector cap clip, switched between customer and sector scope in the
                            // same way.
                            if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari > 0)
                            {
                                double Kullanilan = 0;
                                if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli)
                                {
                                    Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                                }
                                else
                                {
                                    Kullanilan = await veri.GetCariSektorPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_sektor_kodu, promosyon.promosyon_kodu);
                                }
                                try
                                {
                                    List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                                    foreach (OfflineEvrakV2 var in evraklar)
                                    {
                                        if (var.OfflineRECno != evrak.offlinerecno)
                                        {
                                            if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                            {
                                                Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                                bool _Uygun = false;
                                                if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli)
                                                {
                                                    if (aktarilan.cari.cari_kod == evrak.cari.cari_kod) { _Uygun = true; }
                                                }
                                                else
                                                {
                                                    if (aktarilan.cari.cari_sektor_kodu == evrak.cari.cari_sektor_kodu) { _Uygun = true; }
                                                }
                                                if (_Uygun)
                                                {
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                                    {
                                                        foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                        {
                                                            if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + sip.sip_miktar;
                                                            }
                                                        }
                                                    }
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                                    {
                                                        foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                        {
                                                            if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + hrk.sth_miktar;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    veri.HataBildir(ex);
                                }
                                if (ToplamCesit + Kullanilan > promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari) { ToplamCesit = promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari - Kullanilan; }
                                if (ToplamCesit < 0) { ToplamCesit = 0; }
                            }
                            // Group cap clip, switched between customer and group scope in the
                            // same way.
                            if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari > 0)
                            {
                                double Kullanilan = 0;
                                if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli)
                                {
                                    Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                                }
                                else
                                {
                                    Kullanilan = await veri.GetCariGrubPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_grup_kodu, promosyon.promosyon_kodu);
                                }
                                try
                                {
                                    List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                                    foreach (OfflineEvrakV2 var in evraklar)
                                    {
                                        if (var.OfflineRECno != evrak.offlinerecno)
                                        {
                                            if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                            {
                                                Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                                bool _Uygun = false;
                                                if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli)
                                                {
                                                    if (aktarilan.cari.cari_kod == evrak.cari.cari_kod) { _Uygun = true; }
                                                }
                                                else
                                                {
                                                    if (aktarilan.cari.cari_grup_kodu == evrak.cari.cari_grup_kodu) { _Uygun = true; }
                                                }
                                                if (_Uygun)
                                                {
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                                    {
                                                        foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                        {
                                                            if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + sip.sip_miktar;
                                                            }
                                                        }
                                                    }
                                                    if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                                    {
                                                        foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                        {
                                                            if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu)
                                                            {
                                                                Kullanilan = Kullanilan + hrk.sth_miktar;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    veri.HataBildir(ex);
                                }
                                if (ToplamCesit + Kullanilan > promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari) { ToplamCesit = promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari - Kullanilan; }
                                if (ToplamCesit < 0) { ToplamCesit = 0; }
                            }


                            // Only a positive grant is recorded.
                            // uygun_indexler_bedelsiz_urun_indexi receives the line that should
                            // get the free goods: the rewarded line itself or, with the
                            // cheapest-item option, the matching kept line with the lowest net
                            // amount per unit.
                            if (ToplamCesit > 0)
                            {
                                hareket_indexleri.Add(uygun_indexler[x]);
                                uygun_bedelsiz_miktarlar.Add(ToplamCesit);
                                // The cheapest-item search re-runs the condition on every kept
                                // line, reloading each stock card, and keeps the line with the
                                // lowest net amount divided by quantity. ToplamTutar serves as the
                                // running minimum, starting high. Example: A with net 100 and qty
                                // 10 gives 10, B with net 45 and qty 5 gives 9, so B's position is
                                // chosen. A zero quantity gives infinity or NaN, which never wins.
                                if (satir_sart.satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun) { Sonuc_index = uygun_indexler[x]; ToplamTutar = 9999999999; int y = 0; foreach (int index2 in uygun_indexler) { Stok stok3 = await veri.GetStokAsync(hareket_tekil_stok_kodlari[y], enum_toptan_perakende.PerakendeSatisFiyat); string StokDegeri3 = ""; switch (satir_sart.sart_tipi) { case enum_promosyon_urun_sart_tipi.STK_ADI: StokDegeri3 = stok3.sto_isim; break; case enum_promosyon_urun_sart_tipi.STK_ALTGRUP_KODU: StokDegeri3 = stok3.sto_altgrup_kod; break; case enum_promosyon_urun_sart_tipi.STK_AMBALAJ_KODU: StokDegeri3 = stok3.sto_ambalaj_kodu; break; case enum_promosyon_urun_sart_tipi.STK_ANAGRUP_KODU: StokDegeri3 = stok3.sto_anagrup_kod; break; case enum_promosyon_urun_sart_tipi.STK_KATEGORI_KODU: StokDegeri3 = stok3.sto_kategori_kodu; break; case enum_promosyon_urun_sart_tipi.STK_KISA_ADI: StokDegeri3 = stok3.sto_kisa_ismi; break; case enum_promosyon_urun_sart_tipi.STK_KODU: StokDegeri3 = stok3.sto_kod; break; case enum_promosyon_urun_sart_tipi.STK_MARKA_KODU: StokDegeri3 = stok3.sto_marka_kodu; break; case enum_promosyon_urun_sart_tipi.STK_MODEL_KODU: StokDegeri3 = stok3.sto_model_kodu; break; case enum_promosyon_urun_sart_tipi.STK_REYON_KODU: StokDegeri3 = stok3.sto_reyon_kodu; break; case enum_promosyon_urun_sart_tipi.STK_SEKTOR_KODU: StokDegeri3 = stok3.sto_sektor_kodu; break; case enum_promosyon_urun_sart_tipi.STK_URETICI_KODU: StokDegeri3 = stok3.sto_uretici_kodu; break; case enum_promosyon_urun_sart_tipi.STK_YABANCI_ADI: StokDegeri3 = stok3.sto_yabanci_isim; break; case enum_promosyon_urun_sart_tipi.STK_SEZON_KODU: StokDegeri3 = stok3.sto_sezon_kodu; break; } bool StokUygun3 = false; switch (satir_sart.sart_operator) { case enum_promosyon_operator.Ayni_Degil: if (StokDegeri3 != satir_sart.sart_deger) { StokUygun3 = true; } break; case enum_promosyon_operator.Ayni: if (StokDegeri3 == satir_sart.sart_deger) { StokUygun3 = true; } break; case enum_promosyon_operator.Icinde_Var: if (StokDegeri3.Contains(satir_sart.sart_deger) == true) { StokUygun3 = true; } break; case enum_promosyon_operator.Icinde_Yok: if (StokDegeri3.Contains(satir_sart.sart_deger) == false) { StokUygun3 = true; } break; case enum_promosyon_operator.Ile_Basla: if (StokDegeri3.StartsWith(satir_sart.sart_deger) == true) { StokUygun3 = true; } break; case enum_promosyon_operator.Ile_Bit: if (StokDegeri3.EndsWith(satir_sart.sart_deger) == true) { StokUygun3 = true; } break; } if (StokUygun3) { double fiyat = hareket_stok_miktarlari[y] / hareket_stok_tutarlari[y]; if (fiyat < ToplamTutar) { Sonuc_index = uygun_indexler[y]; ToplamTutar = fiyat; } } y++; }
                                    // Both branches add exactly one target position, so each
                                    // rewarded line has one entry in every result list.
                                    uygun_indexler_bedelsiz_urun_indexi.Add(Sonuc_index);
                                } else { uygun_indexler_bedelsiz_urun_indexi.Add(uygun_indexler[x]); }
                            }
                        }
                        // x advances for every kept line, matched or not, to stay aligned with the
                        // compacted lists.
                        x++;
                    }
                    // The condition passes when at least one line earned free goods. Otherwise its
                    // three result lists are emptied.
                    if (hareket_indexleri.Count > 0)
                    {
                        satir_sart.sart_uygun = true;
                        satir_sart.uygun_indexler = hareket_indexleri;
                        satir_sart.uygun_bedelsiz_miktarlar = uygun_bedelsiz_miktarlar;
                        satir_sart.uygun_indexler_bedelsiz_urun_indexi = uygun_indexler_bedelsiz_urun_indexi;
                    }
                    else
                    {
                        satir_sart.sart_uygun = false;
                        satir_sart.uygun_indexler = new List<int>();
                        satir_sart.uygun_bedelsiz_miktarlar = new List<double>();
                        satir_sart.uygun_indexler_bedelsiz_urun_indexi = new List<int>();
                    }
                }

                // Grouped document-wide free goods, active only when a group value is set.
                // Quantities of all eligible lines whose stock field equals that value are summed
                // and looked up in a 30-tier table that also names the free stock code and its
                // type, and the caps then clip the grant.
                if (!string.IsNullOrEmpty(promosyon.evrakbazlibedelsiz_grup_deger))
                {
                    // Lists reused with new meanings: uygun_indexler_bedelsiz_urun_indexi holds
                    // positions of kept lines, uygun_bedelsiz_miktarlar their quantities, and
                    // hareket_stok_miktarlari their net amounts.
                    uygun_indexler_bedelsiz_urun_indexi = new List<int>(); hareket_tekil_stok_kodlari = new List<string>(); uygun_bedelsiz_miktarlar = new List<double>(); hareket_stok_miktarlari = new List<double>();
                    int x = 0;
                    if (evrak.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || evrak.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                    {
                        foreach (SIPARISLER hrk in evrak.GetSiparisler())
                        {
                            bool uygun = true;
                            // Same exclusion as the line-based section: a line whose first
                            // discount equals its gross amount is skipped.
                            if (hrk.sip_iskonto_1 == hrk.sip_tutar) { uygun = false; }
                            if (uygun)
                            {
                                uygun_indexler_bedelsiz_urun_indexi.Add(x);
                                hareket_tekil_stok_kodlari.Add(hrk.sip_stok_kod);
                                uygun_bedelsiz_miktarlar.Add(hrk.sip_miktar);
                                hareket_stok_miktarlari.Add(hrk.sip_tutar - hrk.sip_iskonto_1 - hrk.sip_iskonto_2 - hrk.sip_iskonto_3 - hrk.sip_iskonto_4 - hrk.sip_iskonto_5 - hrk.sip_iskonto_6);
                            }
                            x = x + 1;
                        }
                    }
                    else
                    {
                        foreach (STOK_HAREKETLERI hrk in evrak.GetStokHareketleri())
                        {
                            bool uygun = true;
                            if (hrk.sth_iskonto1 == hrk.sth_tutar) { uygun = false; }
                            if (uygun)
                            {
                                uygun_indexler_bedelsiz_urun_indexi.Add(x);
                                hareket_tekil_stok_kodlari.Add(hrk.sth_stok_kod);
                                uygun_bedelsiz_miktarlar.Add(hrk.sth_miktar);
                                hareket_stok_miktarlari.Add(hrk.sth_tutar - hrk.sth_iskonto1 - hrk.sth_iskonto2 - hrk.sth_iskonto3 - hrk.sth_iskonto4 - hrk.sth_iskonto5 - hrk.sth_iskonto6);
                            }
                            x = x + 1;
                        }
                    }

                    hareket_indexleri = new List<int>();
                    // BedelsizTutar collects the matching quantity that the tiers are compared
                    // against.
                    double BedelsizTutar = 0;
                    x = 0;
                    // x walks the compacted lists, and the stored position is read back through
                    // uygun_indexler_bedelsiz_urun_indexi[x].
                    foreach (int index in uygun_indexler_bedelsiz_urun_indexi)
                    {
                        Stok fromStok = await veri.GetStokAsync(hareket_tekil_stok_kodlari[x], enum_toptan_perakende.PerakendeSatisFiyat);
                        string StokDegeri = "";
                        // evrakbazlibedelsiz_grup picks the stock field in the same way as
                        // sart_tipi does elsewhere.
                        switch (promosyon.evrakbazlibedelsiz_grup)
                        {
                            case enum_promosyon_urun_sart_tipi.STK_ADI: StokDegeri = fromStok.sto_isim; break;
                            case enum_promosyon_urun_sart_tipi.STK_ALTGRUP_KODU: StokDegeri = fromStok.sto_altgrup_kod; break;
                            case enum_promosyon_urun_sart_tipi.STK_AMBALAJ_KODU: StokDegeri = fromStok.sto_ambalaj_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_ANAGRUP_KODU: StokDegeri = fromStok.sto_anagrup_kod; break;
                            case enum_promosyon_urun_sart_tipi.STK_KATEGORI_KODU: StokDegeri = fromStok.sto_kategori_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_KISA_ADI: StokDegeri = fromStok.sto_kisa_ismi; break;
                            case enum_promosyon_urun_sart_tipi.STK_KODU: StokDegeri = fromStok.sto_kod; break;
                            case enum_promosyon_urun_sart_tipi.STK_MARKA_KODU: StokDegeri = fromStok.sto_marka_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_MODEL_KODU: StokDegeri = fromStok.sto_model_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_REYON_KODU: StokDegeri = fromStok.sto_reyon_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_SEKTOR_KODU: StokDegeri = fromStok.sto_sektor_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_URETICI_KODU: StokDegeri = fromStok.sto_uretici_kodu; break;
                            case enum_promosyon_urun_sart_tipi.STK_YABANCI_ADI: StokDegeri = fromStok.sto_yabanci_isim; break;
                            case enum_promosyon_urun_sart_tipi.STK_SEZON_KODU: StokDegeri = fromStok.sto_sezon_kodu; break;
                        }
                        bool StokUygun = false;
                        // Only exact equality with evrakbazlibedelsiz_grup_deger is supported
                        // here; no operator is applied.
                        if (StokDegeri == promosyon.evrakbazlibedelsiz_grup_deger)
                        {
                            StokUygun = true;
                        }
                        if (StokUygun)
                        {
                            hareket_indexleri.Add(uygun_indexler_bedelsiz_urun_indexi[x]);
                            // Despite its name, BedelsizTutar accumulates the quantities of
                            // matching lines, so the tiers compare quantities.
                            BedelsizTutar += uygun_bedelsiz_miktarlar[x];
                        }
                        x = x + 1;
                    }
                    // ToplamTutar is reused as the granted free quantity, and BedelsizStokKodu and
                    // stok_tipi come from the winning tier. If no tier is reached, the grant is 0
                    // and the code stays empty.
                    ToplamTutar = 0; string BedelsizStokKodu = "";
                    int stok_tipi = 0;
                    // Tier 1 with the multiplier option: minimum 12, free 1 and a matching
                    // quantity of 30 give floor(2.5) = 2 free.
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar1)
                    {
                        ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar1;
                        if (promosyon.evrakbazlibedelsiz_bedelsiz_miktar1_katsayi_olarak_kullan)
                        {
                            int katsayi = 0;
                            katsayi = (int)Math.Floor((double)BedelsizTutar / (double)promosyon.evrakbazlibedelsiz_minimum_miktar1);
                            ToplamTutar = katsayi * promosyon.evrakbazlibedelsiz_bedelsiz_miktar1;
                        }
                        BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu1;
                        stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi1;
                    }
                    // Tiers 2 to 30 replace the grant, code and type only with a strictly larger
                    // grant. On a tie the earlier tier's stock code is kept.
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar2 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar2 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar2; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu2; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi2; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar3 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar3 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar3; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu3; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi3; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar4 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar4 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar4; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu4; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi4; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar5 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar5 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar5; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu5; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi5; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar6 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar6 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar6; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu6; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi6; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar7 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar7 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar7; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu7; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi7; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar8 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar8 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar8; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu8; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi8; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar9 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar9 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar9; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu9; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi9; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar10 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar10 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar10; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu10; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi10; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar11 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar11 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar11; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu11; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi11; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar12 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar12 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar12; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu12; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi12; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar13 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar13 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar13; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu13; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi13; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar14 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar14 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar14; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu14; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi14; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar15 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar15 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar15; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu15; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi15; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar16 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar16 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar16; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu16; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi16; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar17 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar17 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar17; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu17; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi17; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar18 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar18 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar18; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu18; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi18; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar19 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar19 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar19; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu19; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi19; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar20 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar20 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar20; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu20; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi20; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar21 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar21 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar21; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu21; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi21; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar22 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar22 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar22; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu22; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi22; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar23 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar23 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar23; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu23; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi23; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar24 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar24 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar24; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu24; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi24; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar25 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar25 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar25; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu25; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi25; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar26 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar26 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar26; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu26; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi26; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar27 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar27 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar27; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu27; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi27; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar28 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar28 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar28; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu28; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi28; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar29 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar29 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar29; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu29; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi29; }
                    if (BedelsizTutar >= promosyon.evrakbazlibedelsiz_minimum_miktar30 && promosyon.evrakbazlibedelsiz_bedelsiz_miktar30 > ToplamTutar) { ToplamTutar = promosyon.evrakbazlibedelsiz_bedelsiz_miktar30; BedelsizStokKodu = promosyon.evrakbazlibedelsiz_bedelsiz_stokkodu30; stok_tipi = promosyon.evrakbazlibedelsiz_bedelsiz_stoktipi30; }
                    // The caps here count offline lines carrying both this promotion code and the
                    // chosen free stock code. This is narrower than the document-based caps, while
                    // the recorded figure is still the promotion-wide one.
                    if (promosyon.evrakbazlibedelsiz_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        if (aktarilan.cari.cari_kod == evrak.cari.cari_kod)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu && sip.sip_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu && hrk.sth_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        // Clip: cap 20, used 15 and grant 8 give 5; a negative room is raised to
                        // zero next.
                        if (ToplamTutar + Kullanilan > promosyon.evrakbazlibedelsiz_maksimum_mf_miktari) { ToplamTutar = promosyon.evrakbazlibedelsiz_maksimum_mf_miktari - Kullanilan; }
                        if (ToplamTutar < 0) { ToplamTutar = 0; }
                    }
                    // Representative cap on the grouped grant, again limited to offline lines with
                    // the chosen free stock code.
                    if (promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = await veri.GetTemsilciPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.TemsilciKodu, promosyon.promosyon_kodu);
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        if (aktarilan.TemsilciKodu == evrak.TemsilciKodu)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu && sip.sip_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu && hrk.sth_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        if (ToplamTutar + Kullanilan > promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari) { ToplamTutar = promosyon.evrakbazlibedelsiz_temsilci_maksimum_mf_miktari - Kullanilan; }
                        if (ToplamTutar < 0) { ToplamTutar = 0; }
                    }
                    // Region cap on the grouped grant, with the per-customer switch choosing the
                    // recorded figure and the offline match.
                    if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = 0;
                        if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli)
                        {
                            Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                        }
                        else
                        {
                            Kullanilan = await veri.GetCariBolgePromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_bolge_kodu, promosyon.promosyon_kodu);
                        }
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        bool _Uygun = false;
                                        if (promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari_cari_bazli)
                                        {
                                            if (aktarilan.cari.cari_kod == evrak.cari.cari_kod) { _Uygun = true; }
                                        }
                                        else
                                        {
                                            if (aktarilan.cari.cari_bolge_kodu == evrak.cari.cari_bolge_kodu) { _Uygun = true; }
                                        }
                                        if (_Uygun)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu && sip.sip_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu && hrk.sth_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        if (ToplamTutar + Kullanilan > promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari) { ToplamTutar = promosyon.evrakbazlibedelsiz_cari_bolge_maksimum_mf_miktari - Kullanilan; }
                        if (ToplamTutar < 0) { ToplamTutar = 0; }
                    }
                    // Sector cap on the grouped grant, switched in the same way.
                    if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = 0;
                        if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli)
                        {
                            Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                        }
                        else
                        {
                            Kullanilan = await veri.GetCariSektorPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_sektor_kodu, promosyon.promosyon_kodu);
                        }
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        bool _Uygun = false;
                                        if (promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari_cari_bazli)
                                        {
                                            if (aktarilan.cari.cari_kod == evrak.cari.cari_kod) { _Uygun = true; }
                                        }
                                        else
                                        {
                                            if (aktarilan.cari.cari_sektor_kodu == evrak.cari.cari_sektor_kodu) { _Uygun = true; }
                                        }
                                        if (_Uygun)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu && sip.sip_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu && hrk.sth_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        if (ToplamTutar + Kullanilan > promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari) { ToplamTutar = promosyon.evrakbazlibedelsiz_cari_sektor_maksimum_mf_miktari - Kullanilan; }
                        if (ToplamTutar < 0) { ToplamTutar = 0; }
                    }
                    // Group cap on the grouped grant, switched in the same way.
                    if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari > 0)
                    {
                        double Kullanilan = 0;
                        if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli)
                        {
                            Kullanilan = await veri.GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                        }
                        else
                        {
                            Kullanilan = await veri.GetCariGrubPromosyonEvrakBazliBedelsizUrunSayisiAsync(evrak.cari.cari_grup_kodu, promosyon.promosyon_kodu);
                        }
                        try
                        {
                            List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                            foreach (OfflineEvrakV2 var in evraklar)
                            {
                                if (var.OfflineRECno != evrak.offlinerecno)
                                {
                                    if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                    {
                                        Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                        bool _Uygun = false;
                                        if (promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari_cari_bazli)
                                        {
                                            if (aktarilan.cari.cari_kod == evrak.cari.cari_kod) { _Uygun = true; }
                                        }
                                        else
                                        {
                                            if (aktarilan.cari.cari_grup_kodu == evrak.cari.cari_grup_kodu) { _Uygun = true; }
                                        }
                                        if (_Uygun)
                                        {
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                            {
                                                foreach (SIPARISLER sip in aktarilan.GetSiparisler())
                                                {
                                                    if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu && sip.sip_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + sip.sip_miktar;
                                                    }
                                                }
                                            }
                                            if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                            {
                                                foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri())
                                                {
                                                    if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu && hrk.sth_stok_kod == BedelsizStokKodu)
                                                    {
                                                        Kullanilan = Kullanilan + hrk.sth_miktar;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            veri.HataBildir(ex);
                        }
                        if (ToplamTutar + Kullanilan > promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari) { ToplamTutar = promosyon.evrakbazlibedelsiz_cari_grub_maksimum_mf_miktari - Kullanilan; }
                        if (ToplamTutar < 0) { ToplamTutar = 0; }
                    }
                    // The grant and free stock code are written even when the grant is zero, so
                    // callers see the result of this evaluation and not an earlier one.
                    promosyon.evrakbazlibedelsiz_uygulanacak_miktar = ToplamTutar;
                    promosyon.evrakbazlibedelsiz_uygulanacak_stok_kodu = BedelsizStokKodu;
                    // With stok_tipi 1, the free stock code is replaced by the code of the
                    // matching kept line with the lowest net amount per unit. Sonuc_index is
                    // reused as the position counter into the compacted lists, and ToplamMiktar as
                    // the running minimum.
                    if (stok_tipi == 1)
                    {
                        ToplamMiktar = 9999999999; Sonuc_index = 0;
                        foreach (int index in uygun_indexler_bedelsiz_urun_indexi)
                        {
                            // The loop variable is not read; Sonuc_index moves in step with it
                            // through the compacted lists.
                            Stok fromStok = await veri.GetStokAsync(hareket_tekil_stok_kodlari[Sonuc_index], enum_toptan_perakende.PerakendeSatisFiyat);
                            string StokDegeri = "";
                            switch (promosyon.evrakbazlibedelsiz_grup)
                            {
                                case enum_promosyon_urun_sart_tipi.STK_ADI: StokDegeri = fromStok.sto_isim; break;
                                case enum_promosyon_urun_sart_tipi.STK_ALTGRUP_KODU: StokDegeri = fromStok.sto_altgrup_kod; break;
                                case enum_promosyon_urun_sart_tipi.STK_AMBALAJ_KODU: StokDegeri = fromStok.sto_ambalaj_kodu; break;
                                case enum_promosyon_urun_sart_tipi.STK_ANAGRUP_KODU: StokDegeri = fromStok.sto_anagrup_kod; break;
                                case enum_promosyon_urun_sart_tipi.STK_KATEGORI_KODU: StokDegeri = fromStok.sto_kategori_kodu; break;
                                case enum_promosyon_urun_sart_tipi.STK_KISA_ADI: StokDegeri = fromStok.sto_kisa_ismi; break;
                                case enum_promosyon_urun_sart_tipi.STK_KODU: StokDegeri = fromStok.sto_kod; break;
                                case enum_promosyon_urun_sart_tipi.STK_MARKA_KODU: StokDegeri = fromStok.sto_marka_kodu; break;
                                case enum_promosyon_urun_sart_tipi.STK_MODEL_KODU: StokDegeri = fromStok.sto_model_kodu; break;
                                case enum_promosyon_urun_sart_tipi.STK_REYON_KODU: StokDegeri = fromStok.sto_reyon_kodu; break;
                                case enum_promosyon_urun_sart_tipi.STK_SEKTOR_KODU: StokDegeri = fromStok.sto_sektor_kodu; break;
                                case enum_promosyon_urun_sart_tipi.STK_URETICI_KODU: StokDegeri = fromStok.sto_uretici_kodu; break;
                                case enum_promosyon_urun_sart_tipi.STK_YABANCI_ADI: StokDegeri = fromStok.sto_yabanci_isim; break;
                                case enum_promosyon_urun_sart_tipi.STK_SEZON_KODU: StokDegeri = fromStok.sto_sezon_kodu; break;
                            }
                            bool StokUygun = false;
                            if (StokDegeri == promosyon.evrakbazlibedelsiz_grup_deger)
                            {
                                StokUygun = true;
                            }
                            if (StokUygun)
                            {
                                // Net amount divided by quantity: 90 over 3 gives 30, so this line
                                // replaces a previous best of 32.
                                double Hesap = hareket_stok_miktarlari[Sonuc_index] / uygun_bedelsiz_miktarlar[Sonuc_index];
                                // If no matching line beats the starting minimum, the code chosen
                                // by the tiers stays in place.
                                if (Hesap < ToplamMiktar) { promosyon.evrakbazlibedelsiz_uygulanacak_stok_kodu = fromStok.sto_kod; ToplamMiktar = Hesap; }
                            }
                            Sonuc_index++;
                        }
                    }
                }
                // Target tracking. HedefGerceklesenMiktar sums the matching quantities of this
                // document and of statement sales invoices within the target period, minus
                // customer returns. HedefUygulanmis records whether the promotion already has any
                // recorded or offline use for this customer.
                if (promosyon.HedefUygula)
                {
                    promosyon.HedefGerceklesenMiktar = 0;
                    // The current document is counted first. HedefGerceklesenMiktarBulAsync
                    // returns 0 when its date is outside the target period.
                    promosyon.HedefGerceklesenMiktar = promosyon.HedefGerceklesenMiktar + await HedefGerceklesenMiktarBulAsync(evrak, promosyon, veri);
                    DateTime baslangic_tarihi = promosyon.promosyon_baslangic_tarihi; DateTime bitis_tarihi = promosyon.promosyon_bitis_tarihi;
                    // Target dates replace the promotion dates only when they differ from the
                    // fixed default date compared against. The same rule is repeated inside
                    // HedefGerceklesenMiktarBulAsync.
                    if (promosyon.hedef_baslangic_tarihi != new DateTime(2010, 1, 1)) { baslangic_tarihi = promosyon.hedef_baslangic_tarihi; }
                    if (promosyon.hedef_bitis_tarihi != new DateTime(2010, 1, 1)) { bitis_tarihi = promosyon.hedef_bitis_tarihi; }
                    List<CariEkstre> cari_ekstre = new List<CariEkstre>();
                    // Statements are built for each of the customer's three currency slots,
                    // skipping a slot whose currency value is 255. Each uses the symbol from the
                    // currency definitions for that slot.
                    if (evrak.cari.cari_doviz_cinsi != 255)
                    {
                        cari_ekstre.AddRange(await veri.CariEkstreGrupOlusturAsync(0, evrak.cari.cari_doviz_cinsi, AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(evrak.cari.cari_doviz_cinsi).Kur_sembol, evrak.cari, baslangic_tarihi, bitis_tarihi, 0, 0, false, ""));
                        // The statement builder's trailing entry is dropped when it is a header
                        // row, and header rows elsewhere are skipped in the loop below.
                        if (cari_ekstre[cari_ekstre.Count - 1].BaslikMi) { cari_ekstre.RemoveAt(cari_ekstre.Count - 1); }
                    }
                    if (evrak.cari.cari_doviz_cinsi1 != 255)
                    {
                        cari_ekstre.AddRange(await veri.CariEkstreGrupOlusturAsync(1, evrak.cari.cari_doviz_cinsi1, AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(evrak.cari.cari_doviz_cinsi1).Kur_sembol, evrak.cari, baslangic_tarihi, bitis_tarihi, 0, 0, false, ""));
                        if (cari_ekstre[cari_ekstre.Count - 1].BaslikMi) { cari_ekstre.RemoveAt(cari_ekstre.Count - 1); }
                    }
                    if (evrak.cari.cari_doviz_cinsi2 != 255)
                    {
                        cari_ekstre.AddRange(await veri.CariEkstreGrupOlusturAsync(2, evrak.cari.cari_doviz_cinsi2, AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(evrak.cari.cari_doviz_cinsi2).Kur_sembol, evrak.cari, baslangic_tarihi, bitis_tarihi, 0, 0, false, ""));
                        if (cari_ekstre[cari_ekstre.Count - 1].BaslikMi) { cari_ekstre.RemoveAt(cari_ekstre.Count - 1); }
                    }
                    foreach (CariEkstre ce in cari_ekstre)
                    {
                        if (ce.BaslikMi == false)
                        {
                            // Read once per entry and passed on to GetEvrakAsync when the document
                            // is reloaded.
                            int AlternatifDovizCinsi = AppBase.KullaniciParametreleri._GetParametre("AlternatifDovizCinsi")._GetInt;
                            switch (ce.cha_evrak_tip)
                            {
                                // Customer returns are reloaded as sales return invoices and their
                                // matching quantity is subtracted. Each reloaded document is
                                // filtered by the target period again.
                                case enum_cha_evrak_tip.MusteriIade:
                                    {
                                        promosyon.HedefGerceklesenMiktar = promosyon.HedefGerceklesenMiktar - await HedefGerceklesenMiktarBulAsync(await veri.GetEvrakAsync(ce.cha_evrakno_seri, ce.cha_evrakno_sira, enum_GenelEvrakTipleri.SatisIadeFaturasi, AlternatifDovizCinsi, enum_sip_cins.NormalSiparis, enum_sth_cins.Toptan), promosyon, veri);
                                        break;
                                    }
                                // Sales invoices are reloaded and their matching quantity added.
                                // Statement entries of any other type are ignored.
                                case enum_cha_evrak_tip.SatisFaturasi:
                                    {
                                        promosyon.HedefGerceklesenMiktar = promosyon.HedefGerceklesenMiktar + await HedefGerceklesenMiktarBulAsync(await veri.GetEvrakAsync(ce.cha_evrakno_seri, ce.cha_evrakno_sira, enum_GenelEvrakTipleri.SatisFaturasi, AlternatifDovizCinsi, enum_sip_cins.NormalSiparis, enum_sth_cins.Toptan), promosyon, veri);
                                        break;
                                    }
                            }
                        }
                    }
                    // Counts every offline line of this customer that carries the promotion code,
                    // without the per-document break used by the usage limits. It then adds the
                    // recorded count, and any positive total marks the target as already applied.
                    int UygulanmaSayisi = 0;
                    try
                    {
                        List<OfflineEvrakV2> evraklar = veri.GetOfflineEvraklarV2(enum_EvrakAktarimDurumu.Tumu, true, -15);
                        foreach (OfflineEvrakV2 var in evraklar)
                        {
                            if (var.OfflineRECno != evrak.offlinerecno)
                            {
                                if (var.AktarimDurumu == enum_EvrakAktarimDurumu.TaslakOlarakAktarildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.SaveEdildi || var.AktarimDurumu == enum_EvrakAktarimDurumu.DovizTutarlarıYeniDegerleriIleAktarildi)
                                {
                                    Evrak aktarilan = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, var.Evrak);
                                    if (aktarilan.cari.cari_kod == evrak.cari.cari_kod)
                                    {
                                        if (aktarilan.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || aktarilan.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
                                        {
                                            foreach (SIPARISLER sip in aktarilan.GetSiparisler()) { if (sip.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; } }
                                        }
                                        if (aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisFaturasi || aktarilan.evraktipi == enum_GenelEvrakTipleri.SatisIrsaliyesi)
                                        {
                                            foreach (STOK_HAREKETLERI hrk in aktarilan.GetStokHareketleri()) { if (hrk.mf_promosyon_kodu == promosyon.promosyon_kodu) { UygulanmaSayisi++; } }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        veri.HataBildir(ex);
                    }
                    UygulanmaSayisi = UygulanmaSayisi + await veri.GetPromosyonUygulamaSayisiAsync(evrak.cari.cari_kod, promosyon.promosyon_kodu);
                    if (UygulanmaSayisi > 0)
                    {
                        promosyon.HedefUygulanmis = true;
                    }
                    else
                    {
                        promosyon.HedefUygulanmis = false;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the total quantity of the document's lines whose stock matches the target
        /// condition and whose net amount is not zero. It returns 0 when the document date falls
        /// outside the target period.
        /// </summary>
        private static async Task<double> HedefGerceklesenMiktarBulAsync(Evrak evrak, PromosyonTanimi promosyon, IPromosyonVeriKaynagi veri)
        {
            DateTime baslangic_tarihi = promosyon.promosyon_baslangic_tarihi; DateTime bitis_tarihi = promosyon.promosyon_bitis_tarihi;
            if (promosyon.hedef_baslangic_tarihi != new DateTime(2010, 1, 1)) { baslangic_tarihi = promosyon.hedef_baslangic_tarihi; }
            if (promosyon.hedef_bitis_tarihi != new DateTime(2010, 1, 1)) { bitis_tarihi = promosyon.hedef_bitis_tarihi; }
            // Both ends of the target period are inclusive, so a document dated exactly at the end
            // still counts.
            if (evrak.EvrakTarihi < baslangic_tarihi || evrak.EvrakTarihi > bitis_tarihi) { return 0; }
            List<int> hareket_indexleri = new List<int>();
            List<string> hareket_stok_kodlari = new List<string>();
            List<double> hareket_stok_miktarlari = new List<double>();
            List<double> hareket_stok_tutarlari = new List<double>();
            int x = 0;
            // Lines are read as order lines for order types and as stock movement lines otherwise,
            // with net amounts computed as in the main method.
            if (evrak.evraktipi == enum_GenelEvrakTipleri.AlinanSiparis || evrak.evraktipi == enum_GenelEvrakTipleri.VerilenSiparis)
            {
                foreach (SIPARISLER hrk in evrak.GetSiparisler())
                {
                    hareket_indexleri.Add(x);
                    hareket_stok_kodlari.Add(hrk.sip_stok_kod);
                    hareket_stok_miktarlari.Add(hrk.sip_miktar);
                    hareket_stok_tutarlari.Add(hrk.sip_tutar - hrk.sip_iskonto_1 - hrk.sip_iskonto_2 - hrk.sip_iskonto_3 - hrk.sip_iskonto_4 - hrk.sip_iskonto_5 - hrk.sip_iskonto_6);
                    x = x + 1;
                }
            }
            else
            {
                foreach (STOK_HAREKETLERI hrk in evrak.GetStokHareketleri())
                {
                    hareket_indexleri.Add(x);
                    hareket_stok_kodlari.Add(hrk.sth_stok_kod);
                    hareket_stok_miktarlari.Add(hrk.sth_miktar);
                    hareket_stok_tutarlari.Add(hrk.sth_tutar - hrk.sth_iskonto1 - hrk.sth_iskonto2 - hrk.sth_iskonto3 - hrk.sth_iskonto4 - hrk.sth_iskonto5 - hrk.sth_iskonto6);
                    x = x + 1;
                }
            }

            List<int> uygun_indexler = new List<int>();
            double ToplamMiktar = 0;
            x = 0;
            foreach (int index in hareket_indexleri)
            {
                Stok fromStok = await veri.GetStokAsync(hareket_stok_kodlari[x], enum_toptan_perakende.PerakendeSatisFiyat); string StokDegeri = "";

                // HedefSartTipi selects the stock field; a type not listed leaves the value empty.
                switch (promosyon.HedefSartTipi)
                {
                    case enum_promosyon_urun_sart_tipi.STK_ADI: StokDegeri = fromStok.sto_isim; break;
                    case enum_promosyon_urun_sart_tipi.STK_ALTGRUP_KODU: StokDegeri = fromStok.sto_altgrup_kod; break;
                    case enum_promosyon_urun_sart_tipi.STK_AMBALAJ_KODU: StokDegeri = fromStok.sto_ambalaj_kodu; break;
                    case enum_promosyon_urun_sart_tipi.STK_ANAGRUP_KODU: StokDegeri = fromStok.sto_anagrup_kod; break;
                    case enum_promosyon_urun_sart_tipi.STK_KATEGORI_KODU: StokDegeri = fromStok.sto_kategori_kodu; break;
                    case enum_promosyon_urun_sart_tipi.STK_KISA_ADI: StokDegeri = fromStok.sto_kisa_ismi; break;
                    case enum_promosyon_urun_sart_tipi.STK_KODU: StokDegeri = fromStok.sto_kod; break;
                    case enum_promosyon_urun_sart_tipi.STK_MARKA_KODU: StokDegeri = fromStok.sto_marka_kodu; break;
                    case enum_promosyon_urun_sart_tipi.STK_MODEL_KODU: StokDegeri = fromStok.sto_model_kodu; break;
                    case enum_promosyon_urun_sart_tipi.STK_REYON_KODU: StokDegeri = fromStok.sto_reyon_kodu; break;
                    case enum_promosyon_urun_sart_tipi.STK_SEKTOR_KODU: StokDegeri = fromStok.sto_sektor_kodu; break;
                    case enum_promosyon_urun_sart_tipi.STK_URETICI_KODU: StokDegeri = fromStok.sto_uretici_kodu; break;
                    case enum_promosyon_urun_sart_tipi.STK_YABANCI_ADI: StokDegeri = fromStok.sto_yabanci_isim; break;
                    case enum_promosyon_urun_sart_tipi.STK_SEZON_KODU: StokDegeri = fromStok.sto_sezon_kodu; break;
                }
                bool StokUygun = false;
                // HedefOperator and HedefDeger test the field with the same string operations as
                // the product conditions.
                switch (promosyon.HedefOperator)
                {
                    case enum_promosyon_operator.Ayni_Degil: if (StokDegeri != promosyon.HedefDeger) { StokUygun = true; } break;
                    case enum_promosyon_operator.Ayni: if (StokDegeri == promosyon.HedefDeger) { StokUygun = true; } break;
                    case enum_promosyon_operator.Icinde_Var: if (StokDegeri.Contains(promosyon.HedefDeger) == true) { StokUygun = true; } break;
                    case enum_promosyon_operator.Icinde_Yok: if (StokDegeri.Contains(promosyon.HedefDeger) == false) { StokUygun = true; } break;
                    case enum_promosyon_operator.Ile_Basla: if (StokDegeri.StartsWith(promosyon.HedefDeger) == true) { StokUygun = true; } break;
                    case enum_promosyon_operator.Ile_Bit: if (StokDegeri.EndsWith(promosyon.HedefDeger) == true) { StokUygun = true; } break;
                }

                // Lines whose net amount is exactly 0 are excluded. Lines A with qty 4 and net 80,
                // B with qty 2 and net 0, and C with qty 3 and net 60, all matching, give 7.
                if (StokUygun && hareket_stok_tutarlari[x] != 0)
                {
                    uygun_indexler.Add(hareket_indexleri[x]);
                    ToplamMiktar = ToplamMiktar + hareket_stok_miktarlari[x];
                }
                x++;
            }

            return ToplamMiktar;
        }
        /// <summary>
        /// Returns true when AranacakMetin equals one entry of the comma-separated list. Entries
        /// are compared exactly and case-sensitively with no trimming: in A1,B2 the code B2
        /// matches, but in A1, B2 the second entry is " B2" and does not. VirgulleAyrilmisMetin
        /// must not be null, because Split is called on it directly.
        /// </summary>
        public static bool MetinIcindeVarMi(string AranacakMetin, string VirgulleAyrilmisMetin)
        {
            bool Sonuc = false;
            foreach (string k in VirgulleAyrilmisMetin.Split(','))
            {
                // Stops at the first match, so duplicate entries in the list change nothing.
                if (AranacakMetin == k) { Sonuc = true; break; }
            }
            return Sonuc;
        }
    }
}
