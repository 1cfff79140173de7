/*
 * Backs the candidate-account screen shared by web and desktop. It builds paged list requests and
 * formats the list columns, reads a selected card through `AdayCariService` and checks it against
 * a block supplied by the caller, then validates and submits open requests. Service responses are
 * turned into `AdayKartSecimi` or `AdayAcmaSonucu` objects, which the screen reads instead of raw
 * service results. The file also supplies form labels and section headers, rules for picking from
 * the duplicate list, and zeroed credit values for documents that carry a candidate account.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZendeFen.Core.Data.Sqlite;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.AppCore;
using ZendeFen.Mikro.Data.Routing;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Teklif;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Aday cari kartı açma ekranının (web ve masaüstü ortak) nihai kararları. Ekran bu
    /// sınıftan alan etiketini, liste metnini, servis sonucunun uygulanmasını ve "cariyle
    /// devam edilsin mi" sorusunu öğrenir.
    /// </summary>
    public static class AdayCariEkranAkisi
    {
        /// <summary>Ekran parçası başına okunan kayıt sayısı.</summary>
        public const int SayfaBoyutu = 50;

        /// <summary>Ekran için liste isteği kurar.</summary>
        public static AdayCariIstegi ListeIstegi(string arama, int imlec)
        {
            // A null search becomes empty, a negative cursor is clamped to 0 (for example -5
            // becomes 0), and the count is always `SayfaBoyutu`; `Normalize` runs last, so its
            // rules apply on top of these.
            return new AdayCariIstegi
            {
                Arama = arama ?? "",
                Imlec = imlec < 0 ? 0 : imlec,
                Adet = SayfaBoyutu
            }.Normalize();
        }

        /// <summary>Hata metninden ekranın kullanıcıya göstereceği cümleyi kurar.</summary>
        public static string HataNedeni(string hataMetni)
        {
            // Null or whitespace-only text becomes the localized "source unreachable" sentence;
            // anything else is only trimmed, so "  timeout \n" becomes "timeout".
            return string.IsNullOrWhiteSpace(hataMetni)
                ? MikroLocalizationResource.web_veri_kaynagina_ulasilamadi
                : hataMetni.Trim();
        }

        /// <summary>Listede temsilci sütunu için metin: kod — ad soyad.</summary>
        public static string TemsilciMetni(AdayCariListItem aday)
        {
            if (aday == null) return "";
            // Only the code is trimmed; the name is used as it comes from the item.
            var kod = (aday.TemsilciKodu ?? "").Trim();
            var ad = aday.TemsilciAdSoyad;
            if (kod.Length == 0) return ad;
            // With code "T01" and an empty name the result is "T01"; with both present it is "T01
            // — " followed by the name.
            return ad.Length == 0 ? kod : kod + " — " + ad;
        }

        /// <summary>Listede konum sütunu için metin: ilçe / il.</summary>
        public static string KonumMetni(AdayCariListItem aday)
        {
            if (aday == null) return "";
            var ilce = (aday.Ilce ?? "").Trim();
            var il = (aday.Il ?? "").Trim();
            // Both parts present gives "district / province"; otherwise the non-empty part is
            // returned, or "" when both are empty.
            if (ilce.Length > 0 && il.Length > 0) return ilce + " / " + il;
            return ilce.Length > 0 ? ilce : il;
        }

        /// <summary>Listede seçilen adayın güncel kartını okur ve ekran seçimine uygun olup
        /// olmadığını verir. Okuma başarısızsa seçim yapılmaz.</summary>
        public static async Task<AdayKartSecimi> SecilebilirKartAsync(
            AdayCariService servis, string kod, Func<AdayCariKarti, string> secimEngeli)
        {
            // With no service the reason is the fallback sentence, because `HataNedeni("")`
            // resolves to it.
            if (servis == null)
                return AdayKartSecimi.Ret(string.Format(MikroLocalizationResource.aday_ekran_kart_okunamadi, HataNedeni("")));
            var sonuc = await servis.KartAsync(kod ?? "");
            // A read failure is checked before not-found, so the service's error text reaches the
            // user ahead of the empty-card message.
            if (!sonuc.Basarili)
                return AdayKartSecimi.Ret(string.Format(MikroLocalizationResource.aday_ekran_kart_okunamadi, HataNedeni(sonuc.HataMetni)));
            if (!sonuc.Bulundu)
                return AdayKartSecimi.Ret(AdayCariKurali.KartBosIletisi);
            // A null delegate or a null return means no block; any non-empty text rejects the card
            // and becomes the message.
            var engel = secimEngeli?.Invoke(sonuc.Kart) ?? "";
            if (engel.Length > 0)
                return AdayKartSecimi.Ret(engel);
            return AdayKartSecimi.Secildi(sonuc.Kart);
        }

        /// <summary>Sipariş kolunda aday seçmeden önce ekranın soracağı onayın gerekip
        /// gerekmediği.</summary>
        public static bool SiparisOnayiSorulurMu(Evrak evrak)
        {
            // The confirmation is asked only when `AdayCariKurali.SiparisKoluMu` reports the order
            // side for this document type and offer flag.
            return evrak != null && AdayCariKurali.SiparisKoluMu(evrak.evraktipi, evrak.VerilenTeklifMi);
        }

        /// <summary>Ekranın onay sorusu metni; cari kodu ve ünvan sorunun parçasıdır.</summary>
        public static string SiparisOnaySorusu(AdayCariKarti kart)
        {
            // A null card is replaced by an empty one so the format call still receives a trimmed
            // code and the title.
            var k = kart ?? new AdayCariKarti();
            return string.Format(MikroLocalizationResource.aday_siparis_onay_sorusu,
                (k.Kod ?? "").Trim(), k.Unvan);
        }

        /// <summary>Ekranın "Aç" isteğini denetler: boş ünvan, boş kod ve isteğin kendi
        /// doğrulaması. Engel yoksa isteğin doğrulama sonucu döner.</summary>
        public static string AcmaIstegiEngeli(AdayCariAcIstegi istek)
        {
            // A null request reports the missing-title message, the same as a request whose title
            // is blank.
            if (istek == null) return MikroLocalizationResource.aday_ekran_unvan_zorunlu;
            // `Normalize` changes the caller's request in place before the checks, so the caller
            // later works with the normalized values.
            istek.Normalize();
            if (istek.Unvan1.Length == 0) return MikroLocalizationResource.aday_ekran_unvan_zorunlu;
            if (istek.Kod.Length == 0) return MikroLocalizationResource.aday_ekran_kod_zorunlu;
            // Title is checked before code, and the request's own `Dogrula` runs only when both
            // are present; an empty string means no block.
            return istek.Dogrula();
        }

        /// <summary>
        /// Order of steps: screen validation, service call, duplicate check, then failure or
        /// empty-card check; the service is never called when validation finds a block.
        /// </summary>
        public static async Task<AdayAcmaSonucu> AcAsync(AdayCariService servis, AdayCariAcIstegi istek)
        {
            if (istek == null) return AdayAcmaSonucu.Hata(MikroLocalizationResource.aday_ekran_unvan_zorunlu);
            var engel = AcmaIstegiEngeli(istek);
            if (engel.Length > 0) return AdayAcmaSonucu.Hata(engel);
            if (servis == null)
                return AdayAcmaSonucu.Hata(string.Format(MikroLocalizationResource.aday_ekran_acilamadi, HataNedeni("")));
            var sonuc = await servis.AcAsync(istek);
            // Duplicates are checked before `Basarili`, so a response with duplicates returns the
            // duplicate list whatever its success flag.
            if (sonuc.MukerrerVar) return AdayAcmaSonucu.Mukerrer(sonuc.Mukerrerler);
            // A successful response with an empty card is still reported as a failure; if its
            // error text is blank, `HataNedeni` supplies the fallback sentence.
            if (!sonuc.Basarili || sonuc.Kart.Bos)
                return AdayAcmaSonucu.Hata(string.Format(MikroLocalizationResource.aday_ekran_acilamadi, HataNedeni(sonuc.HataMetni)));
            return AdayAcmaSonucu.KartAcildi(sonuc.Kart);
        }

        /// <summary>Kart formunda bir alanın etiketi.</summary>
        public static string AlanEtiketi(AdayCariAlani alan)
        {
            if (alan == null) return "";
            // Known field names map to localized labels. `Unvan2` reuses the title label with " 2"
            // added, `Email` and `YetkiliEmail` share one label, and any other name falls back to
            // the field's own `Baslik`.
            switch (alan.Ad)
            {
                case "Kod": return MikroLocalizationResource.aday_ekran_alan_kod;
                case "Unvan1": return MikroLocalizationResource.genel_unvan;
                case "Unvan2": return MikroLocalizationResource.genel_unvan + " 2";
                case "Il": return MikroLocalizationResource.genel_il;
                case "Ilce": return MikroLocalizationResource.genel_ilce;
                case "Cadde": return MikroLocalizationResource.aday_ekran_alan_cadde;
                case "Mahalle": return MikroLocalizationResource.aday_ekran_alan_mahalle;
                case "Sokak": return MikroLocalizationResource.aday_ekran_alan_sokak;
                case "PostaKodu": return MikroLocalizationResource.genel_posta_kodu;
                case "TelBolgeKodu": return MikroLocalizationResource.genel_telefon_bolge_kodu;
                case "TelNo": return MikroLocalizationResource.genel_telefon;
                case "Email": return MikroLocalizationResource.genel_eposta;
                case "YetkiliIsim": return MikroLocalizationResource.genel_yetkili_adi;
                case "YetkiliCepTel": return MikroLocalizationResource.genel_cep_telefonu;
                case "YetkiliEmail": return MikroLocalizationResource.genel_eposta;
                case "YetkiliDahiliTel": return MikroLocalizationResource.aday_ekran_alan_dahili;
                default: return alan.Baslik ?? "";
            }
        }

        /// <summary>Açılışta gönderilmesi zorunlu alanlar.</summary>
        public static bool ZorunluAlanMi(AdayCariAlani alan)
        {
            // Only `Kod` and `Unvan1` count as required; all other fields may be left empty.
            return alan != null && (alan.Ad == "Kod" || alan.Ad == "Unvan1");
        }

        /// <summary>Adres ve yetkili alanlarına bölüm başlığı.</summary>
        public static string BolumBasligi(AdayCariAlani alan)
        {
            if (alan == null) return "";
            // Only `Il` gets the address header and only `YetkiliIsim` gets the contact section
            // header; every other field returns "", meaning no header.
            return alan.Ad == "Il" ? MikroLocalizationResource.cari_adres
                : alan.Ad == "YetkiliIsim" ? MikroLocalizationResource.aday_ekran_bolum_yetkili : "";
        }

        /// <summary>Mükerrer listesinden yalnız cari olmayan ve kodu dolu aday seçilebilir.</summary>
        public static bool MukerrerSecilebilirMi(AdayCariMukerrer mukerrer)
        {
            // Entries marked `CariMi` and entries whose code is blank after trimming cannot be
            // picked.
            return mukerrer != null && !mukerrer.CariMi && (mukerrer.Kod ?? "").Trim().Length > 0;
        }

        /// <summary>Mükerrer listesinde bir satırın okunuşu: kod · ünvan.</summary>
        public static string MukerrerMetni(AdayCariMukerrer mukerrer)
        {
            if (mukerrer == null) return "";
            var kod = (mukerrer.Kod ?? "").Trim();
            var unvan = (mukerrer.Unvan ?? "").Trim();
            // Code "A1" with a blank title gives "A1"; with both present it gives "A1 · " followed
            // by the title.
            return kod.Length == 0 ? unvan : unvan.Length == 0 ? kod : kod + " · " + unvan;
        }

        // Aday carili evrakta bakiye ve kredi bilgisi sıfır olarak işaretlenir; önceki
        // hesap bitince (hatası yutularak) değerler kurulur.
        public static async Task KrediDurumunuKurAsync(Evrak evrak, Task oncekiHesap)
        {
            // A null task counts as already completed. Any exception from the earlier computation
            // is swallowed, so the zero values are always written, and only after it finishes.
            try { await (oncekiHesap ?? Task.CompletedTask); }
            catch (Exception) { }
            KrediDurumunuKur(evrak);
        }

        public static void KrediDurumunuKur(Evrak evrak)
        {
            // Documents without a candidate account are left untouched.
            if (evrak == null || !evrak.AdayCariliMi) return;
            evrak.Parametreler.CariBakiye = 0;
            evrak.Parametreler.CariTanimliKrediTutari = 0;
            evrak.Parametreler.CariKalanKredisi = 0;
            // The three flags are set to true so that the zero amounts are treated as read and
            // computed values.
            evrak.Parametreler.CariBakiyeOkunabildi = true;
            evrak.Parametreler.CariRiskBilgisiOkunabildi = true;
            evrak.Parametreler.CariKrediBilgisiHesaplandi = true;
            // The totals refresh is handed to `UiIsParcacigi.Calistir` after all parameters are
            // set, so it sees the zeroed values.
            UiIsParcacigi.Calistir(() => evrak.EvrakToplamlariGuncelle());
        }
    }

    /// <summary>Ekranın listede seçilen adaydan nasıl devam edeceği.</summary>
    public sealed class AdayKartSecimi
    {
        public AdayCariKarti Kart { get; }
        public string Ileti { get; }
        /// <summary>
        /// `Ret` always stores an empty card, so a rejection is never applicable even if its
        /// message is empty.
        /// </summary>
        public bool Uygulanabilir { get { return Ileti.Length == 0 && !Kart.Bos; } }
        private AdayKartSecimi(AdayCariKarti kart, string ileti)
        {
            // Null inputs become an empty card and an empty message, so `Uygulanabilir` can read
            // both without null checks.
            Kart = kart ?? new AdayCariKarti();
            Ileti = ileti ?? "";
        }
        internal static AdayKartSecimi Secildi(AdayCariKarti kart) { return new AdayKartSecimi(kart, ""); }
        internal static AdayKartSecimi Ret(string ileti) { return new AdayKartSecimi(null, ileti); }
    }

    /// <summary>Ekranın açma isteğine verdiği sonuç. Mükerrer varsa ekran listeyi gösterir.</summary>
    public sealed class AdayAcmaSonucu
    {
        public AdayCariKarti Kart { get; }
        public IReadOnlyList<AdayCariMukerrer> Mukerrerler { get; }
        public string Ileti { get; }
        public bool MukerrerVar { get { return Mukerrerler.Count > 0; } }
        /// <summary>
        /// Opened requires no message, no duplicates and a non-empty card; each factory below fills
        /// only one of these.
        /// </summary>
        public bool Acildi { get { return Ileti.Length == 0 && !MukerrerVar && !Kart.Bos; } }
        private AdayAcmaSonucu(AdayCariKarti kart, IEnumerable<AdayCariMukerrer> mukerrerler, string ileti)
        {
            Kart = kart ?? new AdayCariKarti();
            // Null entries are dropped and the sequence is copied into a new list, so
            // `MukerrerVar` counts only real entries.
            Mukerrerler = (mukerrerler ?? Enumerable.Empty<AdayCariMukerrer>()).Where(m => m != null).ToList();
            Ileti = ileti ?? "";
        }
        internal static AdayAcmaSonucu KartAcildi(AdayCariKarti kart) { return new AdayAcmaSonucu(kart, null, ""); }
        internal static AdayAcmaSonucu Mukerrer(IEnumerable<AdayCariMukerrer> mukerrerler) { return new AdayAcmaSonucu(null, mukerrerler, ""); }
        internal static AdayAcmaSonucu Hata(string ileti) { return new AdayAcmaSonucu(null, null, ileti); }
    }
}
