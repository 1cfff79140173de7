/*
 * Runs one save of the page's document. It shows a busy indicator, merges variant movements and
 * passes four blocking gates. It then runs either the shared save chain or the older inline check
 * sequence, and only after that writes the document as serialized bytes into the offline-records
 * SQLite database, inserting a new row or updating the existing one. On success it may finish the
 * visit, rewrite the sequence-number file, cancel and delete the draft, fire the hook registered
 * for that Evrak, and start either synchronization or post-save handling through IKayitYuzeyi.
 * Page state is not held here: SayfaDurumu reads and writes it through KayitKapsami on every
 * access, and each early exit sets EvrakKayitAktif back to true so the page can save again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sqlite;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Temsilciler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore;

// Evrak kaydetme akışı — platformdan bağımsız.
//
// Kayıt öncesi denetimler (zincir veya eski sekans), offline kaydetme, taslak ve sıra no
// dosyalarının güncellenmesi, ziyaretin bitirilmesi ve ardından senkronizasyon veya kayıt sonrası iş
// burada yapılır. Onay/bilgi/yükleme gösterimi IKullaniciEtkilesimi ve IMesguliyetGostergesi
// ile, sayfa durumu okuma/yazma ise KayitKapsami zarfıyla sağlanır.
public sealed class EvrakKaydetmeAkisi
{
    /// <summary>
    /// The only link to the page; the document and all page state are reached through it, so a null
    /// scope is rejected at construction.
    /// </summary>
    private readonly KayitKapsami _kapsam;

    public EvrakKaydetmeAkisi(
        KayitKapsami kapsam,
        IKullaniciEtkilesimi? etkilesim,
        IMesguliyetGostergesi? mesguliyet,
        IKayitYuzeyi? kayitYuzeyi)
    {
        // The three UI collaborators fall back to silent implementations when null, so the flow
        // can run with no screen attached; only the scope is mandatory.
        _kapsam = kapsam ?? throw new ArgumentNullException(nameof(kapsam));
        Etkilesim = etkilesim ?? new SessizKullaniciEtkilesimi();
        Mesguliyet = mesguliyet ?? new SessizMesguliyetGostergesi();
        KayitYuzeyi = kayitYuzeyi ?? new SessizKayitYuzeyi();
        Durum = new SayfaDurumu(_kapsam);
    }

    /// <summary>
    /// Calls EvrakAl on every access instead of storing the result once, so each step of a save
    /// works on whatever the scope returns at that moment.
    /// </summary>
    private Evrak _evrak => _kapsam.EvrakAl();
    private IKullaniciEtkilesimi Etkilesim { get; }
    private IMesguliyetGostergesi Mesguliyet { get; }
    private IKayitYuzeyi KayitYuzeyi { get; }
    private SayfaDurumu Durum { get; }

    public async Task KaydetAsync()
    {
        // Cleared before anything else, so a save that aborts or fails does not leave the previous
        // row number on the page; it is set again only after a real row is written.
        Durum.KayitOfflineRecNo = 0;

        await Mesguliyet.Goster(MikroLocalizationResource.genel_kayit_ediliyor);

        // Merged before the gates and checks so that they, and the serialized bytes later on, all
        // see the merged movement lines.
        _evrak.BedenHareketleriVaryantBirlestir();

        // Each gate shows its own message and re-enables saving itself, so a false result only
        // needs to stop here before anything is written.
        if (!await TeklifServisKapisindanGecerAsync())
            return;

        if (!await AdayCariServisKapisindanGecerAsync())
            return;

        if (!await AdaySiparisKapisindanGecerAsync())
            return;

        if (!await TahsilatSozServisKapisindanGecerAsync())
            return;

        if (KayitZinciriOrtakDurum.Acik)
        {
            var karar = await EvrakKayitZinciri.DenetleAsync(_evrak, AppBase.KullaniciParametreleri, ZincirHostu());
            // Vazgecildi means a confirmation was declined; OnaySor has already hidden the busy
            // indicator and did not show it again, so only the save button needs re-enabling.
            if (karar.Tur == EvrakKayitKararTuru.Vazgecildi)
            {
                Durum.EvrakKayitAktif = true;
                return;
            }

            if (!karar.KayitYapilabilir)
            {
                await Mesguliyet.Gizle();
                // A Durduruldu result with an empty message stops silently; Durduruldu with text,
                // or any other non-saveable result even with empty text, shows the message.
                if (karar.Tur != EvrakKayitKararTuru.Durduruldu || karar.Mesaj != "")
                    Etkilesim.Bilgi(MikroLocalizationResource.genel_hata, karar.Mesaj, MikroLocalizationResource.genel_tamam);
                Durum.EvrakKayitAktif = true;
                return;
            }
        }
        else if (!await EskiZincirAsync())
        {
            return;
        }

        // Stays empty on success; it decides below whether the success path or the error message
        // runs.
        string HataMesaji = "";

        // Applied before serialization so its changes are part of the stored bytes.
        EvrakKayitHazirligi.KayittanOnceUygula(_evrak, AppBase.KullaniciParametreleri);

        OfflineEvrakV2 Offline = new OfflineEvrakV2();
        Offline.Tipi = enum_AndroidAktarimTipi.Evrak_Aktar;
        // A new OfflineGuid is set on every save, including updates of an existing row, and before
        // WriteToByteArray so the Guid is inside the bytes.
        _evrak.OfflineGuid = Guid.NewGuid();
        Offline.Evrak = Evrak.WriteToByteArray(_evrak, 999);
        Offline.YeniKayit = true;
        Offline.AktarimDurumu = _evrak.aktarimdurumu;

        // An existing row number is carried onto the offline record so the update path targets
        // that row.
        if (_evrak.offlinerecno != 0)
            Offline.OfflineRECno = _evrak.offlinerecno;

        var sqltvo = new SqliteDatabaseHelper(AppBase.GetOfflineKayitlarDbPath());

        int Sonuc;
        bool OfflineSatirYazilmadi = false;
        if (_evrak.offlinerecno == 0)
        {
            // A new document with no movements of any of these kinds that is only ending a visit
            // writes no row; Sonuc is forced to 1 so the visit is still finished, and
            // OfflineSatirYazilmadi marks that 1 is not a real row number.
            if (
                _evrak.GetDepolarArasiSiparisHareketleri().Count == 0 &&
                _evrak.GetGenelCariHesapHareketleri().Count == 0 &&
                _evrak.GetHizmetHareketleri().Count == 0 &&
                _evrak.GetSiparisler().Count == 0 &&
                _evrak.GetStokHareketleri().Count == 0 &&
                _evrak.GetTahsilatHareketleri().Count == 0 &&
                _evrak.GetSayimSonuclariHareketleri().Count == 0 &&
                _evrak.GetEtiketBasHareketleri().Count == 0 &&
                _evrak.GetSatinalmaTalepleriHareketleri().Count == 0 &&
                _evrak.GetIadeTalepleriHareketleri().Count == 0 &&
                _evrak.ZiyaretBitirAktif)
            {
                Sonuc = 1;
                OfflineSatirYazilmadi = true;
            }
            else
            {
                // The insert's return value is used as the new row number; 0 is treated as a
                // failed save below.
                Sonuc = OfflineEvrakSqlite.EvrakOfflineKaydetV2(sqltvo.GetConnectionWriteable(), Offline);
            }

            // The visit record takes the document's account, delivery address, responsibility
            // centre, project and representative before being marked complete and stored.
            if (Sonuc != 0 && _evrak.ZiyaretBitirAktif)
            {
                Durum._ziyaret.zyrt_Cari_Kodu = _evrak.cari.cari_kod;
                Durum._ziyaret.zyrt_Cari_Adres_No = _evrak.SevkAdresNo;
                Durum._ziyaret.zyrt_Sor_Mer_Kodu = _evrak.sorumlulukmerkezi.som_kod;
                Durum._ziyaret.zyrt_Proje_Kodu = _evrak.proje.pro_kodu;
                Durum._ziyaret.zyrt_Temsilci_Kodu = _evrak.TemsilciKodu;
                Durum._ziyaret.zyrt_Tamamlandi = true;
                ZiyaretSqlite.ZiyaretBitir(sqltvo.GetConnectionWriteable(), Durum._ziyaret);
            }

            // The sequence file is rewritten only for new documents that carry a sequence number
            // and are not received quotes.
            if (Sonuc != 0 && _evrak.EvrakNoSira != 0 && !_evrak.AlinanTeklifMi)
            {
                // A failed delete is ignored and the write below is still attempted.
                if (System.IO.File.Exists(EvrakDosyaYollari.SiraNoDosyasi(_evrak)))
                {
                    try
                    {
                        System.IO.File.Delete(EvrakDosyaYollari.SiraNoDosyasi(_evrak));
                    }
                    catch
                    {
                    }
                }

                try
                {
                    var Sw = new System.IO.StreamWriter(EvrakDosyaYollari.SiraNoDosyasi(_evrak));

                    int YeniSira = _evrak.EvrakNoSira;
                    // When this parameter is nonzero, one document may be split into several
                    // numbers, so the stored value moves past all of them. Example: EvrakNoSira
                    // 10, 25 lines, 10 lines per document gives Ceiling(2.5) = 3 and writes 10 + 2
                    // = 12; with the parameter at 0, 10 is written.
                    int KalemBasinaEvrak = AppBase.KullaniciParametreleri._GetParametre("YeniEvrakSiraNoOfflineVerSatirSayisi")._GetInt;
                    if (KalemBasinaEvrak != 0)
                    {
                        int Adet = (int)Math.Ceiling((double)_evrak.GetKalemSayisi() / KalemBasinaEvrak);
                        YeniSira = YeniSira + (Adet - 1);
                    }
                    Sw.WriteLine(YeniSira);
                    Sw.Close();
                }
                catch
                {
                }
            }
        }
        else
        {
            // On the update path Sonuc takes the row number already on the document, so it counts
            // as success while the visit and sequence-file steps are skipped.
            OfflineEvrakSqlite.EvrakOfflineGuncelleV2(sqltvo.GetConnectionWriteable(), Offline);
            Sonuc = Offline.OfflineRECno;
        }

        sqltvo.CloseConnection();
        sqltvo = null!;

        if (Sonuc != 0)
        {
            // Only a new row changes the number; for updates the two are already equal, and for
            // the no-row case 1 must not be stored on the document.
            if (_evrak.offlinerecno != Sonuc && !OfflineSatirYazilmadi)
                _evrak.SetOfflineRecNo(Sonuc);

            // The draft is cancelled on the surface first, then its autosave file is deleted; a
            // deletion error does not turn the save into a failure.
            await KayitYuzeyi.TaslagiIptalEt();

            try
            {
                AutosaveDosyasi.Sil(EvrakDosyaYollari.TaslakDosyasi(_evrak));
            }
            catch (Exception)
            {
            }

            // The page receives the row number only when a row really exists, so the no-row case
            // leaves it at the 0 set at the start.
            if (!OfflineSatirYazilmadi)
                Durum.KayitOfflineRecNo = Sonuc;
        }
        else
        {
            // An insert returning 0 keeps the document editable and selects the error message
            // shown below.
            Durum.EvrakKayitAktif = true;
            HataMesaji = MikroLocalizationResource.genel_kayit_edilemedi;
        }

        string Baslik = "";
        string Mesaj = "";

        if (HataMesaji == "")
        {
            Baslik = MikroLocalizationResource.genel_kayit_edildi;
            Mesaj = MikroLocalizationResource.genel_kayit_edildi;
        }
        else
        {
            Baslik = MikroLocalizationResource.genel_hata;
            Mesaj = HataMesaji;
        }

        await Mesguliyet.Gizle();

        // On success no dialog is shown here; what happens next is left to the hook and the
        // surface.
        if (HataMesaji == "")
        {
            // Fired before synchronization or post-save handling; the hook runs in the background
            // and is not awaited.
            EvrakKayitSonrasiKanca.Tetikle(_evrak);

            if (AppBase.KullaniciParametreleri._GetParametre("EvrakKayitSonrasiSenkronizeEt")._GetBoolean)
            {
                // Setting the follow-up action to "kapat" before the update starts tells the page
                // what to do once synchronization ends.
                Durum.GuncellemeSonrasiIslem = "kapat";
                await KayitYuzeyi.GuncellemeBaslat();
            }
            else
            {
                await KayitYuzeyi.KayitSonrasiniIsle();
            }
        }
        else
        {
            Etkilesim.Bilgi(Baslik, Mesaj, MikroLocalizationResource.genel_tamam);
        }
    }

    /// <summary>
    /// Each gate follows the same rule: an empty string means pass; otherwise it hides the busy
    /// indicator, shows the text and re-enables saving. This one and two others check against the
    /// API version derived from the base URL.
    /// </summary>
    private async Task<bool> TeklifServisKapisindanGecerAsync()
    {
        string engel = _evrak.TeklifServisKayitEngeli(HeaderKimlikDurum.Surum(AppBase._ApiBaseUrl));
        if (engel == "")
            return true;

        await Mesguliyet.Gizle();
        Etkilesim.Bilgi(MikroLocalizationResource.genel_hata, engel, MikroLocalizationResource.genel_tamam);
        Durum.EvrakKayitAktif = true;
        return false;
    }

    /// <summary>
    /// Blocks saving for a candidate account based on the API version.
    /// </summary>
    private async Task<bool> AdayCariServisKapisindanGecerAsync()
    {
        string engel = AdayCariKurali.KayitEngeli(_evrak.AdayCariliMi, HeaderKimlikDurum.Surum(AppBase._ApiBaseUrl));
        if (engel == "")
            return true;

        await Mesguliyet.Gizle();
        Etkilesim.Bilgi(MikroLocalizationResource.genel_hata, engel, MikroLocalizationResource.genel_tamam);
        Durum.EvrakKayitAktif = true;
        return false;
    }

    /// <summary>
    /// Blocks saving based on the payment-promise rule for the API version.
    /// </summary>
    private async Task<bool> TahsilatSozServisKapisindanGecerAsync()
    {
        string engel = _evrak.TahsilatSozKayitEngeli(HeaderKimlikDurum.Surum(AppBase._ApiBaseUrl));
        if (engel == "")
            return true;

        await Mesguliyet.Gizle();
        Etkilesim.Bilgi(MikroLocalizationResource.genel_hata, engel, MikroLocalizationResource.genel_tamam);
        Durum.EvrakKayitAktif = true;
        return false;
    }

    /// <summary>
    /// Checks an order that involves a candidate account; unlike the other gates it needs no API
    /// version.
    /// </summary>
    private async Task<bool> AdaySiparisKapisindanGecerAsync()
    {
        string engel = AdayCariKurali.SiparisKayitEngeli(_evrak);
        if (engel == "")
            return true;

        await Mesguliyet.Gizle();
        Etkilesim.Bilgi(MikroLocalizationResource.genel_hata, engel, MikroLocalizationResource.genel_tamam);
        Durum.EvrakKayitAktif = true;
        return false;
    }

    /// <summary>
    /// Callbacks the shared chain uses to talk to the user and to page state; a new host is built
    /// on each call, so it reads current page values.
    /// </summary>
    private EvrakKayitZinciriHostu ZincirHostu() => new EvrakKayitZinciriHostu
    {
        OnaySor = async soru =>
        {
            // The busy indicator is hidden before the dialog and shown again only on yes, so a
            // declined save leaves it hidden for the Vazgecildi branch.
            await Mesguliyet.Gizle();
            bool evet = await Etkilesim.Sor(MikroLocalizationResource.genel_onay,
                soru.HataMesaji, MikroLocalizationResource.genel_evet, MikroLocalizationResource.genel_vazgec);
            if (evet)
                await Mesguliyet.Goster(MikroLocalizationResource.genel_kayit_ediliyor);
            return evet;
        },
        PromosyonBlogu = blok => KayitPromosyonIstisnasiDurum.BlokuKosAsync(blok, PromosyonHatasiniBildirAsync),
        PromosyonlariDegerlendir = evrak =>
        {
            // Eligibility is evaluated on the given document first; the returned list is then the
            // shared global definitions, not a copy filtered for this document.
            PromosyonTanimiParametreSqlite.PromosyonUygunlukKontoluYap(evrak);
            return Task.FromResult<System.Collections.Generic.IReadOnlyList<Promosyon.PromosyonTanimi>>(
                AppBase._PromosyonTanimlari);
        },
        RiskOncesi = () => Durum.KrediHesabiGorevi,
        EkDenetim = evrak => evrak.PashaBank && evrak.PashaBankOrderStatus != "SUCCESS"
            ? new EvrakDenetimSonucu("Ödəniş təsdiqini almadan qeydiyyatdan keçə bilməzsiniz.")
            : EvrakDenetimSonucu.Gecerli,
        DenetimlerBitti = evrak => evrak.EsasMeblagBankaKodu = Durum.EsasMeblagBankaKodu,
    };

    // Promosyon bloğu hatası: kullanıcıya iz kodu gösterilir.
    private async Task PromosyonHatasiniBildirAsync(Exception ex)
    {
        // A new trace code goes into the message shown to the user, while telemetry gets the
        // exception under the "evrak_kayit_promosyon" key.
        string iz = HataIzi.Yeni();
        SenkronTelemetri.Hata("evrak_kayit_promosyon", ex, null, null);
        await Mesguliyet.Gizle();
        Etkilesim.Bilgi(MikroLocalizationResource.genel_hata,
            string.Format(MikroLocalizationResource.web_promosyon_islem_hatasi, iz),
            MikroLocalizationResource.genel_tamam);
    }

    // Kayıt zinciri kapalıyken eski denetim sekansı.
    private async Task<bool> EskiZincirAsync()
    {
        // Confirmations are asked immediately, and declining any of them aborts the save. The hard
        // checks further down are only collected, so all of them run before one error is shown.
        var karsilamaOnayi = EvrakKayitOnKosullari.DepolarArasiKarsilamaOnayi(_evrak);
        if (karsilamaOnayi.OnayGerekiyor)
        {
            await Mesguliyet.Gizle();
            bool evet = await Etkilesim.Sor(MikroLocalizationResource.genel_onay,
                karsilamaOnayi.HataMesaji, MikroLocalizationResource.genel_evet, MikroLocalizationResource.genel_vazgec);
            if (!evet)
            {
                Durum.EvrakKayitAktif = true;
                return false;
            }

            await Mesguliyet.Goster(MikroLocalizationResource.genel_kayit_ediliyor);
        }

        // Promotion checks run only when the user parameter allows promotions.
        if (AppBase.KullaniciParametreleri._GetParametre("PromosyonUygulayabilir")._GetBoolean)
        {
            PromosyonTanimiParametreSqlite.PromosyonUygunlukKontoluYap(_evrak);

            double? halKomisyonYuzdesi = null;
            // The commission percentage is fetched only when promotion definitions exist; with
            // none, or with no account flag record, null is passed on.
            if (AppBase._PromosyonTanimlari.Count > 0)
            {
                var cariKtl = await IxmeTroDataServices.CariBayrak.OkuAsync(_evrak.cari.cari_kod,
                    enum_CariBayragi.IrsaliyeIlgiliEditTextHalCariReferansKomisyonOrani);
                halKomisyonYuzdesi = cariKtl?.HalKomisyonYuzdesi;
            }

            var promosyonOnayi = EvrakKayitOnKosullari.PromosyonDenetimi(_evrak, AppBase.KullaniciParametreleri,
                AppBase._PromosyonTanimlari, halKomisyonYuzdesi);
            // OnayGerekiyor lets the user confirm and continue, while a plain failure without it
            // aborts with the message.
            if (promosyonOnayi.OnayGerekiyor)
            {
                await Mesguliyet.Gizle();
                bool evet = await Etkilesim.Sor(MikroLocalizationResource.genel_onay,
                    promosyonOnayi.HataMesaji, MikroLocalizationResource.genel_evet, MikroLocalizationResource.genel_vazgec);
                if (!evet)
                {
                    Durum.EvrakKayitAktif = true;
                    return false;
                }

                await Mesguliyet.Goster(MikroLocalizationResource.genel_kayit_ediliyor);
            }
            else if (!promosyonOnayi.Uygun)
            {
                await Mesguliyet.Gizle();
                Etkilesim.Bilgi(MikroLocalizationResource.genel_hata,
                    promosyonOnayi.HataMesaji, MikroLocalizationResource.genel_tamam);
                Durum.EvrakKayitAktif = true;
                return false;
            }
        }

        var virmanOnayi = EvrakKayitOnKosullari.VirmanFarkiOnayi(_evrak);
        if (virmanOnayi.OnayGerekiyor)
        {
            await Mesguliyet.Gizle();
            bool evet = await Etkilesim.Sor(MikroLocalizationResource.genel_onay,
                virmanOnayi.HataMesaji, MikroLocalizationResource.genel_evet, MikroLocalizationResource.genel_vazgec);
            if (!evet)
            {
                Durum.EvrakKayitAktif = true;
                return false;
            }

            await Mesguliyet.Goster(MikroLocalizationResource.genel_kayit_ediliyor);
        }

        // Each failing check overwrites HataMesaji, so the last failure wins. If both the risk and
        // amount checks fail, only the amount message is shown, and the payment-status check can
        // override all of them.
        string HataMesaji = "";
        bool Kaydet = true;

        // Sipariş ve cari ön-denetimleri
        var siparisVeCari = EvrakKayitOnKosullari.SiparisVeCariDenetimleri(_evrak, AppBase.KullaniciParametreleri);
        if (!siparisVeCari.Uygun)
        {
            HataMesaji = siparisVeCari.HataMesaji;
            Kaydet = false;
        }

        // Üretim plan aşımı onayı
        var uretimOnayi = EvrakKayitOnKosullari.UretimPlanAsimiOnayi(_evrak);
        if (uretimOnayi.OnayGerekiyor)
        {
            await Mesguliyet.Gizle();
            bool evet = await Etkilesim.Sor(MikroLocalizationResource.genel_onay,
                uretimOnayi.HataMesaji, MikroLocalizationResource.genel_evet, MikroLocalizationResource.genel_vazgec);
            if (!evet)
            {
                Durum.EvrakKayitAktif = true;
                return false;
            }

            await Mesguliyet.Goster(MikroLocalizationResource.genel_kayit_ediliyor);
        }

        // The risk check depends on the page's credit calculation, so its task is awaited first;
        // the code expects the page to have started it.
        await Durum.KrediHesabiGorevi!;

        // The pending-collections query is passed as a delegate, so the check decides whether to
        // load it at all.
        var RiskDenetimi = await EvrakVeriliOnKosullar.RiskDenetimi(
            _evrak,
            AppBase.KullaniciParametreleri,
            AppBase._doviz_cinsi_tanimlari,
            AppBase._ana_doviz_cinsi,
            () => IxmeTroDataServices.CariHesap.GetYapilacakTahsilatlarAsync(_evrak.cari.cari_kod, _evrak.Parametreler.CariBakiye, -1, -1, -1, false, "", false, ""));
        if (!RiskDenetimi.Uygun)
        {
            HataMesaji = RiskDenetimi.HataMesaji;
            Kaydet = false;
        }

        var TutarDenetimi = EvrakKayitOnKosullari.TutarDenetimi(_evrak, AppBase.KullaniciParametreleri, AppBase._doviz_cinsi_tanimlari);
        if (!TutarDenetimi.Uygun)
        {
            HataMesaji = TutarDenetimi.HataMesaji;
            Kaydet = false;
        }

        var zorunluAlanlar = EvrakZorunluAlanDenetimi.Denetle(_evrak, AppBase.KullaniciParametreleri);
        if (!zorunluAlanlar.Uygun)
        {
            HataMesaji = zorunluAlanlar.HataMesaji;
            Kaydet = false;
        }

        // Minimum prices are looked up per stock code, tax pointer and unit pointer through the
        // supplied reader.
        var MinimumFiyatDenetimi = await EvrakVeriliOnKosullar.MinimumFiyatDenetimi(
            _evrak, AppBase.KullaniciParametreleri, AppBase._vergitanimlari,
            (StokKodu, VergiPntr, BirimPntr) => MinimumSatisFiyatiOkuyucu.BulAsync(
                _evrak, StokKodu, VergiPntr, BirimPntr, AppBase.KullaniciParametreleri, null));
        if (!MinimumFiyatDenetimi.Uygun)
        {
            HataMesaji = MinimumFiyatDenetimi.HataMesaji;
            Kaydet = false;
        }

        var muhurDenetimi = EvrakKayitOnKosullari.MuhurDenetimi(_evrak, AppBase.KullaniciParametreleri);
        if (!muhurDenetimi.Uygun)
        {
            HataMesaji = muhurDenetimi.HataMesaji;
            Kaydet = false;
        }

        if (_evrak.PashaBank && _evrak.PashaBankOrderStatus != "SUCCESS")
        {
            HataMesaji = "Ödəniş təsdiqini almadan qeydiyyatdan keçə bilməzsiniz.";
            Kaydet = false;
        }

        // The bank code and the quantity-2 description are applied even when a check has failed,
        // since the Kaydet test comes after them.
        _evrak.EsasMeblagBankaKodu = Durum.EsasMeblagBankaKodu;

        // Miktar 2 açıklamaya yazılır.
        EvrakKayitHazirligi.Miktar2AciklamayaYaz(_evrak, AppBase.KullaniciParametreleri);

        if (!Kaydet)
        {
            await Mesguliyet.Gizle();
            Etkilesim.Bilgi(MikroLocalizationResource.genel_hata, HataMesaji, MikroLocalizationResource.genel_tamam);
            Durum.EvrakKayitAktif = true;
            return false;
        }

        return true;
    }

    // Sayfa durumunun KayitKapsami üzerinden okunup yazılması.
    private sealed class SayfaDurumu
    {
        private readonly KayitKapsami _k;

        public SayfaDurumu(KayitKapsami k)
        {
            _k = k;
        }

        public bool EvrakKayitAktif
        {
            set => _k.EvrakKayitAktifAta(value);
        }

        public int KayitOfflineRecNo
        {
            set => _k.KayitOfflineRecNoAta(value);
        }

        public string GuncellemeSonrasiIslem
        {
            set => _k.GuncellemeSonrasiIslemAta(value);
        }

        public string EsasMeblagBankaKodu => _k.EsasMeblagBankaKoduAl();

        public Task KrediHesabiGorevi => _k.KrediHesabiGoreviAl();

        public Ziyaret _ziyaret => _k.ZiyaretAl();
    }
}

// Kayıt sonrası kanca — Evrak nesnesine takılı kanca (nesne toplanınca kendi kendine kalkar).
public static class EvrakKayitSonrasiKanca
{
    /// <summary>
    /// A weak table keeps an entry only while its Evrak is still referenced elsewhere, so a
    /// registration never keeps a document alive.
    /// </summary>
    private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Evrak, Func<System.Threading.Tasks.Task>> _kancalar = new();

    public static void Kaydet(Evrak evrak, Func<System.Threading.Tasks.Task>? isSonrasi)
    {
        // A null callback is ignored and does not clear a callback already registered.
        if (evrak == null || isSonrasi == null)
            return;

        // Add throws on an existing key, so the old entry is removed first and the last
        // registration wins.
        _kancalar.Remove(evrak);
        _kancalar.Add(evrak, isSonrasi);
    }

    public static void Tetikle(Evrak evrak)
    {
        if (evrak == null)
            return;

        if (_kancalar.TryGetValue(evrak, out var isSonrasi))
        {
            // Removed before running so one registration fires at most once, even if Tetikle is
            // called again.
            _kancalar.Remove(evrak);
            // Runs on the thread pool without being awaited, so the save continues at once;
            // exceptions from the callback are caught and discarded there.
            _ = System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    await isSonrasi();
                }
                catch
                {
                }
            });
        }
    }
}
