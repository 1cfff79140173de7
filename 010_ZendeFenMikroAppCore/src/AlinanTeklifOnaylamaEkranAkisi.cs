/*
 * Static helpers that turn received-quote records, comparison rows and operation results into
 * display text and visibility decisions for an approve/close screen, with no state of their own. A
 * parameter gate (KapiAcik) feeds EylemGorunur and SatirEylemleri, which decide for each row
 * whether approve and close are offered. Question builders produce the confirmation text, and
 * EvrakSonucIletisi, SatirSonucu and SatirSonucIletisi turn server replies into messages through
 * HataIletisi. UrunAnahtari and UrunIndeksi let a caller find the previously selected product
 * again after a reload.
 */
using ZendeFen.Mikro;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Teklif;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Alınan teklif onaylama/kapama ekranının birim testle denetlenebilir parçaları.
    /// </summary>
    public static class AlinanTeklifOnaylamaEkranAkisi
    {
        public const int SayfaBoyutu = 50;

        /// <summary>Parametre kapısı açık mı?</summary>
        public static bool KapiAcik(Parametreler parametreler)
        {
            return AlinanTeklifOnaylamaDurum.Kullanilabilir(parametreler);
        }

        /// <summary>
        /// Kapı kapalıyken gösterilecek tek sebep.
        /// </summary>
        public static string KapaliIletisi(int mikroVersiyonu)
        {
            // A version of zero or below counts as unknown, and a version that already qualifies
            // means the gate is closed for some other reason, so both get the generic closed
            // message; only a known, non-qualifying version gets the version-specific one. For
            // example, 0 gives the generic text.
            if (mikroVersiyonu <= 0 || AlinanTeklifOnaylamaDurum.Uygun(mikroVersiyonu))
            {
                return MikroLocalizationResource.alinan_teklif_onay_kapali;
            }
            return MikroLocalizationResource.alinan_teklif_onay_v15;
        }

        /// <summary>Sunucu/parametre cevabını kullanıcıya okunur iletiye çevirir.</summary>
        public static string HataIletisi(string hataMetni)
        {
            // Null and whitespace-only input both collapse to empty and map to the
            // data-source-unreachable message; EvrakSonucIletisi passes "" for a null result to
            // reach the same text.
            string ham = (hataMetni ?? "").Trim();
            if (ham.Length == 0)
            {
                return MikroLocalizationResource.web_veri_kaynagina_ulasilamadi;
            }
            // Each check is exact, case-sensitive equality after trimming, so any change in the
            // server's wording or punctuation falls through to the raw text below.
            if (ham == "Alınan teklif onaylama için sunucudaki Fenvelia servisinin güncellenmesi gerekiyor.")
            {
                return MikroLocalizationResource.alinan_teklif_onay_servis_eski;
            }
            if (ham == "Alınan teklif onaylama yetkiniz yok.")
            {
                return MikroLocalizationResource.alinan_teklif_onay_yetki_yok;
            }
            if (ham == "Bu firmanın Mikro sürümünde (V15) alınan teklif onayı Fenvelia'dan yapılamaz; Mikro'dan yapın.")
            {
                return MikroLocalizationResource.alinan_teklif_onay_v15;
            }
            if (ham == "Bu firmada alınan teklifler için Mikro'nun kademeli onayı açık; alınan teklif onayı şimdilik Mikro'dan yapılmalı.")
            {
                return MikroLocalizationResource.alinan_teklif_onay_kademeli;
            }
            if (ham == "Teklif bulunamadı ya da işlem görecek satırı kalmadı (başka bir kullanıcı onaylamış, kapatmış ya da siparişe çevirmiş olabilir).")
            {
                return MikroLocalizationResource.alinan_teklif_onay_satir_yok;
            }
            if (ham == "Kullanıcının Mikro kullanıcı numarası tanımlı değil; onaylayan yazılamaz.")
            {
                return MikroLocalizationResource.alinan_teklif_onay_kullanici_no_yok;
            }
            if (ham == "Teklif kodu / sıra bilgisi eksik.")
            {
                return MikroLocalizationResource.alinan_teklif_onay_eksik_bilgi;
            }
            // Unrecognized server text is shown trimmed but untranslated.
            return ham;
        }

        /// <summary>Başlık kartının tarih · no biçimi.</summary>
        public static string TarihNoMetni(AlinanTeklifOnayListItem teklif)
        {
            // Gives "(date) number" with date formatting delegated to the report flow's Tarih; a
            // null quote gives an empty string.
            return teklif == null ? "" : "(" + AlinanTeklifRaporuEkranAkisi.Tarih(teklif.Tarih) + ") " + teklif.TeklifNo;
        }

        public static string TedarikciMetni(AlinanTeklifOnayListItem teklif)
        {
            // Supplier code and name are combined by the report flow's KodluAd; a null quote gives
            // "".
            return teklif == null ? "" : AlinanTeklifRaporuEkranAkisi.KodluAd(teklif.CariKodu, teklif.CariUnvan);
        }

        public static string TanimMetni(AlinanTeklifOnayListItem teklif)
        {
            return (teklif?.TeklifIsmi ?? "").Trim();
        }

        public static string SorumluMetni(AlinanTeklifOnayListItem teklif)
        {
            return teklif == null ? "" : AlinanTeklifRaporuEkranAkisi.KodluAd(teklif.TemsilciKodu, teklif.TemsilciAdSoyad);
        }

        /// <summary>Başlık satırının belge no alanı.</summary>
        public static string BelgeNoMetni(AlinanTeklifOnayListItem teklif)
        {
            return (teklif?.BelgeNo ?? "").Trim();
        }

        public static string GecerlilikMetni(AlinanTeklifOnayListItem teklif)
        {
            // Date formatting is delegated to TarihVarsa; a null quote gives "".
            return teklif == null ? "" : AlinanTeklifRaporuEkranAkisi.TarihVarsa(teklif.GecerlilikTarihi);
        }

        public static string SuresiGecmisNotu(AlinanTeklifOnayListItem teklif)
        {
            // The note is built even for a null quote, leaving the validity part empty; OnaySorusu
            // appends it only when the quote has expired.
            return MikroLocalizationResource.erp_teklif_suresi_gecmis + " — " + MikroLocalizationResource.erp_teklif_gecerlilik + ": " + GecerlilikMetni(teklif);
        }

        /// <summary>Önce satır sayısı, sonra toplam satır sayısı.</summary>
        public static string SatirSayisiMetni(AlinanTeklifOnayListItem teklif)
        {
            // Both counts go through Adet, so they carry Kulturler.TR grouping while the
            // surrounding template follows the current culture; a null quote shows 0 for both.
            return string.Format(
                CultureInfo.CurrentCulture,
                MikroLocalizationResource.alinan_teklif_onay_satir_sayisi,
                Adet(teklif?.SatirSayisi ?? 0),
                Adet(teklif?.ToplamSatirSayisi ?? 0));
        }

        public static string TutarMetni(double tutar, string sembol)
        {
            // N2 yields two decimals with Kulturler.TR separators; a symbol is trimmed and joined
            // with one space, so "  USD " becomes " USD" after the number and a blank symbol adds
            // nothing.
            return tutar.ToString("N2", Kulturler.TR) + (string.IsNullOrWhiteSpace(sembol) ? "" : " " + sembol.Trim());
        }

        private static string Adet(int adet)
        {
            return adet.ToString("N0", Kulturler.TR);
        }

        /// <summary>
        /// Onay sorusu. Süresi dolmuş teklifi geçerli gibi göstermez; ama engellemez.
        /// </summary>
        public static string OnaySorusu(AlinanTeklifOnayListItem teklif, DateTime bugun)
        {
            // Unlike SatirSayisiMetni, the row count goes in as a raw int, so its formatting is
            // left to the template and the current culture.
            string soru = string.Format(
                CultureInfo.CurrentCulture,
                MikroLocalizationResource.alinan_teklif_onay_onay_sorusu,
                teklif?.TeklifNo ?? "",
                TedarikciMetni(teklif),
                teklif?.SatirSayisi ?? 0);
            // Expiry is checked against the supplied date rather than the clock, so tests can fix
            // it; an expired quote only gets the note on a new line and the question is still
            // returned.
            if (teklif != null && teklif.SuresiGectiMi(bugun))
            {
                soru += "\n" + SuresiGecmisNotu(teklif);
            }
            return soru;
        }

        public static string KapamaSorusu(AlinanTeklifOnayListItem teklif)
        {
            // Closing uses the same arguments as approval but never adds the expiry note.
            return string.Format(
                CultureInfo.CurrentCulture,
                MikroLocalizationResource.alinan_teklif_onay_kapama_sorusu,
                teklif?.TeklifNo ?? "",
                TedarikciMetni(teklif),
                teklif?.SatirSayisi ?? 0);
        }

        public static string EvrakSorusu(AlinanTeklifOnayListItem teklif, AlinanTeklifSatirEylemi eylem, DateTime bugun)
        {
            // Any action other than Kapat, not only Onayla, gets the approval question.
            return eylem == AlinanTeklifSatirEylemi.Kapat ? KapamaSorusu(teklif) : OnaySorusu(teklif, bugun);
        }

        public static string BasariIletisi(AlinanTeklifSatirEylemi eylem, int etkilenenSatir)
        {
            // The chosen template receives the affected row count as its single argument.
            return string.Format(
                CultureInfo.CurrentCulture,
                eylem == AlinanTeklifSatirEylemi.Kapat
                    ? MikroLocalizationResource.alinan_teklif_onay_kapatildi
                    : MikroLocalizationResource.alinan_teklif_onay_onaylandi,
                etkilenenSatir);
        }

        /// <summary>Evrak işleminin sonucunu kullanıcıya gösterilecek iletiye çevirir.</summary>
        public static string EvrakSonucIletisi(AlinanTeklifOnaylamaSonucu sonuc, AlinanTeklifSatirEylemi eylem)
        {
            // A missing result is reported like an unreachable data source.
            if (sonuc == null)
            {
                return HataIletisi("");
            }
            return sonuc.Basarili
                ? BasariIletisi(eylem, sonuc.EtkilenenSatir)
                : HataIletisi(sonuc.HataMetni);
        }

        /// <summary>
        /// Bir satırda onay seçeneği gösterilsin mi?
        /// </summary>
        public static bool SatirOnaylanabilirMi(AlinanTeklifKarsilastirmaSatiri satir)
        {
            // Approval needs a real quote GUID, a row with DonduMu false and Durumu exactly 0; a
            // null row is never approvable.
            return satir != null
                && satir.TeklifGuid != Guid.Empty
                && !satir.DonduMu
                && satir.Durumu == 0;
        }

        public static bool SatirKapatilabilirMi(AlinanTeklifKarsilastirmaSatiri satir)
        {
            // Closing needs only a GUID and AcikMi, so a row can qualify for both approve and
            // close.
            return satir != null && satir.TeklifGuid != Guid.Empty && satir.AcikMi;
        }

        public static bool EylemGorunur(AlinanTeklifKarsilastirmaSatiri satir, AlinanTeklifSatirEylemi eylem, bool kapiAcik)
        {
            // A closed gate hides every action, and actions other than Onayla and Kapat are never
            // visible.
            return kapiAcik && (eylem == AlinanTeklifSatirEylemi.Onayla
                ? SatirOnaylanabilirMi(satir)
                : eylem == AlinanTeklifSatirEylemi.Kapat && SatirKapatilabilirMi(satir));
        }

        /// <summary>Satırda gösterilecek eylemler; uygun eylem yoksa boş döner.</summary>
        public static IReadOnlyList<AlinanTeklifSatirEylemi> SatirEylemleri(AlinanTeklifKarsilastirmaSatiri satir, bool kapiAcik)
        {
            // Capacity 2 matches the two possible actions; approve is always added before close,
            // and the list stays empty when neither applies.
            List<AlinanTeklifSatirEylemi> eylemler = new List<AlinanTeklifSatirEylemi>(2);
            if (EylemGorunur(satir, AlinanTeklifSatirEylemi.Onayla, kapiAcik))
            {
                eylemler.Add(AlinanTeklifSatirEylemi.Onayla);
            }
            if (EylemGorunur(satir, AlinanTeklifSatirEylemi.Kapat, kapiAcik))
            {
                eylemler.Add(AlinanTeklifSatirEylemi.Kapat);
            }
            return eylemler;
        }

        public static string EylemMetni(AlinanTeklifSatirEylemi eylem)
        {
            // Every action except Kapat gets the approve label taken from the order resource.
            return eylem == AlinanTeklifSatirEylemi.Kapat
                ? MikroLocalizationResource.alinan_teklif_onay_kapat
                : MikroLocalizationResource.web_siparis_onayla;
        }

        /// <summary>
        /// Satır onay/kapama sorusunun metni; ürün, tedarikçi, net birim fiyat ve teklif no ile.
        /// </summary>
        public static string SatirSorusu(AlinanTeklifKarsilastirmaSatiri satir, AlinanTeklifSatirEylemi eylem, string anaDovizSembolu)
        {
            string soru = eylem == AlinanTeklifSatirEylemi.Kapat
                ? MikroLocalizationResource.alinan_teklif_onay_satir_kapama_sorusu
                : MikroLocalizationResource.alinan_teklif_onay_satir_onay_sorusu;
            // Without a row only the heading question is returned.
            if (satir == null)
            {
                return soru;
            }

            // The empty second entry leaves a blank line between the question and the detail lines
            // after the join.
            System.Collections.Generic.List<string> satirlar = new System.Collections.Generic.List<string>
            {
                soru,
                "",
            };

            string urun = AlinanTeklifRaporuEkranAkisi.KodluAd(satir.HareketKodu, satir.UrunAdi);
            // Only the product line is skipped when empty; supplier, net unit price and quote
            // number lines are always added, even with empty values.
            if (urun.Length > 0)
            {
                satirlar.Add(urun);
            }

            string tedarikci = AlinanTeklifRaporuEkranAkisi.KodluAd(satir.CariKodu, satir.CariUnvan);
            // Candidate suppliers get an extra marker after their code and name.
            if (satir.AdayCariMi)
            {
                tedarikci = tedarikci + " · " + MikroLocalizationResource.erp_teklif_aday;
            }
            satirlar.Add(AlinanTeklifRaporuEkranAkisi.Etiketli(MikroLocalizationResource.alinan_teklif_rapor_tedarikci, tedarikci));
            satirlar.Add(AlinanTeklifRaporuEkranAkisi.Etiketli(
                MikroLocalizationResource.alinan_teklif_rapor_net_birim_fiyat,
                AlinanTeklifRaporuEkranAkisi.NetBirimMetni(satir, anaDovizSembolu)));
            satirlar.Add(AlinanTeklifRaporuEkranAkisi.Etiketli(MikroLocalizationResource.alinan_teklif_rapor_teklif_no, satir.TeklifNo));

            return string.Join("\n", satirlar);
        }

        /// <summary>Satır işleminin sonucunu, istenen satırın işlenenler arasında olup olmadığına göre ayırır.</summary>
        public static AlinanTeklifSatirIslemSonucu SatirSonucu(bool basarili, IEnumerable<Guid> islenenSatirlar, Guid satirGuid)
        {
            // Failure wins regardless of which rows were reported.
            if (!basarili)
            {
                return AlinanTeklifSatirIslemSonucu.Hata;
            }
            // Success alone is not enough: the row's GUID must be among the processed rows. With
            // processed {A, B} and row C, or with an empty GUID or null list, the result is
            // Dogrulanamadi.
            return satirGuid != Guid.Empty && (islenenSatirlar ?? Enumerable.Empty<Guid>()).Contains(satirGuid)
                ? AlinanTeklifSatirIslemSonucu.Islendi
                : AlinanTeklifSatirIslemSonucu.Dogrulanamadi;
        }

        public static AlinanTeklifSatirIslemSonucu SatirSonucu(AlinanTeklifOnaylamaSonucu sonuc, AlinanTeklifKarsilastirmaSatiri satir)
        {
            // A null result is an error; a null row becomes an empty GUID and so yields
            // Dogrulanamadi on success.
            return sonuc == null
                ? AlinanTeklifSatirIslemSonucu.Hata
                : SatirSonucu(sonuc.Basarili, sonuc.IslenenSatirlar, satir?.TeklifGuid ?? Guid.Empty);
        }

        /// <summary>Satır işlem sonucunu kullanıcıya okunur iletiye çevirir.</summary>
        public static string SatirSonucIletisi(AlinanTeklifSatirIslemSonucu durum, AlinanTeklifSatirEylemi eylem, string hataMetni)
        {
            switch (durum)
            {
                case AlinanTeklifSatirIslemSonucu.Islendi:
                    // A single row was handled, so the success text is built with a count of 1.
                    return BasariIletisi(eylem, 1);
                case AlinanTeklifSatirIslemSonucu.Dogrulanamadi:
                    return MikroLocalizationResource.alinan_teklif_onay_dogrulanamadi;
                // Hata and any other value fall back to the translated server error.
                default:
                    return HataIletisi(hataMetni);
            }
        }

        /// <summary>Seçili ürünü yeniden bulmak için anahtar: hareket tipi ve hareket kodu.</summary>
        public static string UrunAnahtari(AlinanTeklifKarsilastirmaUrunu urun)
        {
            // The key is "type|code" with the type in invariant culture so it does not vary by
            // locale; type 2 and code "X" give "2|X", and a null product gives "0|".
            return (urun?.HareketTipi ?? 0).ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" + urun?.HareketKodu;
        }

        /// <summary>Yeniden yüklemeden sonra aynı ürünü bul; bulunamazsa -1.</summary>
        public static int UrunIndeksi(IEnumerable<AlinanTeklifKarsilastirmaUrunu> urunler, string urunAnahtari)
        {
            // A null list or empty key can never match, so -1 is returned at once.
            if (urunler == null || string.IsNullOrEmpty(urunAnahtari))
            {
                return -1;
            }
            int index = 0;
            foreach (AlinanTeklifKarsilastirmaUrunu urun in urunler)
            {
                // Null entries are skipped but still counted, so the index matches the position in
                // the original sequence; with duplicate keys the first one wins.
                if (urun != null && string.Equals(UrunAnahtari(urun), urunAnahtari, StringComparison.Ordinal))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }
    }
}
