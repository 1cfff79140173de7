using System.Globalization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;
using ZendeFen.Core.Data.Sqlite;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Routing;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Menu;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Teklif tanımı açma isteğinin ekrana dönen sonucu. Boş atanan ileti ve tanım
    /// varsayılan değerlerine döner.
    /// </summary>
    public sealed class AlinanTeklifTanimAcmaSonucu
    {
        private string _ileti = "";
        private AlinanTeklifTanimKarti _tanim = new AlinanTeklifTanimKarti();

        public AlinanTeklifTanimKarti Tanim
        {
            get { return _tanim; }
            // Null assignments become the defaults, so Tanim and Ileti are never null.
            internal set { _tanim = value ?? new AlinanTeklifTanimKarti(); }
        }
        public string Ileti
        {
            get { return _ileti; }
            internal set { _ileti = value ?? ""; }
        }
        /// <summary>
        /// Opened means no message and a filled definition; a fresh instance is therefore not
        /// opened.
        /// </summary>
        public bool Acildi { get { return Ileti.Length == 0 && Tanim.DoluMu; } }
    }

    /// <summary>
    /// Alınan teklif girişi ekranının (web ve masaüstü ortak) nihai kararları. Bu sınıfa
    /// yalnızca evrak, taslak dosyasının varlığı ve parametreler gelir; dosya okuma
    /// çağıranda kalır.
    /// </summary>
    public static class AlinanTeklifGirisiEkranAkisi
    {
        /// <summary>Ekran parçası başına okunan kayıt sayısı.</summary>
        public const int SayfaBoyutu = 50;

        /// <summary>Sekmenin sunulup sunulmadığı.</summary>
        public static bool KapiAcik(Parametreler parametreler)
        {
            return AlinanTeklifGirisiDurum.Kullanilabilir(parametreler);
        }

        /// <summary>Mikro sürümünü de gözeten varyant.</summary>
        public static bool KapiAcik(Parametreler parametreler, int mikroVersiyonu)
        {
            return AlinanTeklifGirisiDurum.Kullanilabilir(parametreler, mikroVersiyonu);
        }

        /// <summary>Sekme kapalıyken panoda gösterilecek açıklama: menü bayrağı açıkken
        /// sürüm V15 ise ya da Mikro API ile gönderiliyorsa nedene göre ayrı metin.</summary>
        public static string KapaliIletisi(Parametreler parametreler, int mikroVersiyonu)
        {
            // The version and Mikro API explanations apply only when the menu flag is on;
            // otherwise the generic closed message is used.
            var bayrakAcik = parametreler != null && MenuKurucu.Bayrak(parametreler, "Goster_AnaMenu_Alinan_Teklif");
            // A version of 0 or below is treated as unknown and does not trigger the V15 message;
            // 15 does, 16 does not.
            if (bayrakAcik && mikroVersiyonu > 0 && mikroVersiyonu < 16)
            {
                return MikroLocalizationResource.alinan_teklif_ekran_v15;
            }

            // When both apply, the version message is returned first.
            if (bayrakAcik && MenuKurucu.Bayrak(parametreler, "MikroAPIileGonder"))
            {
                return MikroLocalizationResource.alinan_teklif_ekran_mikro_api;
            }

            return MikroLocalizationResource.alinan_teklif_giris_kapali;
        }

        /// <summary>Şablon ziyaretinin gerekip gerekmediği.</summary>
        public static bool ZiyaretGerekir(Parametreler parametreler)
        {
            return AlinanTeklifSiparisKisaYolu.ZiyaretGerekir(parametreler);
        }

        /// <summary>Ekranın teklif tanımı hatasını kullanıcı cümlesine çevirir; tanınmayan
        /// hata metni olduğu gibi döner.</summary>
        public static string HataIletisi(string hataMetni, string kod = null)
        {
            // Server texts are matched exactly after trimming; any change in their wording makes
            // them fall through and be shown unchanged.
            var ileti = (hataMetni ?? "").Trim();
            if (ileti.Length == 0) return MikroLocalizationResource.web_veri_kaynagina_ulasilamadi;
            if (ileti == "Alınan teklif girişi için sunucudaki Fenvelia servisinin güncellenmesi gerekiyor.")
                return MikroLocalizationResource.alinan_teklif_ekran_servis_eski;
            if (ileti == "Alınan teklif girişi yetkiniz yok.")
                return MikroLocalizationResource.alinan_teklif_ekran_yetki_yok;
            if (ileti == "Bu firmanın Mikro sürümünde (V15) alınan teklif Fenvelia'dan girilemez; teklifi Mikro'dan girin.")
                return MikroLocalizationResource.alinan_teklif_ekran_v15;
            if (ileti == "Bu firmada alınan teklifler için Mikro'nun kademeli onayı açık; alınan teklif girişi şimdilik Mikro'dan yapılmalı.")
                return MikroLocalizationResource.alinan_teklif_ekran_kademeli;
            if (ileti == "Mikro API ile gönderen kullanıcıda alınan teklif girişi desteklenmiyor; teklifi Mikro'dan girin.")
                return MikroLocalizationResource.alinan_teklif_ekran_mikro_api;
            if (ileti == "Teklif tanımının kodu girilmeli.")
                return MikroLocalizationResource.alinan_teklif_ekran_kod_zorunlu;
            if (ileti == "Teklif tanımının ismi girilmeli.")
                return MikroLocalizationResource.alinan_teklif_ekran_isim_zorunlu;
            if (ileti == "Teklif tanımı bilgisi eksik.")
                return MikroLocalizationResource.alinan_teklif_ekran_eksik_bilgi;
            var k = (kod ?? "").Trim();
            // The "code already in use" text is matched only when a code is given, by rebuilding
            // it with that code; the code is then inserted into the localized message.
            if (k.Length > 0 && ileti == string.Format(CultureInfo.InvariantCulture, "{0} kodlu bir teklif tanımı zaten var; listeden seçin ya da başka bir kod girin.", k))
                return string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_ekran_kod_kullanimda, k);
            return ileti;
        }

        /// <summary>Seçim alanında gösterilen kod — isim metni.</summary>
        public static string TanimBasligi(AlinanTeklifTanimKarti kart)
        {
            return kart?.Gosterim ?? "";
        }

        /// <summary>Kayıtlı açıklama; yoksa boş.</summary>
        public static string AciklamaMetni(AlinanTeklifTanimKarti kart)
        {
            return (kart?.Aciklama ?? "").Trim();
        }

        /// <summary>Geçerlilik tarihinin okunuşu; tarih yoksa boş döner.</summary>
        public static string GecerlilikMetni(AlinanTeklifTanimKarti kart)
        {
            var tarih = kart == null ? "" : AlinanTeklifRaporuEkranAkisi.TarihVarsa(kart.GecerlilikTarihi);
            return tarih.Length == 0 ? "" : MikroLocalizationResource.erp_teklif_gecerlilik + ": " + tarih;
        }

        /// <summary>İstenen teslim tarihinin okunuşu; tarih yoksa boş döner.</summary>
        public static string IstenenTeslimMetni(AlinanTeklifTanimKarti kart)
        {
            var tarih = kart == null ? "" : AlinanTeklifRaporuEkranAkisi.TarihVarsa(kart.IstenenTeslimTarihi);
            return tarih.Length == 0 ? "" : MikroLocalizationResource.alinan_teklif_ekran_istenen_teslim + ": " + tarih;
        }

        /// <summary>Teklif adedi metni (kart yoksa 0 olarak gösterilir).</summary>
        public static string TeklifSayisiMetni(AlinanTeklifTanimKarti kart)
        {
            var adet = kart?.TeklifSayisi ?? 0;
            // The count is formatted with the Turkish culture and thousands separators, so 1234
            // becomes "1.234".
            return string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_ekran_teklif_sayisi, adet.ToString("N0", Kulturler.TR));
        }

        /// <summary>Geçerlilik tarihi geçmiş mi (uyarı işareti için).</summary>
        public static bool SuresiGectiMi(AlinanTeklifTanimKarti kart, DateTime bugun)
        {
            return kart != null && kart.SuresiGectiMi(bugun);
        }

        /// <summary>Ekranın "Ver" isteğini kurar: kod, isim ve açıklama kırpılır; tarihlerin
        /// yalnız gün kısmı alınır, boş tarih varsayılan değerde kalır.</summary>
        public static AlinanTeklifTanimAcIstegi AcmaIstegi(
            string kod, string isim, string aciklama,
            DateTime? gecerlilik, DateTime? istenenTeslim)
        {
            return new AlinanTeklifTanimAcIstegi
            {
                Kodu = (kod ?? "").Trim(),
                Ismi = (isim ?? "").Trim(),
                Aciklama = (aciklama ?? "").Trim(),
                GecerlilikTarihi = gecerlilik?.Date ?? default(DateTime),
                IstenenTeslimTarihi = istenenTeslim?.Date ?? default(DateTime)
            };
        }

        /// <summary>Teklif tanımı oluşturma. Sunucu hatası tanım oluşturmayı durdurur ve
        /// kullanıcı cümlesine çevrilir.</summary>
        public static async Task<AlinanTeklifTanimAcmaSonucu> AcAsync(
            AlinanTeklifGirisiService servis, AlinanTeklifTanimAcIstegi istek,
            CancellationToken ct = default(CancellationToken))
        {
            // A null request is replaced by an empty one so the service still runs and the kod
            // passed to HataIletisi is never null.
            if (istek == null) istek = new AlinanTeklifTanimAcIstegi();
            if (servis == null)
                return new AlinanTeklifTanimAcmaSonucu { Ileti = MikroLocalizationResource.genel_bir_hata_olustu };
            var sonuc = await servis.TanimAcAsync(istek, ct);
            if (!sonuc.Basarili)
                return new AlinanTeklifTanimAcmaSonucu { Ileti = HataIletisi(sonuc.HataMetni, istek.Kodu) };
            // A success with an empty definition is shown as the generic unreachable message.
            if (!sonuc.Tanim.DoluMu)
                return new AlinanTeklifTanimAcmaSonucu { Ileti = HataIletisi("") };
            return new AlinanTeklifTanimAcmaSonucu { Tanim = sonuc.Tanim };
        }

        /// <summary>Evrakta seçili teklif tanımının salt okunur metni; seçili değilse boş.</summary>
        public static string TanimMetni(Evrak evrak)
        {
            if (evrak == null || !evrak.AlinanTeklifMi) return "";
            var kod = (evrak.AlinanTeklifKodu ?? "").Trim();
            var isim = (evrak.AlinanTeklifTanimIsmi ?? "").Trim();
            // Without a name only the code is shown, e.g. "T01"; with one, "T01 — Price request".
            return isim.Length == 0 ? kod : kod + " — " + isim;
        }

        /// <summary>Evrakın teklif doğuş durumunun salt okunur metni: 0 beklemede, diğerleri
        /// onaylandı.</summary>
        public static string DogusMetni(Evrak evrak)
        {
            if (evrak == null || !evrak.AlinanTeklifMi) return "";
            // Only 0 means pending; every other value, including negatives, shows as approved.
            var durum = evrak.AlinanTeklifDogusDurumu == 0 ? MikroLocalizationResource.alinan_teklif_rapor_durum_beklemede
                : MikroLocalizationResource.alinan_teklif_rapor_durum_onaylandi;
            return string.Format(CultureInfo.CurrentCulture, MikroLocalizationResource.alinan_teklif_ekran_dogus, durum);
        }

        /// <summary>Tanım değiştirme seçeneğinin bu evrakta gösterilip gösterilmeyeceği.</summary>
        public static bool TanimDegistirmeSunulurMu(Evrak evrak)
        {
            return evrak != null && evrak.AlinanTeklifMi && evrak.AlinanTeklifSecilebilirMi
                   && evrak.IsEvrakDetaylariDegistirilebilir();
        }

        /// <summary>Tanım değiştirmeyi istemek için ön kontrol; engel yoksa boş döner.
        /// Sepette ürün varken tanım değiştirilemez.</summary>
        public static string TanimDegistirmeEngeli(Evrak evrak)
        {
            if (evrak == null || !evrak.AlinanTeklifMi)
                return MikroLocalizationResource.alinan_teklif_giris_evrak_tipi;
            // The shared rule's obstacle takes priority; the item count is checked last.
            var engel = AlinanTeklifGirisiKurali.EvrakEngeli(evrak);
            if (engel.Length > 0)
                return engel;
            if (!evrak.IsEvrakDetaylariDegistirilebilir())
                return MikroLocalizationResource.alinan_teklif_giris_evrak_tipi;
            // Changing the definition is refused while the basket has any items.
            return evrak.GetKalemSayisi() > 0
                ? MikroLocalizationResource.evrakgirisi_sepette_urun_varken_degistiremezsiniz
                : "";
        }

        /// <summary>Alınan teklif evrakında yazdırma kapalıdır.</summary>
        public static bool YazdirmaKapali(Evrak evrak)
        {
            return evrak != null && evrak.AlinanTeklifMi;
        }

        public static string YazdirmaKapaliIletisi
        {
            get { return MikroLocalizationResource.alinan_teklif_ekran_yazdirma_kapali; }
        }

        /// <summary>Alınan teklif evrakında döviz kuru değiştirilemez.</summary>
        public static bool DovizKapali(Evrak evrak)
        {
            return evrak != null && evrak.AlinanTeklifMi;
        }

        public static string DovizKapaliIletisi
        {
            get { return AlinanTeklifGirisiKurali.Ileti(enum_AlinanTeklifGirisHatasi.DovizKuruDegistirilemez); }
        }

        /// <summary>Satır formunda seri/renk-beden bölümü açılmak istenirken üretilecek, değilse
        /// boş sebep.</summary>
        public static string SatirFormuEngeli(Evrak evrak, bool seriNoBolumuAcik, bool renkBedenBolumuAcik)
        {
            // No reason is given unless the document is a received quote and at least one of the
            // two sections is being opened.
            if (evrak == null || !evrak.AlinanTeklifMi || !(seriNoBolumuAcik || renkBedenBolumuAcik))
                return "";
            return AlinanTeklifGirisiKurali.Ileti(enum_AlinanTeklifGirisHatasi.KalemDetayiDegistirilemez);
        }

        /// <summary>Seri/sıra alanı alınan teklif evrakında gizlenir.</summary>
        public static bool SeriSiraGizli(Evrak evrak)
        {
            return evrak != null && evrak.AlinanTeklifMi;
        }

        /// <summary>
        /// These display flags have no counterpart in a received quote; the list holds property
        /// names and is hidden as a whole by KarsiligiOlmayanAlanlarGizli.
        /// </summary>
        public static readonly IReadOnlyList<string> KarsiligiOlmayanAlanlar = new[]
        {
            nameof(Evrak.KaynakDepoGoster),
            nameof(Evrak.HareketGrupKodu1Goster),
            nameof(Evrak.HareketGrupKodu2Goster),
            nameof(Evrak.HareketGrupKodu3Goster),
            nameof(Evrak.TicaretTuruGoster),
            nameof(Evrak.OdemePlaniGoster),
            nameof(Evrak.FiyatListesiGoster)
        };

        /// <summary>Karşılığı olmayan alanlar alınan teklif evrakında gösterilmez.</summary>
        public static bool KarsiligiOlmayanAlanlarGizli(Evrak evrak)
        {
            return evrak != null && evrak.AlinanTeklifMi;
        }

        /// <summary>Alınan teklif evrakında fiyat önerisi yoktur.</summary>
        public static bool FiyatOnerisiYok(Evrak evrak)
        {
            return evrak != null && evrak.AlinanTeklifMi;
        }

        /// <summary>Durum başlığındaki evrak numarasının metni.</summary>
        public static string EvrakNoMetni(Evrak evrak, enum_EvrakAktarimDurumu aktarimDurumu)
        {
            return AlinanTeklifGirisiGosterimi.EvrakNo(evrak, aktarimDurumu);
        }

        /// <summary>Taslak dosyasının durumu. Dosya yoksa ya da taslak kalemsizse "yok";
        /// okunamamışsa başka evrak sayılır.</summary>
        public static AlinanTeklifTaslakDurumu TaslakDurumu(bool dosyaVar, bool okunabildi, Evrak taslak)
        {
            // The order matters: no file means none, an unreadable file counts as another
            // document, and only then does an empty draft count as none.
            if (!dosyaVar) return AlinanTeklifTaslakDurumu.Yok;
            if (!okunabildi || taslak == null) return AlinanTeklifTaslakDurumu.BaskaEvrak;
            if (taslak.GetKalemSayisi() == 0) return AlinanTeklifTaslakDurumu.Yok;
            // A draft with items counts as this screen's only when it is itself a received quote.
            return taslak.AlinanTeklifMi ? AlinanTeklifTaslakDurumu.AlinanTeklif : AlinanTeklifTaslakDurumu.BaskaEvrak;
        }

        /// <summary>"Taslak var" metni.</summary>
        public static string TaslakVarIletisi
        {
            get { return MikroLocalizationResource.alinan_teklif_siparis_taslak_var; }
        }
    }
}
