/*
 * Turns one scanned string from the document-entry screen into basket lines on the current
 * document. OkuAsync cleans the string, sends seal documents to the seal handler and checks that
 * the document accepts new lines. It then tries its branches in a fixed order: TT codes and
 * configurable layouts, package and stock barcodes, code-plus-quantity strings, serial numbers,
 * and last a lot-code lookup that feeds a synthetic barcode back into OkuAsync. It reports "not
 * found" only when none matched. Each stock branch fills the item's addition data and then either
 * opens a quantity popup or adds the line directly. The document lives in the shared scope and is
 * read afresh on each access.
 */
namespace ZendeFen.Mikro.AppCore;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.BarkodOkuma;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Talrefen;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Lisans;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Stoklar.StokPaketleri;
using ZendeFen.Mikro.Stoklar.StokSerino;
using ZendeFen.Mikro.Tanimlar;
using ZendeFen.Mikro.Utility;
using static ZendeFen.Mikro.Utility.MikroOkuma;
using ZendeFen.Mikro.Varyantlar;
using ZendeFen.Mikro.Yazdirma;

/// <summary>
/// Evrak giriş ekranındaki barkod okuma akışı: ham barkod dizgisini çözer ve
/// bir dalı çalıştırır — paket, stok kartı, mühür, serino, TT kodu, gelişmiş
/// barkod dizilimi, kod+miktar ve parti etiketi.
/// </summary>
public sealed class BarkodAkisi
{
    /// <summary>
    /// The document scope. The evrak, evrak_yedek and _evrak properties read and write through it
    /// on every access, so no document is cached here. A document replaced in the scope is what the
    /// next step of a read sees.
    /// </summary>
    private readonly EvrakKapsami _kapsam;
    /// <summary>
    /// Channel for every toast, information box and yes/no question in this flow. Sor results
    /// decide whether a line is edited, re-added or dropped, while Bilgi shows blocking messages
    /// such as a missing stock card or the line limit.
    /// </summary>
    private readonly IKullaniciEtkilesimi _etkilesim;
    /// <summary>
    /// Popup provider for package quantity, package alternatives, product entry, shelf transfer and
    /// lot-stock choice. Across this class a null result from any of these popups is handled as a
    /// cancel and adds nothing.
    /// </summary>
    private readonly ISepetPopuplari _popuplar;
    /// <summary>
    /// Scan-field feedback: success and failure signals, returning focus to the scan field, and a
    /// screen refresh used by the seal branch.
    /// </summary>
    private readonly IBarkodYuzeyi _yuzey;
    /// <summary>
    /// Used only to open the editor of a line that is already in the basket, when the user chooses
    /// to edit rather than add again.
    /// </summary>
    private readonly ISepetYuzeyi _sepetYuzeyi;
    /// <summary>
    /// REST service passed to ServisKontrolu when an opening seal is read, to fetch the pallets
    /// that belong to that seal.
    /// </summary>
    private readonly IServerFenveliaRestService _rest;
    /// <summary>
    /// Becomes true after the first exchange-rate read that TanimOkumaSonucu reports as failed.
    /// From then on the "could not fetch" toast is not shown again for the life of this instance,
    /// rather than once per scanned line.
    /// </summary>
    private bool _kurUyarisiVerildi;
    /// <summary>
    /// Barcode decoded from a lot code. It is set just before OkuAsync calls itself again with the
    /// same string, and the next call takes it and clears it first. So it serves exactly one
    /// re-read and marks that pass as a second pass.
    /// </summary>
    private Barkod _onCozulmusBarkod;

    /// <summary>Etiket metinleri; verilmezse varsayılan metinler kullanılır.</summary>
    public BarkodAkisiMetinleri Metinler { get => _metinler; init => _metinler = value ?? BarkodAkisiMetinleri.Varsayilan; }
    /// <summary>
    /// Backing store for Metinler. It starts at the default texts and the init accessor maps a null
    /// to the defaults too, so the format calls that use these texts never get a null template.
    /// </summary>
    private BarkodAkisiMetinleri _metinler = BarkodAkisiMetinleri.Varsayilan;

    /// <summary>
    /// Sepete ekleme zinciri sürüyorsa tamamlanır, yoksa çoktan tamamlanmış olarak kalır.
    /// </summary>
    public Task SonEkleme { get; private set; } = Task.CompletedTask;

    /// <summary>
    /// TT kodu okumaları sıralanır; aynı anda yalnızca biri işlenir.
    /// </summary>
    private readonly SemaphoreSlim _ttOkumaSirasi = new SemaphoreSlim(1, 1);

    /// <exception cref="ArgumentNullException">Gerekli bir bağımlılık verilmediyse.</exception>
    public BarkodAkisi(
        EvrakKapsami kapsam,
        IKullaniciEtkilesimi etkilesim,
        ISepetPopuplari popuplar,
        IBarkodYuzeyi yuzey,
        ISepetYuzeyi sepetYuzeyi,
        IServerFenveliaRestService rest)
    {
        // The scope and the four UI collaborators are checked here, so a missing one fails at
        // construction rather than partway through a scan.
        _kapsam = kapsam ?? throw new ArgumentNullException(nameof(kapsam));
        _etkilesim = etkilesim ?? throw new ArgumentNullException(nameof(etkilesim));
        _popuplar = popuplar ?? throw new ArgumentNullException(nameof(popuplar));
        _yuzey = yuzey ?? throw new ArgumentNullException(nameof(yuzey));
        _sepetYuzeyi = sepetYuzeyi ?? throw new ArgumentNullException(nameof(sepetYuzeyi));
        _rest = rest;
    }

    /// <summary>
    /// Getter and setter both go to the scope. Assigning replaces the document held there, which is
    /// how StokDuzenlemeGeriAl puts the backup back.
    /// </summary>
    private Evrak evrak { get => _kapsam.Al(); set => _kapsam.Ata(value); }
    /// <summary>
    /// Backup document in the scope. StokDuzenlemeGeriAl restores from it, and
    /// SepetMevcutMiktarKontroluYap empties it after every addition attempt.
    /// </summary>
    private Evrak evrak_yedek { get => _kapsam.YedekAl(); set => _kapsam.YedekAta(value); }
    /// <summary>
    /// Read-only view of the same scope document as evrak. Most read paths use this name while
    /// PaketEkleAsync uses evrak, and both reach the same object.
    /// </summary>
    private Evrak _evrak => _kapsam.Al();
    private IKullaniciEtkilesimi Etkilesim => _etkilesim;
    private ISepetPopuplari SepetPopuplari => _popuplar;
    private IBarkodYuzeyi BarkodYuzeyi => _yuzey;
    private ISepetYuzeyi SepetYuzeyi => _sepetYuzeyi;

    private IServerFenveliaRestService _serverFenveliaRestService => _rest;

    /// <summary>
    /// Returns this same instance, so calls written as Akis.Something are plain calls on the
    /// current object and share its fields, including SonEkleme.
    /// </summary>
    private BarkodAkisi Akis => this;

    /// <summary>
    /// Puts the backup document back as the current one and empties the backup. With no backup it
    /// returns at once, so a second call does nothing.
    /// </summary>
    public void StokDuzenlemeGeriAl()
    {
        if (evrak_yedek == null) return;

        // Order matters: the backup is copied into the scope before being cleared, since clearing
        // first would leave nothing to restore.
        evrak = evrak_yedek;
        evrak_yedek = null;
    }

    /// <summary>
    /// Sepete eklenmek istenen ürünlerin sepette zaten var olup olmadığını kontrol eder ve ürünleri sepete ekler.
    /// </summary>
    /// <param name="StokListesi">Eklenecek stok öğelerinin listesi.</param>
    /// <param name="Barkod">Okunan barkod değeri; sepete eklemeyle birlikte iletilir.</param>
    /// <returns>
    /// Eğer "SepetteMevcutKontroluYap" kullanıcı parametresi etkinse ve evrak türü onaylama evrağı değilse:
    /// - Sepette aynı stok öğesinden varsa ve kullanıcı yeniden eklemeyi onaylarsa işlem sürdürülür.
    /// <br/>
    /// - Eğer kullanıcı eklemeyi reddederse, sepete eklenmek istenen öğe kaldırılır ve kontrol tekrar yapılır.
    /// <br/>
    /// Bu kontrol tamamlandıktan sonra sepete ürün eklenmeye çalışılır.
    /// <br/>
    /// Eğer ekleme işlemi başarısız olursa ve geri alma verisi varsa, "StokDuzenlemeGeriAl" methodu ile işlem geri alınır.
    /// <br/>
    /// İşlem sonunda geri alma verisi sıfırlanır.
    /// </returns>
    public async Task SepetMevcutMiktarKontroluYap(List<Stok> StokListesi, string Barkod)
    {
        // The duplicate question is asked only when the SepetteMevcutKontroluYap parameter is on
        // and the document is not an approval document. Otherwise the list goes straight to
        // SepeteUrunEkleAsync unchanged.
        if (AppBase.KullaniciParametreleri._GetParametre("SepetteMevcutKontroluYap")._GetBoolean && !EvrakTipiKimligi.OnaylamaEvragiMi(evrak.evraktipi))
        {
            // Index of the current item, kept in step with the foreach so that RemoveAt removes
            // exactly the item that was asked about.
            var x = 0;

            foreach (Stok stok in StokListesi)
            {
                // Amount of this stock code already in the basket. A value of 0 means it is not
                // there, and then no question is asked for it.
                var b = evrak.GetSepetStokMiktari(stok.sto_kod);

                // An item is asked about only when it is already in the basket and still carries
                // its own check flag. StokSepeteEkle sets the flag on a main line and clears it on
                // the mal fazlası line it builds, so that MF line never triggers the question.
                if (b != 0 && stok.ekleme_bilgileri.SepetteMevcutMuKontroluYap)
                {
                    // Each answer changes the list and restarts the check from the top: yes clears
                    // the item's flag, no removes the item. Every restart has one fewer item to
                    // ask about, so n flagged items lead to at most n questions. Example: for [A
                    // (3 in basket), B (not in basket)], answering no removes A, the restart finds
                    // nothing to ask, and only B is added.
                    if (await Etkilesim.Sor(
                        MikroLocalizationResource.genel_uyari,
                        string.Format(
                            MikroLocalizationResource.evrakgirisi_urun_daha_once_eklemis_tekrar_ekleme_istiyormusunuz,
                            stok.sto_isim,
                            Math.Round(b, 2).ToString() + " " + stok.sto_birim1_ad),
                        MikroLocalizationResource.genel_evet,
                        MikroLocalizationResource.genel_vazgec))
                    {
                        stok.ekleme_bilgileri.SepetteMevcutMuKontroluYap = false;

                        // The recursive call performs the addition itself. The return right after
                        // it keeps this outer call from adding the same list a second time.
                        await SepetMevcutMiktarKontroluYap(StokListesi, Barkod);

                        return;
                    }
                    else
                    {
                        // After the removal the list may be empty. The restart then asks nothing
                        // and passes the empty list on to SepeteUrunEkleAsync.
                        StokListesi.RemoveAt(x);

                        await SepetMevcutMiktarKontroluYap(StokListesi, Barkod);

                        return;
                    }
                }

                x++;
            }
        }

        // Adds the surviving items together with the barcode text. The result code decides whether
        // the backup is restored.
        var eklemeSonucu = await evrak.SepeteUrunEkleAsync(StokListesi, Barkod);

        // On any result other than Basarili the document is rolled back to the backup when one
        // exists. With no backup, a failed addition leaves the document as SepeteUrunEkleAsync
        // left it.
        if (eklemeSonucu != enum_evrak_siparis_ekleme_sonuc.Basarili)
        {
            if (evrak_yedek != null)
            {
                StokDuzenlemeGeriAl();
            }
        }

        // The backup is cleared after every attempt, successful or not, so a later failure can
        // never restore a snapshot taken before this addition.
        evrak_yedek = null;
    }

    /// <summary>
    /// Stok partilot detayına sahip öğe için parti lot miktarını otomatik olarak getirir.
    /// </summary>
    /// <param name="EkleStok">Parti lot miktarı getirilecek stok öğesi.</param>
    /// <returns>
    /// Başarı durumunu gösteren bir Task (Task&lt;bool&gt;).
    /// <br/>
    /// - true: Parti lot miktarı başarıyla getirilir ve stok öğesine atanır.
    /// <br/>
    /// - false: Parti lot miktarı getirilemez.
    /// </returns>
    public async Task<bool> PartiLotMiktariniOtomatikGetirAsync(Stok EkleStok)
    {
        // Asks the depot stock service for the quantity of this stock code in the document's
        // source depot, narrowed to the item's lot code and lot number.
        var sonuc = await IxmeTroDataServices.DepoMevcudu.HesaplaAsync(new DepoMevcuduIstegi
        {
            StokKodu = EkleStok.sto_kod,
            DepoNo = _evrak.KaynakDepo.dep_no,
            PartiKodu = EkleStok.ekleme_bilgileri.parti_kodu,
            LotNo = EkleStok.ekleme_bilgileri.lot_no,
            PartiLotIleKontrolYap = true
        });

        // A null result leaves the item's quantity as it was and reports false. Callers that track
        // whether the quantity changed use this value.
        if (sonuc is null) return false;

        // On success the depot quantity replaces whatever quantity the caller had set, including a
        // unit-converted or barcode quantity.
        EkleStok.ekleme_bilgileri.Miktar = sonuc.DepoMiktari;
        return true;
    }

    /// <summary>
    /// Raf transferi seçiminden çıkan ve giren raf satırlarını kurar ve sepete ekler.
    /// </summary>
    public void RafTransferiniSepeteEkle(RafTransferiSecimi secim)
    {
        // The selection carries the stock and the two shelf codes. RafTransferiSatirlari.Kur turns
        // them into the outgoing and incoming basket lines.
        var stok = secim.Stok;
        var cikanRafKodu = secim.CikanRafKodu;
        var girenRafKodu = secim.GirenRafKodu;

        var satirlar = RafTransferiSatirlari.Kur(stok, cikanRafKodu, girenRafKodu);
        // The lines go through the duplicate check with an empty barcode text. The task is not
        // awaited here but kept in SonEkleme, so code that needs the addition finished awaits
        // SonEkleme.
        SonEkleme = SepetMevcutMiktarKontroluYap(satirlar, "");
    }

    private async Task<Kur> KurOkuVeUyarAsync(int dovizCinsi)
    {
        // Reads the rate of the given currency, using the price number from the DovizFiyatNo user
        // parameter.
        var kur = await IxmeTroDataServices.Kur.GetirAsync(
            dovizCinsi,
            AppBase.KullaniciParametreleri._GetParametre("DovizFiyatNo")._GetString);

        // A failed read is reported only once per instance. The rate object is returned either
        // way, so callers compute with whatever it holds.
        if (!_kurUyarisiVerildi && !TanimOkumaSonucu.KurOkunabildi(dovizCinsi, kur))
        {
            // The flag is set before the toast is awaited, so a second failed read that happens
            // while the first toast is still showing does not raise another one.
            _kurUyarisiVerildi = true;

            await Etkilesim.ToastGoster(MikroLocalizationResource.genel_bilgiler_cekilemedi);
        }

        return kur;
    }

    /// <summary>
    /// Ana stok satırını sepete ekler; mal fazlası miktarı girildiyse aynı stoktan MF
    /// (mal fazlası) satırı da aynı koleksiyonda, ana satırdan sonra eklenir.
    /// </summary>
    public void StokSepeteEkle(Stok stok)
    {
        // The main line merges with existing lines according to StokSatirBirlestir. It keeps the
        // duplicate check on, so SepetMevcutMiktarKontroluYap may ask about it.
        stok.ekleme_bilgileri.SatirBirlestir = AppBase.KullaniciParametreleri._GetParametre("StokSatirBirlestir")._GetBoolean;
        stok.ekleme_bilgileri.SepetteMevcutMuKontroluYap = true;

        // The main line is first in the list and any MF line follows it, so both are checked and
        // added in one call.
        var satirlar = new List<Stok> { stok };

        // A mal fazlası line is built only for a positive MiktarMF. Zero or negative values add
        // just the main line.
        if (stok.ekleme_bilgileri.MiktarMF > 0)
        {
            // The MF line is produced by writing the stock to a byte array and reading it back.
            // Its merge and duplicate flags are then both turned off, so it is neither merged with
            // other lines nor asked about.
            var mfSatiri = Stok.ReadFromByteArray(Stok.WriteToByteArray(stok, 999));
            mfSatiri.ekleme_bilgileri.SatirBirlestir = false;
            mfSatiri.ekleme_bilgileri.SepetteMevcutMuKontroluYap = false;

            // MalFazlasiBedelsizYapmaSekli 0 keeps the copied gross price, sets the first discount
            // to 100 and zeroes the other five. Any other value replaces the gross price with
            // MalFazlasiBedelsizOzelFiyat and zeroes all six discounts. Example: with a gross
            // price of 50, mode 0 gives a line of 50 with first discount 100; another mode with
            // special price 0.01 gives a line of 0.01 with no discount.
            if (AppBase.KullaniciParametreleri._GetParametre("MalFazlasiBedelsizYapmaSekli")._GetInt == 0)
            {
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_1_UygulamaSekli = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = 100;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_3_YuzdeVeyaMiktar = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_4_YuzdeVeyaMiktar = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_5_YuzdeVeyaMiktar = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_6_YuzdeVeyaMiktar = 0;
            }
            else
            {
                mfSatiri.ekleme_bilgileri.BirimFiyat.FiyatBrut = AppBase.KullaniciParametreleri._GetParametre("MalFazlasiBedelsizOzelFiyat")._GetDouble;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_1_UygulamaSekli = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_3_YuzdeVeyaMiktar = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_4_YuzdeVeyaMiktar = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_5_YuzdeVeyaMiktar = 0;
                mfSatiri.ekleme_bilgileri.BirimFiyat.Iskonto_6_YuzdeVeyaMiktar = 0;
            }

            // The MF line takes MiktarMF as its quantity and inherits shelf, project and
            // responsibility centre from the main line, so both lines post to the same places.
            mfSatiri.ekleme_bilgileri.Miktar = stok.ekleme_bilgileri.MiktarMF;
            mfSatiri.ekleme_bilgileri.Raf = stok.ekleme_bilgileri.Raf;
            mfSatiri.ekleme_bilgileri.proje_kodu = stok.ekleme_bilgileri.proje_kodu;
            mfSatiri.ekleme_bilgileri.sorumluluk_merkezi_kodu = stok.ekleme_bilgileri.sorumluluk_merkezi_kodu;

            satirlar.Add(mfSatiri);
        }

        // Stored in SonEkleme as in RafTransferiniSepeteEkle. The caller of StokSepeteEkle does
        // not wait for the basket to change.
        SonEkleme = SepetMevcutMiktarKontroluYap(satirlar, "");
    }

    /// <summary>
    /// Verilen barkod dizgisini çözer ve bir dalı (mühür, TT kodu, gelişmiş dizilim, paket,
    /// stok kartı, kod+miktar, serino veya parti etiketi) çalıştırır; hiçbiri tutmazsa
    /// "bulunamadı" uyarısı verilir.
    /// </summary>
    /// <param name="barkodstring">Okunan ham barkod.</param>
    public async Task OkuAsync(string barkodstring)
    {
        // The pre-decoded barcode is taken and the field cleared before anything else. Every early
        // return below therefore leaves the field empty, and a later unrelated scan cannot reuse
        // it.
        var onCozulmus = _onCozulmusBarkod;
        _onCozulmusBarkod = null;

        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

        sw.Start();

        // Scanner control characters, including line breaks, tabs and the ASCII group separator
        // (29), become spaces, and the result is then trimmed. Terminators at either end vanish,
        // while any inside the string remain as spaces. Example: "ABC\r\n" becomes "ABC  " and
        // then "ABC".
        barkodstring = barkodstring.Replace("\n", " ");
        barkodstring = barkodstring.Replace("\x07", " ");
        barkodstring = barkodstring.Replace("\x08", " ");
        barkodstring = barkodstring.Replace("\x0C", " ");
        barkodstring = barkodstring.Replace("\n", " ");
        barkodstring = barkodstring.Replace("\r", " ");
        barkodstring = barkodstring.Replace("\t", " ");
        barkodstring = barkodstring.Replace("\x0B", " ");
        barkodstring = barkodstring.Replace((char)29, ' ');
        barkodstring = barkodstring.Trim();

        // The seal document type takes every scan as a seal or pallet code and skips all the
        // checks below, including the scannable, promotion and line-block checks.
        if (_evrak.evraktipi == enum_GenelEvrakTipleri.EvdebexPromosyonMuhur)
        {
            await MuhurBarkodOkuAsync(barkodstring);
            return;
        }

        // A document that does not accept scans shows a toast and returns focus to the scan field
        // without trying any lookup.
        if (!_evrak.IsBarkodOkutulabilir())
        {
            await Etkilesim.ToastGoster(MikroLocalizationResource.evrakgirisi_barkod_okutulamaz);

            await BarkodYuzeyi.Odaklan();

            return;
        }

        // A document with a promotion applied refuses new lines with an information box. Unlike
        // the neighbouring checks, it does not refocus the scan field.
        if (_evrak.IsPromosyonUygulanmis())
        {
            Etkilesim.Bilgi(
                MikroLocalizationResource.genel_uyari,
                "Promosyon uygulanmış evrakta değişiklik yapılamaz. Lütfen önce promosyonu iptal ediniz.",
                MikroLocalizationResource.genel_tamam);

            return;
        }

        // SatirEklemeEngeli returns the reason lines cannot be added, or an empty string when
        // nothing blocks them.
        string engelMetin = _evrak.SatirEklemeEngeli();

        if (engelMetin != "")
        {
            await Etkilesim.ToastGoster(engelMetin);

            await BarkodYuzeyi.Odaklan();

            return;
        }

        // Advanced reading runs only on the first pass (no pre-decoded barcode), with
        // GelismisBarkodOkumaAktif on and the advanced reading module licence present. TT codes
        // are tested first, so a string in TT scope never reaches the layout parser.
        if (onCozulmus == null && AppBase.KullaniciParametreleri._GetParametre("GelismisBarkodOkumaAktif")._GetBoolean && Port.LisansVarMi(enum_lisans.GelismisBarkodOkumaModulu))
        {
            if (TTAdetKodu.OkumaKapsaminda(barkodstring, _evrak.evraktipi, AppBase.KullaniciParametreleri))
            {
                await TTAdetKoduOkuAsync(barkodstring);
                return;
            }

            // True means some layout matched a stock card and the read is over, even when that
            // layout then refused the line. False falls through to the ordinary lookup with the
            // same string.
            if (await GelismisBarkodOkumaAsync(barkodstring))
            {
                return;
            }
        }

        bool BarkodBulundu = false;
        // The pre-decoded barcode from a lot-code re-read is used when present; otherwise the
        // string is looked up. Its fields are read below without a null check, and an empty
        // bar_stokkodu counts as no match.
        Barkod barkodbilgisi = onCozulmus ?? await IxmeTroDataServices.Barkod.BilgiGetirVeyaBosAsync(barkodstring);

        // Link type 1 routes to the package branch, where bar_stokkodu is passed as the package
        // code. BarkodBulundu is set before the package is loaded, so an unknown package stops
        // here with a toast and never falls through to the stock, code-plus-quantity or serial
        // branches.
        if (barkodbilgisi.bar_baglantitipi == 1)
        {
            BarkodBulundu = true;

            // With PaketBarkoduOkumadaMiktarSor on, a popup starting at one package returns code,
            // quantity, price and barcode, and a cancel adds nothing. Otherwise one package is
            // added at the price of the first definition row.
            if (AppBase.KullaniciParametreleri._GetParametre("PaketBarkoduOkumadaMiktarSor")._GetBoolean)
            {
                var popup = await SepetPopuplari.PaketMiktariAsync(barkodbilgisi.bar_stokkodu, 1, barkodstring);

                if (popup != null)
                {
                    // SeciliAlternatif -1 tells PaketEkleAsync that no alternative has been chosen
                    // yet, so it may ask for one.
                    await PaketEkleAsync(popup.PaketKodu, popup.Miktar, popup.Fiyat, popup.Barkod, -1);
                }
            }
            else
            {
                var paket = await IxmeTroDataServices.TanimListesi.PaketGetirAsync(barkodbilgisi.bar_stokkodu);

                if (paket == null || paket.Count == 0)
                {
                    await Etkilesim.ToastGoster(MikroLocalizationResource.evrakgirisi_paket_okunamadi);

                    return;
                }

                await PaketEkleAsync(barkodbilgisi.bar_stokkodu, 1, paket[0].pak_fiyat, barkodstring, -1);
            }
        }

        if (!BarkodBulundu)
        {
            // Stock-card branch: a non-empty stock code on a barcode that is not a package link.
            if (barkodbilgisi.bar_stokkodu != "")
            {
                BarkodBulundu = true;

                // The card is fetched for the document's wholesale/retail setting. An empty
                // sto_kod on the result means the card is missing, and the read ends with a
                // failure signal and refocus.
                Stok EkleStok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(barkodbilgisi.bar_stokkodu, _evrak.GetToptanPerakende());

                if (EkleStok.sto_kod == "")
                {
                    Etkilesim.Bilgi(MikroLocalizationResource.genel_uyari,
                        MikroLocalizationResource.genel_stok_karti_bulunamadi + " : " + barkodbilgisi.bar_stokkodu,
                        MikroLocalizationResource.genel_tamam);

                    await BarkodYuzeyi.OkumaBasarisiz();

                    await BarkodYuzeyi.Odaklan();

                    return;
                }

                // Amount of this stock already in the basket. A non-zero amount with
                // BarkodOkumaSepetteOlanUrunuDuzenle on leads to two questions before anything is
                // added.
                double SepettekiMevcutMiktar = _evrak.GetSepetStokMiktari(barkodbilgisi.bar_stokkodu);

                if (SepettekiMevcutMiktar != 0
                    && AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaSepetteOlanUrunuDuzenle")._GetBoolean)
                {
                    // The success signal comes before the questions because the barcode itself was
                    // recognised. The answers only decide what is done with it.
                    await BarkodYuzeyi.OkumaBasarili();

                    // First question: yes opens the existing line in the editor and ends the read.
                    // No leads to the second question, where no refocuses and ends the read, and
                    // yes carries on to add another line.
                    if (await Etkilesim.Sor(
                        MikroLocalizationResource.genel_uyari,
                        string.Format(
                            Metinler.SepetteVarDuzenlensinMi,
                            EkleStok.sto_isim,
                            Math.Round(SepettekiMevcutMiktar, 2) + " " + EkleStok.sto_birim1_ad),
                        MikroLocalizationResource.genel_evet,
                        MikroLocalizationResource.genel_hayir))
                    {
                        await SepetYuzeyi.UrunuDuzenleAsync(EkleStok.sto_kod);
                        return;
                    }

                    if (!await Etkilesim.Sor(
                            MikroLocalizationResource.genel_uyari,
                            string.Format(
                                Metinler.SepetteVarYineEklensinMi,
                                EkleStok.sto_isim),
                            MikroLocalizationResource.genel_evet,
                            MikroLocalizationResource.genel_hayir))
                    {
                        await BarkodYuzeyi.Odaklan();
                        return;
                    }
                }

                // Price sources are resolved for the document's sales or purchase side and then
                // applied to the item; applying them may ask the user through Etkilesim.
                List<enum_Fiyat_Kaynagi> fiyatKaynaklari = FiyatUtility.FiyatKaynaklariniCoz(_evrak.GetSatisAlis, AppBase.KullaniciParametreleri);

                await EvrakSatirFiyati.UygulaAsync(_evrak, EkleStok, fiyatKaynaklari, Etkilesim);

                // On purchase documents whose price came from a purchase source, the gross price
                // is raised by the StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle percentage.
                // Example: gross 200 and parameter 10 give 200 + 200 / 100 × 10 = 220.
                if (_evrak.GetSatisAlis == enum_SatisAlis.Alis)
                {
                    if (FiyatUtility.AlisKaynagindanMiGeldi(EkleStok.ekleme_bilgileri.BirimFiyat.FiyatKaynagi))
                    {
                        var y = AppBase.KullaniciParametreleri._GetParametre("StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle")._GetDouble;

                        if (y != 0)
                        {
                            EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut += (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut / 100) * y;
                        }
                    }
                }

                // One unit of the barcode's unit is converted to the main unit through the stock's
                // unit factor. A barcode on a larger unit therefore enters as that unit's
                // main-unit quantity.
                var Miktar = 1.0;

                EkleStok.ekleme_bilgileri.sth_birim_pntr = barkodbilgisi.bar_birimpntr;
                var katsayi = BirimKatsayiCevirici.GuvenliKatsayi(BirimKatsayiCevirici.Katsayi(EkleStok, EkleStok.ekleme_bilgileri.sth_birim_pntr));
                Miktar = BirimKatsayiCevirici.AnaBirime(Miktar, katsayi);

                EkleStok.ekleme_bilgileri.Miktar = Miktar;
                // Lot code and lot number come from the barcode record. A lot number of 0 is
                // raised to 1, so a barcode without lot data still lands on lot 1.
                EkleStok.ekleme_bilgileri.parti_kodu = barkodbilgisi.bar_partikodu;
                EkleStok.ekleme_bilgileri.lot_no = barkodbilgisi.bar_lotno;

                if (EkleStok.ekleme_bilgileri.lot_no == 0)
                {
                    EkleStok.ekleme_bilgileri.lot_no = 1;
                }

                // The raw scanned text is kept on the item for label printing.
                EkleStok.ekleme_bilgileri.etiket_basimi_barkod = barkodstring;

                // For detail-tracking value 3, a barcode carrying a serial or link code adds that
                // code's serial definition to the item.
                if (EkleStok.sto_detay_takip == 3)
                {
                    if (barkodbilgisi.bar_serino_veya_bagkodu != "")
                    {
                        EkleStok.ekleme_bilgileri.serino_tanimlari.Add(IxmeTroDataServices.TanimListeleri.StokSerino(barkodbilgisi.bar_serino_veya_bagkodu));
                    }
                }

                // For detail-tracking values 1 and 2, the quantity may be replaced by the depot
                // amount of the item's lot. The success flag is not used here.
                if (EkleStok.sto_detay_takip == 1 || EkleStok.sto_detay_takip == 2)
                {
                    if (AppBase.KullaniciParametreleri._GetParametre("StokPartiLotMiktariOtomatikGetir")._GetBoolean)
                    {
                        await Akis.PartiLotMiktariniOtomatikGetirAsync(EkleStok);
                    }
                }

                // In order fulfilment with SiparisKarsilamaKalanMiktarOtomatikGetir on, the
                // remaining amount replaces the quantity. It runs after the lot lookup, so it wins
                // when both apply.
                if (_evrak.sipariskarsilamami && AppBase.KullaniciParametreleri._GetParametre("SiparisKarsilamaKalanMiktarOtomatikGetir")._GetBoolean)
                {
                    EkleStok.ekleme_bilgileri.Miktar = _evrak.KarsilanmasiGerekenMiktarBul(EkleStok);
                }

                // A variant barcode that is not an assortment link (type 2) becomes one movement
                // row. The row has size number 0, variant row 1, the barcode's five link ids and
                // level names, and the item's current quantity.
                if (barkodbilgisi.VaryantliMi() && barkodbilgisi.bar_baglantitipi != 2)
                {
                    BEDEN_HAREKETLERI renk_beden_hareketi = new BEDEN_HAREKETLERI();
                    renk_beden_hareketi.BdnHar_BedenNo = 0;
                    renk_beden_hareketi.BdnHar_VarSatirNo = 1;
                    renk_beden_hareketi.BdnHar_VarBaglantiUId1 = barkodbilgisi.bar_VarBaglantiUId1;
                    renk_beden_hareketi.BdnHar_VarBaglantiUId2 = barkodbilgisi.bar_VarBaglantiUId2;
                    renk_beden_hareketi.BdnHar_VarBaglantiUId3 = barkodbilgisi.bar_VarBaglantiUId3;
                    renk_beden_hareketi.BdnHar_VarBaglantiUId4 = barkodbilgisi.bar_VarBaglantiUId4;
                    renk_beden_hareketi.BdnHar_VarBaglantiUId5 = barkodbilgisi.bar_VarBaglantiUId5;
                    renk_beden_hareketi.varyant_kirilim_isim1 = barkodbilgisi.bar_varyant_kirilim_isim1;
                    renk_beden_hareketi.varyant_kirilim_isim2 = barkodbilgisi.bar_varyant_kirilim_isim2;
                    renk_beden_hareketi.varyant_kirilim_isim3 = barkodbilgisi.bar_varyant_kirilim_isim3;
                    renk_beden_hareketi.varyant_kirilim_isim4 = barkodbilgisi.bar_varyant_kirilim_isim4;
                    renk_beden_hareketi.varyant_kirilim_isim5 = barkodbilgisi.bar_varyant_kirilim_isim5;
                    renk_beden_hareketi.BdnHar_HarGor = EkleStok.ekleme_bilgileri.Miktar;
                    EkleStok.ekleme_bilgileri.renk_beden_hareketleri.Add(renk_beden_hareketi);
                    // The variant check is started but not awaited, so the read carries on while
                    // it runs. It only reports mismatches and does not change the item.
                    VaryantSlotlariniDogrulaAsync(EkleStok, barkodbilgisi, barkodstring);
                }
                else
                {
                    // Without variant data, the colour and size pointers are folded into one row
                    // index: (colour − 1) × 40 + size, with colour 0 counted as 0. Example: colour
                    // 3 and size 5 give 2 × 40 + 5 = 85; colour 0 and size 4 give 4.
                    var renkelement = 0;
                    var bedenelement = 0;
                    var element = 0;

                    if (barkodbilgisi.bar_renkpntr != 0)
                    {
                        renkelement = barkodbilgisi.bar_renkpntr - 1;
                    }

                    bedenelement = barkodbilgisi.bar_bedenpntr;

                    element = (renkelement * 40) + bedenelement;

                    // A colour with no size is moved one step up. Colour 1 alone gives 1 instead
                    // of 0, and colour 2 alone gives 41 instead of 40.
                    if (barkodbilgisi.bar_renkpntr != 0 && bedenelement == 0)
                    {
                        element++;
                    }

                    if (barkodbilgisi.bar_renkpntr != 0 && element == 0)
                    {
                        element++;
                    }

                    // A row is added only for a non-zero index and never for an assortment link.
                    // Colour 0 with size 0 adds no row.
                    if (element != 0 && barkodbilgisi.bar_baglantitipi != 2)
                    {
                        BEDEN_HAREKETLERI renk_beden_hareketi = new BEDEN_HAREKETLERI();
                        renk_beden_hareketi.BdnHar_BedenNo = element;
                        renk_beden_hareketi.BdnHar_HarGor = EkleStok.ekleme_bilgileri.Miktar;
                        EkleStok.ekleme_bilgileri.renk_beden_hareketleri.Add(renk_beden_hareketi);
                    }
                }

                #region PAKET
                // Assortment link (type 2): the assortment rows are appended to the item's
                // movement list. The line quantity is then rebuilt from zero as the sum of all
                // rows, each converted to the main unit. Example: rows of 2 and 3 with a unit
                // factor that leaves amounts unchanged give a line quantity of 5, whatever
                // quantity was set before.
                if (barkodbilgisi.bar_baglantitipi == 2)
                {
                    List<BEDEN_HAREKETLERI> renk_beden_hareketleri_tum = EkleStok.ekleme_bilgileri.renk_beden_hareketleri;
                    var renk_beden_hareketleri = await IxmeTroDataServices.Barkod.AsortiGetirAsync(EkleStok.sto_kod, barkodbilgisi.bar_asortitanimkodu, barkodbilgisi.bar_bedenpntr, barkodbilgisi.bar_renkpntr);
                    renk_beden_hareketleri_tum.AddRange(renk_beden_hareketleri);

                    EkleStok.ekleme_bilgileri.Miktar = 0;

                    foreach (var renk_beden_hareketi in EkleStok.ekleme_bilgileri.renk_beden_hareketleri)
                    {
                        Miktar = renk_beden_hareketi.BdnHar_HarGor;

                        EkleStok.ekleme_bilgileri.sth_birim_pntr = barkodbilgisi.bar_birimpntr;
                        var katsayi2 = BirimKatsayiCevirici.GuvenliKatsayi(BirimKatsayiCevirici.Katsayi(EkleStok, EkleStok.ekleme_bilgileri.sth_birim_pntr));
                        Miktar = BirimKatsayiCevirici.AnaBirime(Miktar, katsayi2);

                        // Each row keeps its converted amount, so the rows and the line quantity
                        // stay in the same unit.
                        renk_beden_hareketi.BdnHar_HarGor = Miktar;
                        EkleStok.ekleme_bilgileri.Miktar += Miktar;
                    }
                }
                #endregion PAKET
                #region DEGERLENDIRME
                // Whether to ask for a quantity starts from BarkodOkumadaMiktarSor. A match in any
                // of the five comma-separated code lists (main group, sub group, producer, aisle,
                // brand) turns it on. Entries are compared exactly after Split, so a space after a
                // comma becomes part of the code.
                var BarkodOkumadaMiktarSor = AppBase.KullaniciParametreleri._GetParametre("BarkodOkumadaMiktarSor")._GetBoolean;

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAnaGrupKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAnaGrupKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_anagrup_kod)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAltGrupKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAltGrupKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_altgrup_kod)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorUreticiKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorUreticiKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_uretici_kodu)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorReyonKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorReyonKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_reyon_kodu)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorMarkaKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorMarkaKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_marka_kodu)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                // Price-label documents with StokFiyatEtiketiYazdirmadaMiktarSorma on turn the
                // question off. The shelf rule after it runs last, so shelf tracking with an empty
                // shelf turns the question back on even for labels.
                if (_evrak.evraktipi == enum_GenelEvrakTipleri.FiyatEtiketiCiktisi && AppBase.KullaniciParametreleri._GetParametre("StokFiyatEtiketiYazdirmadaMiktarSorma")._GetBoolean == true)
                {
                    BarkodOkumadaMiktarSor = false;
                }

                if (AppBase.KullaniciParametreleri._GetParametre("RafTakibiAktif")._GetBoolean
                    && _evrak.IsRafSecimineUygun()
                    && EkleStok.ekleme_bilgileri.Raf == "")
                {
                    BarkodOkumadaMiktarSor = true;
                }

                #endregion DEGERLENDIRME

                // Ask route: the quantity restarts at 1, dropping the unit-converted or assortment
                // total computed above. Only the lot and fulfilment lookups may set it again
                // before the popup.
                if (BarkodOkumadaMiktarSor == true)
                {
                    await BarkodYuzeyi.OkumaBasarili();

                    EkleStok.ekleme_bilgileri.Miktar = 1;

                    // Records whether an automatic source set the quantity. Only then, and only
                    // with BarkodOtomatikMiktarBirimDurum.Acik, is the quantity passed through
                    // MiktarCevir.
                    var MiktarUyarlandi = false;

                    if (EkleStok.sto_detay_takip == 1 || EkleStok.sto_detay_takip == 2)
                    {
                        if (AppBase.KullaniciParametreleri._GetParametre("StokPartiLotMiktariOtomatikGetir")._GetBoolean)
                        {
                            MiktarUyarlandi |= await Akis.PartiLotMiktariniOtomatikGetirAsync(EkleStok);
                        }
                    }

                    if (_evrak.sipariskarsilamami && AppBase.KullaniciParametreleri._GetParametre("SiparisKarsilamaKalanMiktarOtomatikGetir")._GetBoolean)
                    {
                        EkleStok.ekleme_bilgileri.Miktar = _evrak.KarsilanmasiGerekenMiktarBul(EkleStok);
                        MiktarUyarlandi = true;
                    }

                    if (MiktarUyarlandi && BarkodOtomatikMiktarBirimDurum.Acik)
                    {
                        EkleStok.ekleme_bilgileri.Miktar = EkleStok.MiktarCevir(EkleStok.ekleme_bilgileri.Miktar);
                    }

                    // A positive EvrakGirisiMaksimumSatirSayisi caps the number of lines: at the
                    // cap a new stock is refused, while a stock already in the list still passes.
                    // Example: with a cap of 20 and 20 lines, a new code is refused and an
                    // existing code opens the popup.
                    int MaksimumStokSayisi = AppBase.KullaniciParametreleri._GetParametre("EvrakGirisiMaksimumSatirSayisi")._GetInt;

                    if (MaksimumStokSayisi > 0)
                    {
                        if (_evrak.GetKalemSayisi() >= MaksimumStokSayisi && _evrak.IsUrunListedeVar(EkleStok.sto_kod) == false)
                        {
                            Etkilesim.Bilgi(
                                MikroLocalizationResource.genel_hata,
                                MikroLocalizationResource.evrakgirisi_maksimum_satir_sayisi_uyari,
                                MikroLocalizationResource.genel_tamam);

                            await BarkodYuzeyi.OkumaBasarisiz();

                            return;
                        }
                    }

                    // In order fulfilment the stock must appear in the source, either the
                    // depot-transfer order lines or the order list. Cari-price and cari-points
                    // sources accept any stock.
                    if (_evrak.sipariskarsilamami)
                    {
                        bool SiparistedVarMi = false;

                        if (_evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.DepolarArasiSiparis)
                        {
                            foreach (DEPOLAR_ARASI_SIPARISLER a in _evrak.GetDepolarArasiSiparisHareketleri())
                            {
                                if (a.ssip_stok_kod == EkleStok.sto_kod)
                                {
                                    SiparistedVarMi = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bool KaynakCari =
                                _evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.CariFiyat ||
                                _evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.CariPuanKazanci;

                            if (KaynakCari)
                            {
                                SiparistedVarMi = true;
                            }
                            else
                            {
                                foreach (SIPARISLER s in _evrak.GetSiparisler())
                                {
                                    if (s.sip_stok_kod == EkleStok.sto_kod)
                                    {
                                        SiparistedVarMi = true;
                                        break;
                                    }
                                }
                            }
                        }

                        if (SiparistedVarMi)
                        {
                            new StokSepeteEklemeSettings().BaslikOzel = MikroLocalizationResource.evrakgirisi_stok_ekleme;

                            // A normal document opens the product popup with the barcode's lot
                            // data and sends its result through StokSepeteEkle. A shelf-transfer
                            // document instead fetches the card again as the filled-shelf
                            // candidate and opens the transfer popup.
                            if (!_evrak.RafTransferiMi)
                            {
                                Stok popupsonuc = await SepetPopuplari.UrunEkleBarkodlaAsync(_evrak, EkleStok, barkodbilgisi.bar_partikodu, barkodbilgisi.bar_lotno, barkodstring);
                                if (popupsonuc != null)
                                {
                                    StokSepeteEkle(popupsonuc);
                                }
                            }
                            else
                            {
                                var doluRafAdayi = await IxmeTroDataServices.Stok.GetirAsync(EkleStok.sto_kod, _evrak.GetToptanPerakende());

                                RafTransferiSecimi raftransfer = await SepetPopuplari.RafTransferiBarkodlaAsync(_evrak, EkleStok, barkodbilgisi.bar_partikodu, barkodbilgisi.bar_lotno, barkodstring, doluRafAdayi);

                                if (raftransfer != null)
                                {
                                    Akis.RafTransferiniSepeteEkle(raftransfer);
                                }
                            }
                        }
                        else
                        {
                            // A stock missing from the fulfilment source is refused with an error
                            // box and a failure signal, and nothing is added.
                            Etkilesim.Bilgi(
                                MikroLocalizationResource.genel_hata,
                                MikroLocalizationResource.evrakgirisi_urun_sipariste_yok,
                                MikroLocalizationResource.genel_tamam);

                            await BarkodYuzeyi.OkumaBasarisiz();

                            return;
                        }
                    }
                    else
                    {
                        new StokSepeteEklemeSettings().BaslikOzel = MikroLocalizationResource.evrakgirisi_stok_ekleme;

                        if (!_evrak.RafTransferiMi)
                        {
                            Stok popupsonuc = await SepetPopuplari.UrunEkleBarkodlaAsync(_evrak, EkleStok, barkodbilgisi.bar_partikodu, barkodbilgisi.bar_lotno, barkodstring);
                            if (popupsonuc != null)
                            {
                                StokSepeteEkle(popupsonuc);
                            }
                        }
                        else
                        {
                            var doluRafAdayi = await IxmeTroDataServices.Stok.GetirAsync(EkleStok.sto_kod, _evrak.GetToptanPerakende());

                            RafTransferiSecimi raftransfer = await SepetPopuplari.RafTransferiBarkodlaAsync(_evrak, EkleStok, barkodbilgisi.bar_partikodu, barkodbilgisi.bar_lotno, barkodstring, doluRafAdayi);

                            if (raftransfer != null)
                            {
                                Akis.RafTransferiniSepeteEkle(raftransfer);
                            }
                        }
                    }
                }
                else
                {
                    // Direct route. Without multi-currency, and with a price currency different
                    // from the document's, the gross price is converted as price × price-currency
                    // rate ÷ document rate, and the line takes the document currency. Example: 10
                    // at rate 30 on a document at rate 1 becomes 300. For currency 0 the rate
                    // comes from a freshly constructed Kur.
                    if (!CokluDovizKurali.AcikMi(_evrak, AppBase.KullaniciParametreleri) && EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != _evrak.DovizCinsi)
                    {
                        var eskikur = new Kur();

                        if (EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != 0)
                        {
                            eskikur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                        }

                        EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut = (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut * eskikur.dov_fiyat) / _evrak.Kur.dov_fiyat;
                        EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi = _evrak.DovizCinsi;
                    }
                    // With multi-currency on, the price keeps its own currency and the read rate
                    // is stored on the price instead.
                    if (CokluDovizKurali.AcikMi(_evrak, AppBase.KullaniciParametreleri))
                    {
                        EkleStok.ekleme_bilgileri.BirimFiyat.Kur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                    }

                    // Lines go straight to SepeteUrunEkleAsync and are awaited. This route skips
                    // the duplicate question, the backup roll-back and SonEkleme.
                    EkleStok.ekleme_bilgileri.SatirBirlestir = AppBase.KullaniciParametreleri._GetParametre("StokSatirBirlestir")._GetBoolean;

                    List<Stok> satirlar = new List<Stok>();
                    satirlar.Add(EkleStok);

                    foreach (var item in satirlar)
                    {
                        item.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                        item.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;
                    }

                    await _evrak.SepeteUrunEkleAsync(satirlar, barkodstring);
                }

            }
        }

        // Code-plus-quantity layout, tried only when no barcode matched. Positions are 1-based,
        // and each part is cut only when the string is long enough for it. Example: code at
        // position 2 with length 6 and quantity at 8 with length 5, applied to "2123456012503",
        // give code "123456" and quantity text "01250".
        if (!BarkodBulundu)
        {
            if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKodArtiIcerikAktif")._GetBoolean)
            {
                var BaslangicKod = AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKodBaslangic")._GetInt;
                var UzunlukKod = AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKodUzunluk")._GetInt;

                var BaslangicMiktar = AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarBaslangic")._GetInt;
                var UzunlukMiktar = AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarUzunluk")._GetInt;
                var MiktarOndalikHaneSayisi = AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarOndalikHaneSayisi")._GetInt;

                string barkodKod = "";
                string barkodMiktar = "";

                // A string too short for a part leaves that part empty. An empty code finds no
                // barcode, and an empty quantity keeps the default of 1.
                if (barkodstring.Length >= (BaslangicKod - 1 + UzunlukKod))
                    barkodKod = barkodstring.Substring(BaslangicKod - 1, UzunlukKod);

                if (barkodstring.Length >= (BaslangicMiktar - 1 + UzunlukMiktar))
                    barkodMiktar = barkodstring.Substring(BaslangicMiktar - 1, UzunlukMiktar);

                // barkodbilgisi is overwritten by this lookup. When this branch has run, the
                // serial branch below reads its lot fields from this record.
                barkodbilgisi = await IxmeTroDataServices.Barkod.BilgiGetirVeyaBosAsync(barkodKod);

                if (barkodbilgisi.bar_stokkodu != "")
                {
                    BarkodBulundu = true;

                    Stok EkleStok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(barkodbilgisi.bar_stokkodu, _evrak.GetToptanPerakende());

                    if (EkleStok.sto_kod == "")
                    {
                        Etkilesim.Bilgi(MikroLocalizationResource.genel_uyari,
                           MikroLocalizationResource.genel_stok_karti_bulunamadi + " : " + barkodbilgisi.bar_stokkodu,
                           MikroLocalizationResource.genel_tamam);

                        await BarkodYuzeyi.OkumaBasarisiz();

                        await BarkodYuzeyi.Odaklan();

                        return;
                    }

                    // Formula-quantity defaults from the user parameters are applied to the card
                    // before pricing.
                    FormulMiktarCozucu.VarsayilanlariUygula(EkleStok, AppBase.KullaniciParametreleri);

                    List<enum_Fiyat_Kaynagi> fiyatKaynaklari = FiyatUtility.FiyatKaynaklariniCoz(_evrak.GetSatisAlis, AppBase.KullaniciParametreleri);

                    await EvrakSatirFiyati.UygulaAsync(_evrak, EkleStok, fiyatKaynaklari, Etkilesim);

                    if (_evrak.GetSatisAlis == enum_SatisAlis.Alis)
                    {
                        if (FiyatUtility.AlisKaynagindanMiGeldi(EkleStok.ekleme_bilgileri.BirimFiyat.FiyatKaynagi))
                        {
                            var Ekle = AppBase.KullaniciParametreleri._GetParametre("StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle")._GetDouble;

                            if (Ekle != 0)
                            {
                                EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut += (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut / 100) * Ekle;
                            }
                        }
                    }

                    var Miktar = 1.0;

                    // The last MiktarOndalikHaneSayisi characters are the fraction and the rest is
                    // the whole part; an empty whole part counts as 0. Example: "01250" with 3
                    // decimals gives 1 + 250 / 1000 = 1.25.
                    if (barkodMiktar != "")
                    {
                        string strMiktar = barkodMiktar.Substring(0, barkodMiktar.Length - MiktarOndalikHaneSayisi);

                        Miktar = strMiktar == "" ? 0 : double.Parse(strMiktar, System.Globalization.CultureInfo.InvariantCulture);

                        if (MiktarOndalikHaneSayisi != 0)
                        {
                            string strMiktarDecimal = barkodMiktar.Substring(barkodMiktar.Length - MiktarOndalikHaneSayisi, MiktarOndalikHaneSayisi);

                            Miktar += double.Parse(strMiktarDecimal, System.Globalization.CultureInfo.InvariantCulture) / Math.Pow(10, MiktarOndalikHaneSayisi);
                        }
                    }

                    // The barcode quantity is then converted to the main unit through the barcode
                    // record's unit.
                    EkleStok.ekleme_bilgileri.sth_birim_pntr = barkodbilgisi.bar_birimpntr;
                    var katsayi = BirimKatsayiCevirici.GuvenliKatsayi(BirimKatsayiCevirici.Katsayi(EkleStok, EkleStok.ekleme_bilgileri.sth_birim_pntr));
                    Miktar = BirimKatsayiCevirici.AnaBirime(Miktar, katsayi);

                    EkleStok.ekleme_bilgileri.Miktar = Miktar;

                    #region Barkocdan ÇARPAN

                    // Each of the five prefix parameters that the raw string starts with
                    // multiplies the quantity by its factor, and when several match their factors
                    // combine. Example: prefixes "2" and "21" with factors 10 and 0.5 both match
                    // "21…", so 1.25 becomes 6.25.
                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici1")._GetString != "" && barkodstring.StartsWith(AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici1")._GetString))
                    {
                        EkleStok.ekleme_bilgileri.Miktar = EkleStok.ekleme_bilgileri.Miktar * AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayi1")._GetDouble;
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici2")._GetString != "" && barkodstring.StartsWith(AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici2")._GetString))
                    {
                        EkleStok.ekleme_bilgileri.Miktar = EkleStok.ekleme_bilgileri.Miktar * AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayi2")._GetDouble;
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici3")._GetString != "" && barkodstring.StartsWith(AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici3")._GetString))
                    {
                        EkleStok.ekleme_bilgileri.Miktar = EkleStok.ekleme_bilgileri.Miktar * AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayi3")._GetDouble;
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici4")._GetString != "" && barkodstring.StartsWith(AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici4")._GetString))
                    {
                        EkleStok.ekleme_bilgileri.Miktar = EkleStok.ekleme_bilgileri.Miktar * AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayi4")._GetDouble;
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici5")._GetString != "" && barkodstring.StartsWith(AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayiBaslangici5")._GetString))
                    {
                        EkleStok.ekleme_bilgileri.Miktar = EkleStok.ekleme_bilgileri.Miktar * AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaKatsayi5")._GetDouble;
                    }

                    #endregion


                    // Lot code and number come from the code lookup. Unlike the stock-card branch,
                    // a lot number of 0 is left as 0.
                    EkleStok.ekleme_bilgileri.parti_kodu = barkodbilgisi.bar_partikodu;
                    EkleStok.ekleme_bilgileri.lot_no = barkodbilgisi.bar_lotno;
                    EkleStok.ekleme_bilgileri.etiket_basimi_barkod = barkodstring;

                    // The lot-depot and fulfilment lookups run after the barcode quantity and
                    // multipliers. When they apply, their value replaces the one read from the
                    // barcode.
                    if (EkleStok.sto_detay_takip == 1 || EkleStok.sto_detay_takip == 2)
                    {
                        if (AppBase.KullaniciParametreleri._GetParametre("StokPartiLotMiktariOtomatikGetir")._GetBoolean)
                        {
                            await Akis.PartiLotMiktariniOtomatikGetirAsync(EkleStok);
                        }
                    }

                    if (_evrak.sipariskarsilamami && AppBase.KullaniciParametreleri._GetParametre("SiparisKarsilamaKalanMiktarOtomatikGetir")._GetBoolean)
                    {
                        EkleStok.ekleme_bilgileri.Miktar = _evrak.KarsilanmasiGerekenMiktarBul(EkleStok);
                    }

                    #region DEGERLENDIRME

                    var BarkodOkumadaMiktarSor = AppBase.KullaniciParametreleri._GetParametre("BarkodOkumadaMiktarSor")._GetBoolean;

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAnaGrupKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAnaGrupKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_anagrup_kod)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAltGrupKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAltGrupKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_altgrup_kod)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorUreticiKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorUreticiKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_uretici_kodu)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorReyonKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorReyonKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_reyon_kodu)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorMarkaKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorMarkaKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_marka_kodu)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    // For colour- or size-tracked stocks the question is dropped with a toast. The
                    // label and shelf rules run after this, and the shelf rule can turn the
                    // question back on.
                    try
                    {
                        if (BarkodOkumadaMiktarSor == true)
                        {
                            if (EkleStok.sto_renkDetayli || EkleStok.sto_bedenli_takip)
                            {
                                await Etkilesim.ToastGoster("Renk/Beden takip detaylı stoklarda miktara müdahale edilemez!");
                                await BarkodYuzeyi.Odaklan();
                                BarkodOkumadaMiktarSor = false;
                            }
                        }
                    }
                    catch {}

                    if (_evrak.evraktipi == enum_GenelEvrakTipleri.FiyatEtiketiCiktisi && AppBase.KullaniciParametreleri._GetParametre("StokFiyatEtiketiYazdirmadaMiktarSorma")._GetBoolean == true)
                    {
                        BarkodOkumadaMiktarSor = false;
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("RafTakibiAktif")._GetBoolean
                        && _evrak.IsRafSecimineUygun()
                        && EkleStok.ekleme_bilgileri.Raf == "")
                    {
                        BarkodOkumadaMiktarSor = true;
                    }

                    #endregion DEGERLENDIRME

                    // The popup route is taken only when the barcode carried no quantity. A
                    // barcode with a quantity part always goes to the direct route.
                    if (BarkodOkumadaMiktarSor == true && barkodMiktar == "")
                    {
                        await BarkodYuzeyi.OkumaBasarili();

                        if (_evrak.sipariskarsilamami)
                        {
                            bool SiparistedVarMi = false;

                            if (_evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.DepolarArasiSiparis)
                            {
                                foreach (DEPOLAR_ARASI_SIPARISLER a in _evrak.GetDepolarArasiSiparisHareketleri())
                                {
                                    if (a.ssip_stok_kod == EkleStok.sto_kod)
                                    {
                                        SiparistedVarMi = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                bool KaynakCari =
                                    _evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.CariFiyat ||
                                    _evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.CariPuanKazanci;

                                if (KaynakCari)
                                {
                                    SiparistedVarMi = true;
                                }
                                else
                                {
                                    foreach (SIPARISLER s in _evrak.GetSiparisler())
                                    {
                                        if (s.sip_stok_kod == EkleStok.sto_kod)
                                        {
                                            SiparistedVarMi = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            if (SiparistedVarMi)
                            {
                                new StokSepeteEklemeSettings().BaslikOzel = MikroLocalizationResource.evrakgirisi_stok_ekleme;
                                EkleStok.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                                EkleStok.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;

                                if (!_evrak.RafTransferiMi)
                                {
                                    // Here the product popup opens without the barcode's lot data,
                                    // with the item's project and responsibility centre filled in
                                    // beforehand.
                                    Stok popupsonuc = await SepetPopuplari.UrunEkleAsync(_evrak, EkleStok, true);
                                    if (popupsonuc != null)
                                    {
                                        StokSepeteEkle(popupsonuc);
                                    }
                                }
                                else
                                {
                                    RafTransferiSecimi raftransfer = await SepetPopuplari.RafTransferiAsync(_evrak, EkleStok);

                                    if (raftransfer != null)
                                    {
                                        Akis.RafTransferiniSepeteEkle(raftransfer);
                                    }
                                }
                            }
                            else
                            {
                                Etkilesim.Bilgi(
                                    MikroLocalizationResource.genel_hata,
                                    MikroLocalizationResource.evrakgirisi_urun_sipariste_yok,
                                    MikroLocalizationResource.genel_tamam);

                                await BarkodYuzeyi.OkumaBasarisiz();

                                return;
                            }
                        }
                        else
                        {
                            new StokSepeteEklemeSettings().BaslikOzel = MikroLocalizationResource.evrakgirisi_stok_ekleme;
                            EkleStok.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                            EkleStok.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;

                            if (!_evrak.RafTransferiMi)
                            {
                                Stok popupsonuc = await SepetPopuplari.UrunEkleAsync(_evrak, EkleStok, true);

                                if (popupsonuc != null)
                                {
                                    StokSepeteEkle(popupsonuc);
                                }
                            }
                            else
                            {
                                RafTransferiSecimi raftransfer = await SepetPopuplari.RafTransferiAsync(_evrak, EkleStok);

                                if (raftransfer != null)
                                {
                                    Akis.RafTransferiniSepeteEkle(raftransfer);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same currency conversion and direct addition as in the stock-card
                        // branch.
                        if (!CokluDovizKurali.AcikMi(_evrak, AppBase.KullaniciParametreleri) && EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != _evrak.DovizCinsi)
                        {
                            var eskikur = new Kur();

                            if (EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != 0)
                            {
                                eskikur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                            }

                            EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut = (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut * eskikur.dov_fiyat) / _evrak.Kur.dov_fiyat;
                            EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi = _evrak.DovizCinsi;
                        }
                        if (CokluDovizKurali.AcikMi(_evrak, AppBase.KullaniciParametreleri))
                        {
                            EkleStok.ekleme_bilgileri.BirimFiyat.Kur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                        }

                        EkleStok.ekleme_bilgileri.SatirBirlestir = AppBase.KullaniciParametreleri._GetParametre("StokSatirBirlestir")._GetBoolean;

                        List<Stok> satirlar = new List<Stok>();
                        satirlar.Add(EkleStok);

                        foreach (var item in satirlar)
                        {
                            item.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                            item.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;
                        }

                        await _evrak.SepeteUrunEkleAsync(satirlar, barkodstring);
                    }
                }
            }

        }

        if (!BarkodBulundu)
        {
            // Serial branch: the whole string is looked up as a serial number. A non-empty
            // chz_serino selects the stock card named by the serial record.
            STOK_SERINO_TANIMLARI serino = IxmeTroDataServices.TanimListeleri.StokSerino(barkodstring);

            if (serino.chz_serino != "")
            {
                BarkodBulundu = true;

                Stok EkleStok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(serino.chz_stok_kodu, _evrak.GetToptanPerakende());

                if (EkleStok.sto_kod == "")
                {
                    Etkilesim.Bilgi(MikroLocalizationResource.genel_uyari,
                       MikroLocalizationResource.genel_stok_karti_bulunamadi + " : " + serino.chz_stok_kodu,
                       MikroLocalizationResource.genel_tamam);

                    await BarkodYuzeyi.OkumaBasarisiz();

                    await BarkodYuzeyi.Odaklan();

                    return;
                }

                FormulMiktarCozucu.VarsayilanlariUygula(EkleStok, AppBase.KullaniciParametreleri);

                List<enum_Fiyat_Kaynagi> fiyatKaynaklari = FiyatUtility.FiyatKaynaklariniCoz(_evrak.GetSatisAlis, AppBase.KullaniciParametreleri);

                await EvrakSatirFiyati.UygulaAsync(_evrak, EkleStok, fiyatKaynaklari, Etkilesim);

                if (_evrak.GetSatisAlis == enum_SatisAlis.Alis)
                {
                    if (FiyatUtility.AlisKaynagindanMiGeldi(EkleStok.ekleme_bilgileri.BirimFiyat.FiyatKaynagi))
                    {
                        var Ekle = AppBase.KullaniciParametreleri._GetParametre("StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle")._GetDouble;

                        if (Ekle != 0)
                        {
                            EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut += (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut / 100) * Ekle;
                        }
                    }
                }

                // A serial line is always one piece, taken without unit conversion, with the
                // serial record attached and the raw string kept for labels.
                var Miktar = 1.0;

                EkleStok.ekleme_bilgileri.Miktar = Miktar;
                EkleStok.ekleme_bilgileri.serino_tanimlari.Add(serino);
                EkleStok.ekleme_bilgileri.etiket_basimi_barkod = barkodstring;
                #region DEGERLENDIRME

                var BarkodOkumadaMiktarSor = AppBase.KullaniciParametreleri._GetParametre("BarkodOkumadaMiktarSor")._GetBoolean;

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAnaGrupKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAnaGrupKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_anagrup_kod)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAltGrupKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAltGrupKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_altgrup_kod)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorUreticiKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorUreticiKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_uretici_kodu)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorReyonKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorReyonKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_reyon_kodu)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorMarkaKodlari")._GetString != "")
                {
                    foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorMarkaKodlari")._GetString.Split(','))
                    {
                        if (Kod == EkleStok.sto_marka_kodu)
                        {
                            BarkodOkumadaMiktarSor = true;
                            break;
                        }
                    }
                }

                if (_evrak.evraktipi == enum_GenelEvrakTipleri.FiyatEtiketiCiktisi && AppBase.KullaniciParametreleri._GetParametre("StokFiyatEtiketiYazdirmadaMiktarSorma")._GetBoolean == true)
                {
                    BarkodOkumadaMiktarSor = false;
                }

                if (AppBase.KullaniciParametreleri._GetParametre("RafTakibiAktif")._GetBoolean
                    && _evrak.IsRafSecimineUygun()
                    && EkleStok.ekleme_bilgileri.Raf == "")
                {
                    BarkodOkumadaMiktarSor = true;
                }

                #endregion DEGERLENDIRME

                if (BarkodOkumadaMiktarSor == true)
                {
                    await BarkodYuzeyi.OkumaBasarili();

                    int MaksimumStokSayisi = AppBase.KullaniciParametreleri._GetParametre("EvrakGirisiMaksimumSatirSayisi")._GetInt;

                    if (MaksimumStokSayisi > 0)
                    {
                        if (_evrak.GetKalemSayisi() >= MaksimumStokSayisi && _evrak.IsUrunListedeVar(EkleStok.sto_kod) == false)
                        {
                            Etkilesim.Bilgi(
                                MikroLocalizationResource.genel_hata,
                                MikroLocalizationResource.evrakgirisi_maksimum_satir_sayisi_uyari,
                                MikroLocalizationResource.genel_tamam);

                            await BarkodYuzeyi.OkumaBasarisiz();

                            return;
                        }
                    }

                    if (_evrak.sipariskarsilamami)
                    {
                        bool SiparistedVarMi = false;

                        if (_evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.DepolarArasiSiparis)
                        {
                            foreach (DEPOLAR_ARASI_SIPARISLER a in _evrak.GetDepolarArasiSiparisHareketleri())
                            {
                                if (a.ssip_stok_kod == EkleStok.sto_kod)
                                {
                                    SiparistedVarMi = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bool KaynakCari =
                                _evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.CariFiyat ||
                                _evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.CariPuanKazanci;

                            if (KaynakCari)
                            {
                                SiparistedVarMi = true;
                            }
                            else
                            {
                                foreach (SIPARISLER s in _evrak.GetSiparisler())
                                {
                                    if (s.sip_stok_kod == EkleStok.sto_kod)
                                    {
                                        SiparistedVarMi = true;
                                        break;
                                    }
                                }
                            }
                        }

                        if (SiparistedVarMi)
                        {
                            // Lot fields come from barkodbilgisi, the last barcode lookup of this
                            // call, not from the serial record.
                            EkleStok.ekleme_bilgileri.parti_kodu = barkodbilgisi.bar_partikodu;
                            EkleStok.ekleme_bilgileri.lot_no = barkodbilgisi.bar_lotno;
                            new StokSepeteEklemeSettings().BaslikOzel = MikroLocalizationResource.evrakgirisi_stok_ekleme;
                            EkleStok.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                            EkleStok.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;

                            if (!_evrak.RafTransferiMi)
                            {
                                Stok popupsonuc = await SepetPopuplari.UrunEkleAsync(_evrak, EkleStok, true);

                                if (popupsonuc != null)
                                {
                                    StokSepeteEkle(popupsonuc);
                                }
                            }
                            else
                            {
                                RafTransferiSecimi raftransfer = await SepetPopuplari.RafTransferiAsync(_evrak, EkleStok);

                                if (raftransfer != null)
                                {
                                    Akis.RafTransferiniSepeteEkle(raftransfer);
                                }
                            }
                        }
                        else
                        {
                            Etkilesim.Bilgi(
                                MikroLocalizationResource.genel_hata,
                                MikroLocalizationResource.evrakgirisi_urun_sipariste_yok,
                                MikroLocalizationResource.genel_tamam);

                            await BarkodYuzeyi.OkumaBasarisiz();

                            return;
                        }
                    }
                    else
                    {
                        EkleStok.ekleme_bilgileri.parti_kodu = barkodbilgisi.bar_partikodu;
                        EkleStok.ekleme_bilgileri.lot_no = barkodbilgisi.bar_lotno;
                        new StokSepeteEklemeSettings().BaslikOzel = MikroLocalizationResource.evrakgirisi_stok_ekleme;
                        EkleStok.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                        EkleStok.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;

                        if (!_evrak.RafTransferiMi)
                        {
                            Stok popupsonuc = await SepetPopuplari.UrunEkleAsync(_evrak, EkleStok, true);

                            if (popupsonuc != null)
                            {
                                StokSepeteEkle(popupsonuc);
                            }
                        }
                        else
                        {
                            RafTransferiSecimi raftransfer = await SepetPopuplari.RafTransferiAsync(_evrak, EkleStok);

                            if (raftransfer != null)
                            {
                                Akis.RafTransferiniSepeteEkle(raftransfer);
                            }
                        }
                    }
                }
                else
                {
                    // Direct route with the same currency rules. Lot fields are not set on this
                    // path.
                    if (!CokluDovizKurali.AcikMi(_evrak, AppBase.KullaniciParametreleri) && EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != _evrak.DovizCinsi)
                    {
                        var eskikur = new Kur();

                        if (EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != 0)
                        {
                            eskikur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                        }

                        EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut = (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut * eskikur.dov_fiyat) / _evrak.Kur.dov_fiyat;
                        EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi = _evrak.DovizCinsi;
                    }
                    if (CokluDovizKurali.AcikMi(_evrak, AppBase.KullaniciParametreleri))
                    {
                        EkleStok.ekleme_bilgileri.BirimFiyat.Kur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                    }

                    EkleStok.ekleme_bilgileri.SatirBirlestir = AppBase.KullaniciParametreleri._GetParametre("StokSatirBirlestir")._GetBoolean;

                    List<Stok> satirlar = new List<Stok>();
                    satirlar.Add(EkleStok);

                    foreach (var item in satirlar)
                    {
                        item.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                        item.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;
                    }

                    await _evrak.SepeteUrunEkleAsync(satirlar, barkodstring);
                }
            }
        }

        // Başka hiçbir dal tutmadıysa okunan değer parti kodu olarak çözülmeye çalışılır.
        if (!BarkodBulundu && onCozulmus == null && PartiEtiketiDurum.Acik(AppBase.KullaniciParametreleri))
        {
            // A cancel from the stock choice refocuses and ends the read without the not-found
            // message. A decoded barcode is stored and OkuAsync runs again on the same string.
            // That second pass has a pre-decoded barcode, so it skips advanced reading and this
            // step, and cannot loop.
            var (cozulmus, iptal) = await PartiKodundanBarkodCozAsync(barkodstring);

            if (iptal)
            {
                await BarkodYuzeyi.Odaklan();

                return;
            }

            if (cozulmus != null)
            {
                _onCozulmusBarkod = cozulmus;

                await OkuAsync(barkodstring);

                return;
            }
        }

        // Nothing matched. BarkodOkumaBulunamadiUyarisiGoster picks an information box over a
        // toast, then the scan field is refocused and a failure signal is given.
        if (!BarkodBulundu)
        {
            if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaBulunamadiUyarisiGoster")._GetBoolean)
            {
                await Etkilesim.Bilgi(
                    MikroLocalizationResource.genel_uyari,
                    "Barkod bulunamadı! : " + barkodstring,
                    MikroLocalizationResource.genel_tamam);
            }
            else
            {
                await Etkilesim.ToastGoster(MikroLocalizationResource.genel_barkod_bulunamadi + " : " + barkodstring);
            }

            await BarkodYuzeyi.Odaklan();

            await BarkodYuzeyi.OkumaBasarisiz();
        }

        sw.Stop();
    }

    /// <summary>
    /// Okunan değeri parti kodu olarak arar. Tek aday bulunursa ondan sentetik bir barkod
    /// döner; birden fazla aday varsa kullanıcıya stok seçtirilir. Seçim iptal edilirse
    /// iptal bayrağı true döner; aday yoksa barkod null döner.
    /// </summary>
    /// <param name="kod">Okunan parti kodu.</param>
    private async Task<(Barkod barkod, bool iptal)> PartiKodundanBarkodCozAsync(string kod)
    {
        List<PartiKodundanStok> adaylar;
        try
        {
            // Lookup and filtering errors are swallowed and treated as no candidates, so the read
            // ends as not found rather than failing.
            var kayitlar = await IxmeTroDataServices.PartiLot.PartiKoduStoklariAsync(kod);
            adaylar = PartiEtiketiKurali.OkumaAdaylari(kayitlar);
        }
        catch (Exception)
        {
            return (null, false);
        }

        // No candidate yields no barcode. Exactly one yields a synthetic barcode at once, without
        // asking.
        if (adaylar.Count == 0) return (null, false);
        if (adaylar.Count == 1) return (PartiEtiketiKurali.SentetikBarkod(kod, adaylar[0]), false);

        // Adaylardan birinin lot numarası 1 değilse seçeneklerde lot da gösterilir.
        var lotYaz = adaylar.Any(a => a.LotNo != 1);
        // Option codes are list indices written as text, so the choice maps back to adaylar by
        // position. Example: three candidates get codes "0", "1" and "2".
        var secenekler = new List<GenelListe>();

        for (var i = 0; i < adaylar.Count; i++)
        {
            var stok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(adaylar[i].StokKodu, _evrak.GetToptanPerakende());
            // Labels read "code - name", with " (lot n)" added only when some candidate has a lot
            // other than 1. A card without a name shows just the code.
            var etiket = adaylar[i].StokKodu
                + (string.IsNullOrEmpty(stok.sto_isim) ? "" : " - " + stok.sto_isim)
                + (lotYaz ? " (lot " + adaylar[i].LotNo.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")" : "");
            secenekler.Add(new GenelListe(i.ToString(System.Globalization.CultureInfo.InvariantCulture), etiket));
        }

        var secim = await SepetPopuplari.PartiStokSecimiAsync(
            string.Format(MikroLocalizationResource.evrakgirisi_parti_stok_secimi, kod),
            secenekler);

        // A closed popup, a non-numeric code or an index outside the list counts as a cancel.
        if (secim == null || !int.TryParse(secim.Kodu, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var indeks) || indeks < 0 || indeks >= adaylar.Count)
            return (null, true);

        return (PartiEtiketiKurali.SentetikBarkod(kod, adaylar[indeks]), false);
    }

    /// <summary>
    /// Tries each layout in AppBase._BarkodOkumaParametreleri in order and stops at the first whose
    /// stock code finds a card. It returns true once a card is found, even when the line is then
    /// refused for the line limit or fulfilment, so OkuAsync ends without its not-found message.
    /// </summary>
    public async Task<bool> GelismisBarkodOkumaAsync(string barkodstring)
    {
        bool BarkodBulundu = false;

        foreach (BarkodOkumaParametreleri barkodparametre in AppBase._BarkodOkumaParametreleri)
        {
            bool UygunDegil = false;

            // With UzunlukKontrolu on, only strings of exactly the given length are tried against
            // this layout.
            if (barkodparametre.UzunlukKontrolu == true)
            {
                if (barkodparametre.Uzunluk != barkodstring.Length)
                {
                    UygunDegil = true;
                }
            }

            if (UygunDegil == false)
            {
                string stok_kodu = "";

                // The stock code may come from a fixed position, then from start/end markers, then
                // from an embedded barcode, and each later source overrides the earlier. A marker
                // source overrides even when it extracts nothing, while a barcode source overrides
                // only when its lookup finds a stock. A failed cut keeps the previous value.
                if (barkodparametre.StokKoduBaslangic != 0)
                {
                    try
                    {
                        stok_kodu = barkodstring.Substring(barkodparametre.StokKoduBaslangic - 1, barkodparametre.StokKoduUzunluk);
                    }
                    catch
                    {

                    }
                }

                if (barkodparametre.StokKoduBaslangicString != "")
                {
                    try
                    {
                        stok_kodu = BarkodParcala(barkodstring, barkodparametre.StokKoduBaslangicString, barkodparametre.StokKoduBitisString);
                    }
                    catch
                    {

                    }
                }

                // Unit pointer 1 is used unless an embedded barcode supplies its own.
                var birim_pntr = 1;

                if (barkodparametre.StokBarkodBaslangic != 0)
                {
                    string stok_barkod = "";

                    try
                    {
                        stok_barkod = barkodstring.Substring(barkodparametre.StokBarkodBaslangic - 1, barkodparametre.StokBarkodUzunluk);

                        var barkod_bilgisi = await IxmeTroDataServices.Barkod.BilgiGetirVeyaBosAsync(stok_barkod);

                        if (barkod_bilgisi.bar_stokkodu != "")
                        {
                            stok_kodu = barkod_bilgisi.bar_stokkodu;
                            birim_pntr = barkod_bilgisi.bar_birimpntr;
                        }
                    }
                    catch
                    {

                    }
                }

                if (barkodparametre.StokBarkodBaslangicString != "")
                {
                    string stok_barkod = "";

                    try
                    {
                        stok_barkod = BarkodParcala(barkodstring, barkodparametre.StokBarkodBaslangicString, barkodparametre.StokBarkodBitisString);

                        var barkod_bilgisi = await IxmeTroDataServices.Barkod.BilgiGetirVeyaBosAsync(stok_barkod);

                        if (barkod_bilgisi.bar_stokkodu != "")
                        {
                            stok_kodu = barkod_bilgisi.bar_stokkodu;
                            birim_pntr = barkod_bilgisi.bar_birimpntr;
                        }
                    }
                    catch
                    {

                    }
                }

                // An empty or unknown code gives a card with an empty sto_kod, and the loop moves
                // on to the next layout.
                Stok EkleStok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(stok_kodu, _evrak.GetToptanPerakende());

                if (EkleStok.sto_kod != "")
                {
                    BarkodBulundu = true;

                    // Price-update documents do not record the scanned text as the label barcode.
                    if (_evrak.evraktipi != enum_GenelEvrakTipleri.FiyatGuncellemesi)
                    {
                        EkleStok.ekleme_bilgileri.etiket_basimi_barkod = barkodstring;
                    }

                    // With a price position set and price suggestions allowed, the price is read
                    // from the barcode. The whole part is cut from its position (staying "1" if
                    // the cut fails), or is "0" when only a fraction position is set. An
                    // unparsable whole part counts as 0, and the fraction is divided by 10 to the
                    // power of its length. Example: "0012" and "50" give 12 + 50 / 100 = 12.5. The
                    // price definition is replaced and takes the document currency.
                    if (barkodparametre.BirimFiyatBaslangic != 0 || barkodparametre.BirimFiyatOndalikBaslangic != 0)
                    {
                        if (!AlinanTeklifGirisiEkranAkisi.FiyatOnerisiYok(_evrak))
                        {
                            string FiyatTam = "1";

                            if (barkodparametre.BirimFiyatBaslangic != 0)
                            {
                                try
                                {
                                    FiyatTam = barkodstring.Substring(barkodparametre.BirimFiyatBaslangic - 1, barkodparametre.BirimFiyatUzunluk);
                                }
                                catch
                                {

                                }
                            }
                            else
                            {
                                FiyatTam = "0";
                            }

                            string FiyatOndalik = "";

                            if (barkodparametre.BirimFiyatOndalikBaslangic != 0)
                            {
                                try
                                {
                                    FiyatOndalik = barkodstring.Substring(barkodparametre.BirimFiyatOndalikBaslangic - 1, barkodparametre.BirimFiyatOndalikUzunluk);
                                }
                                catch
                                {

                                }
                            }

                            EkleStok.ekleme_bilgileri.BirimFiyat = new FiyatTanimlamasi();

                            double OkunanFiyat = 1.0;

                            if (double.TryParse(FiyatTam, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out OkunanFiyat) == false)
                            {
                                OkunanFiyat = 0.0;
                            }

                            if (FiyatOndalik != "")
                            {
                                if (double.TryParse(FiyatOndalik, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double decimalResult))
                                {
                                    OkunanFiyat += decimalResult / Math.Pow(10, FiyatOndalik.Length);
                                }
                            }

                            EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut = OkunanFiyat;

                            EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi = _evrak.DovizCinsi;
                        }
                        else
                        {
                            List<enum_Fiyat_Kaynagi> fiyatKaynaklari = FiyatUtility.FiyatKaynaklariniCoz(_evrak.GetSatisAlis, AppBase.KullaniciParametreleri);

                            await EvrakSatirFiyati.UygulaAsync(_evrak, EkleStok, fiyatKaynaklari, Etkilesim);

                            if (_evrak.GetSatisAlis == enum_SatisAlis.Alis)
                            {
                                if (FiyatUtility.AlisKaynagindanMiGeldi(EkleStok.ekleme_bilgileri.BirimFiyat.FiyatKaynagi))
                                {
                                    var Ekle = AppBase.KullaniciParametreleri._GetParametre("StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle")._GetDouble;

                                    if (Ekle != 0)
                                    {
                                        EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut += (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut / 100) * Ekle;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        List<enum_Fiyat_Kaynagi> fiyatKaynaklari = FiyatUtility.FiyatKaynaklariniCoz(_evrak.GetSatisAlis, AppBase.KullaniciParametreleri);

                        await EvrakSatirFiyati.UygulaAsync(_evrak, EkleStok, fiyatKaynaklari, Etkilesim);

                        if (_evrak.GetSatisAlis == enum_SatisAlis.Alis)
                        {
                            if (FiyatUtility.AlisKaynagindanMiGeldi(EkleStok.ekleme_bilgileri.BirimFiyat.FiyatKaynagi))
                            {
                                var Ekle = AppBase.KullaniciParametreleri._GetParametre("StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle")._GetDouble;

                                if (Ekle != 0)
                                {
                                    EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut += (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut / 100) * Ekle;
                                }
                            }
                        }
                    }

                    // Quantity starts as one unit of the barcode's unit, converted to the main
                    // unit.
                    var Miktar = 1.0;

                    EkleStok.ekleme_bilgileri.sth_birim_pntr = birim_pntr;
                    var katsayi = BirimKatsayiCevirici.GuvenliKatsayi(BirimKatsayiCevirici.Katsayi(EkleStok, EkleStok.ekleme_bilgileri.sth_birim_pntr));
                    Miktar = BirimKatsayiCevirici.AnaBirime(Miktar, katsayi);

                    EkleStok.ekleme_bilgileri.Miktar = Miktar;

                    // Lot code, lot description and lot number each take a fixed position first
                    // and markers second, with the marker result winning. A cut or integer parse
                    // that throws keeps the earlier value.
                    if (barkodparametre.PartiKoduBaslangic != 0)
                    {
                        try
                        {
                            EkleStok.ekleme_bilgileri.parti_kodu = barkodstring.Substring(barkodparametre.PartiKoduBaslangic - 1, barkodparametre.PartiKoduUzunluk);
                        }
                        catch
                        {

                        }
                    }


                    if (barkodparametre.PartiKoduBaslangicString != "")
                    {
                        try
                        {
                            EkleStok.ekleme_bilgileri.parti_kodu = BarkodParcala(barkodstring, barkodparametre.PartiKoduBaslangicString, barkodparametre.PartiKoduBitisString);
                        }
                        catch
                        {

                        }
                    }

                    if (barkodparametre.PartiAciklamaBaslangic != 0)
                    {
                        try
                        {
                            EkleStok.ekleme_bilgileri.PartiAciklama = barkodstring.Substring(barkodparametre.PartiAciklamaBaslangic - 1, barkodparametre.PartiAciklamaUzunluk);
                        }
                        catch
                        {

                        }
                    }


                    if (barkodparametre.PartiAciklamaBaslangicString != "")
                    {
                        try
                        {
                            EkleStok.ekleme_bilgileri.PartiAciklama = BarkodParcala(barkodstring, barkodparametre.PartiAciklamaBaslangicString, barkodparametre.PartiAciklamaBitisString);
                        }
                        catch
                        {

                        }
                    }

                    if (barkodparametre.LotNoBaslangic != 0)
                    {
                        try
                        {
                            EkleStok.ekleme_bilgileri.lot_no = int.Parse(barkodstring.Substring(barkodparametre.LotNoBaslangic - 1, barkodparametre.LotNoUzunluk));
                        }
                        catch
                        {

                        }
                    }


                    if (barkodparametre.LotNoBaslangicString != "")
                    {
                        try
                        {
                            EkleStok.ekleme_bilgileri.lot_no = int.Parse(BarkodParcala(barkodstring, barkodparametre.LotNoBaslangicString, barkodparametre.LotNoBitisString));
                        }
                        catch
                        {

                        }
                    }

                    #region SON KULLANIM TARIHI

                    // Expiry date parts default to today's year, month and day, and a part whose
                    // parse throws keeps that default. A year below 100 has 2000 added, and a
                    // month or day of 0 or less becomes 1. A combination the DateTime constructor
                    // rejects, such as day 31 in a 30-day month, leaves SonKullanimTarihi as it
                    // was.
                    int iSKTYil = DateTime.Now.Year;
                    int iSKTAy = DateTime.Now.Month;
                    int iSKTGun = DateTime.Now.Day;

                    if (barkodparametre.SKTYilBaslangic != 0)
                    {
                        try
                        {
                            iSKTYil = int.Parse(barkodstring.Substring(barkodparametre.SKTYilBaslangic - 1, barkodparametre.SKTYilUzunluk));
                        }
                        catch
                        {

                        }
                    }

                    if (barkodparametre.SKTAyBaslangic != 0)
                    {
                        try
                        {
                            iSKTAy = int.Parse(barkodstring.Substring(barkodparametre.SKTAyBaslangic - 1, barkodparametre.SKTAyUzunluk));
                        }
                        catch
                        {

                        }
                    }

                    if (barkodparametre.SKTGunBaslangic != 0)
                    {
                        try
                        {
                            iSKTGun = int.Parse(barkodstring.Substring(barkodparametre.SKTGunBaslangic - 1, barkodparametre.SKTGunUzunluk));
                        }
                        catch
                        {

                        }
                    }

                    try
                    {
                        if (iSKTYil < 100) iSKTYil = iSKTYil + 2000;
                        if (iSKTAy <= 0) iSKTAy = 1;
                        if (iSKTGun <= 0) iSKTGun = 1;

                        EkleStok.ekleme_bilgileri.SonKullanimTarihi = new DateTime(iSKTYil, iSKTAy, iSKTGun);
                    }
                    catch
                    {

                    }

                    #endregion SON KULLANIM TARIHI

                    #region URETIM TARIHI

                    // The production date follows the same rules as the expiry date, with its own
                    // positions.
                    int iURTYil = DateTime.Now.Year;
                    int iURTAy = DateTime.Now.Month;
                    int iURTGun = DateTime.Now.Day;

                    if (barkodparametre.UretimYilBaslangic != 0)
                    {
                        try
                        {
                            iURTYil = int.Parse(barkodstring.Substring(barkodparametre.UretimYilBaslangic - 1, barkodparametre.UretimYilUzunluk));
                        }
                        catch
                        {

                        }
                    }

                    if (barkodparametre.UretimAyBaslangic != 0)
                    {
                        try
                        {
                            iURTAy = int.Parse(barkodstring.Substring(barkodparametre.UretimAyBaslangic - 1, barkodparametre.UretimAyUzunluk));
                        }
                        catch
                        {

                        }
                    }

                    if (barkodparametre.UretimGunBaslangic != 0)
                    {
                        try
                        {
                            iURTGun = int.Parse(barkodstring.Substring(barkodparametre.UretimGunBaslangic - 1, barkodparametre.UretimGunUzunluk));
                        }
                        catch
                        {

                        }
                    }

                    try
                    {
                        if (iURTYil < 100) iURTYil = iURTYil + 2000;
                        if (iURTAy <= 0) iURTAy = 1;
                        if (iURTGun <= 0) iURTGun = 1;

                        EkleStok.ekleme_bilgileri.UretimTarihi = new DateTime(iURTYil, iURTAy, iURTGun);
                    }
                    catch
                    {

                    }

                    #endregion URETIM TARIHI

                    // The lot-depot and fulfilment lookups run before the barcode quantity, so
                    // here a quantity read from the barcode wins over them, the reverse of the
                    // code-plus-quantity branch.
                    if (EkleStok.sto_detay_takip == 1 || EkleStok.sto_detay_takip == 2)
                    {
                        if (AppBase.KullaniciParametreleri._GetParametre("StokPartiLotMiktariOtomatikGetir")._GetBoolean)
                        {
                            await Akis.PartiLotMiktariniOtomatikGetirAsync(EkleStok);
                        }
                    }

                    if (_evrak.sipariskarsilamami && AppBase.KullaniciParametreleri._GetParametre("SiparisKarsilamaKalanMiktarOtomatikGetir")._GetBoolean)
                    {
                        EkleStok.ekleme_bilgileri.Miktar = _evrak.KarsilanmasiGerekenMiktarBul(EkleStok);
                    }

                    // Quantity from fixed positions: the whole part defaults to "1", and a
                    // fraction part is appended after a point. Example: "0003" and "25" give
                    // "0003.25", that is 3.25.
                    if (barkodparametre.MiktarBaslangic != 0 || barkodparametre.MiktarOndalikBaslangic != 0)
                    {
                        string strMiktar = "1";

                        if (barkodparametre.MiktarBaslangic != 0)
                        {
                            try
                            {
                                strMiktar = barkodstring.Substring(barkodparametre.MiktarBaslangic - 1, barkodparametre.MiktarUzunluk);
                            }
                            catch
                            {

                            }
                        }

                        if (barkodparametre.MiktarOndalikBaslangic != 0)
                        {
                            try
                            {
                                // The whole and fractional parts are joined with a point. The
                                // parse below uses the invariant culture, and when it fails TryParse
                                // leaves OkunanMiktar at 0.
                                strMiktar = strMiktar + "." + barkodstring.Substring(barkodparametre.MiktarOndalikBaslangic - 1, barkodparametre.MiktarOndalikUzunluk);
                            }
                            catch
                            {

                            }
                        }

                        double OkunanMiktar = 1.0;

                        double.TryParse(strMiktar, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out OkunanMiktar);

                        EkleStok.ekleme_bilgileri.Miktar = OkunanMiktar;
                    }


                    // The marker quantity defaults to 1 when empty and overrides a fixed-position
                    // quantity. Its TryParse passes no culture, so it uses the current culture's
                    // decimal separator, and a failed parse gives 0.
                    if (barkodparametre.MiktarBaslangicString != "")
                    {
                        try
                        {
                            string strMiktar = "1";

                            strMiktar = BarkodParcala(barkodstring, barkodparametre.MiktarBaslangicString, barkodparametre.MiktarBitisString);

                            if (strMiktar == "") strMiktar = "1";

                            double OkunanMiktar = 1.0;

                            double.TryParse(strMiktar, out OkunanMiktar);

                            EkleStok.ekleme_bilgileri.Miktar = OkunanMiktar;
                        }
                        catch
                        {

                        }
                    }

                    #region DEGERLENDIRME

                    // Same quantity-question rules as the other branches, without the colour/size
                    // exception.
                    var BarkodOkumadaMiktarSor = AppBase.KullaniciParametreleri._GetParametre("BarkodOkumadaMiktarSor")._GetBoolean;

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAnaGrupKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAnaGrupKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_anagrup_kod)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAltGrupKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorAltGrupKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_altgrup_kod)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorUreticiKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorUreticiKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_uretici_kodu)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorReyonKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorReyonKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_reyon_kodu)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorMarkaKodlari")._GetString != "")
                    {
                        foreach (var Kod in AppBase.KullaniciParametreleri._GetParametre("BarkodOkumaMiktarSorMarkaKodlari")._GetString.Split(','))
                        {
                            if (Kod == EkleStok.sto_marka_kodu)
                            {
                                BarkodOkumadaMiktarSor = true;
                                break;
                            }
                        }
                    }

                    if (_evrak.evraktipi == enum_GenelEvrakTipleri.FiyatEtiketiCiktisi && AppBase.KullaniciParametreleri._GetParametre("StokFiyatEtiketiYazdirmadaMiktarSorma")._GetBoolean == true)
                    {
                        BarkodOkumadaMiktarSor = false;
                    }

                    if (AppBase.KullaniciParametreleri._GetParametre("RafTakibiAktif")._GetBoolean
                        && _evrak.IsRafSecimineUygun()
                        && EkleStok.ekleme_bilgileri.Raf == "")
                    {
                        BarkodOkumadaMiktarSor = true;
                    }

                    #endregion DEGERLENDIRME

                    // This ask route keeps the quantity as read from the barcode or the lookups
                    // and goes straight to the line-limit check and the popup.
                    if (BarkodOkumadaMiktarSor == true)
                    {
                        await BarkodYuzeyi.OkumaBasarili();

                        int MaksimumStokSayisi = AppBase.KullaniciParametreleri._GetParametre("EvrakGirisiMaksimumSatirSayisi")._GetInt;

                        if (MaksimumStokSayisi > 0)
                        {
                            if (_evrak.GetKalemSayisi() >= MaksimumStokSayisi && _evrak.IsUrunListedeVar(EkleStok.sto_kod) == false)
                            {
                                Etkilesim.Bilgi(
                                    MikroLocalizationResource.genel_hata,
                                    MikroLocalizationResource.evrakgirisi_maksimum_satir_sayisi_uyari,
                                    MikroLocalizationResource.genel_tamam);

                                await BarkodYuzeyi.OkumaBasarisiz();

                                // Refusals return true: the card was found, so the caller must not
                                // report the barcode as unknown.
                                return BarkodBulundu;
                            }
                        }

                        if (_evrak.sipariskarsilamami)
                        {
                            bool SiparistedVarMi = false;

                            if (_evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.DepolarArasiSiparis)
                            {
                                foreach (DEPOLAR_ARASI_SIPARISLER a in _evrak.GetDepolarArasiSiparisHareketleri())
                                {
                                    if (a.ssip_stok_kod == EkleStok.sto_kod)
                                    {
                                        SiparistedVarMi = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                bool KaynakCari =
                                    _evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.CariFiyat ||
                                    _evrak.KarsilamaKaynagiTipi == enum_KarsilamaKaynagi.CariPuanKazanci;

                                if (KaynakCari)
                                {
                                    SiparistedVarMi = true;
                                }
                                else
                                {
                                    foreach (SIPARISLER s in _evrak.GetSiparisler())
                                    {
                                        if (s.sip_stok_kod == EkleStok.sto_kod)
                                        {
                                            SiparistedVarMi = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            if (SiparistedVarMi)
                            {
                                new StokSepeteEklemeSettings().BaslikOzel = MikroLocalizationResource.evrakgirisi_stok_ekleme;
                                EkleStok.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                                EkleStok.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;

                                if (!_evrak.RafTransferiMi)
                                {
                                    Stok popupsonuc = await SepetPopuplari.UrunEkleAsync(_evrak, EkleStok, true);

                                    if (popupsonuc != null)
                                    {
                                        StokSepeteEkle(popupsonuc);
                                    }
                                }
                                else
                                {
                                    RafTransferiSecimi raftransfer = await SepetPopuplari.RafTransferiAsync(_evrak, EkleStok);

                                    if (raftransfer != null)
                                    {
                                        Akis.RafTransferiniSepeteEkle(raftransfer);
                                    }
                                }
                            }
                            else
                            {
                                Etkilesim.Bilgi(
                                    MikroLocalizationResource.genel_hata,
                                    MikroLocalizationResource.evrakgirisi_urun_sipariste_yok,
                                    MikroLocalizationResource.genel_tamam);

                                await BarkodYuzeyi.OkumaBasarisiz();

                                return BarkodBulundu;
                            }
                        }
                        else
                        {
                            new StokSepeteEklemeSettings().BaslikOzel = MikroLocalizationResource.evrakgirisi_stok_ekleme;
                            EkleStok.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                            EkleStok.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;

                            if (!_evrak.RafTransferiMi)
                            {
                                Stok popupsonuc = await SepetPopuplari.UrunEkleAsync(_evrak, EkleStok, true);

                                if (popupsonuc != null)
                                {
                                    StokSepeteEkle(popupsonuc);
                                }
                            }
                            else
                            {
                                RafTransferiSecimi raftransfer = await SepetPopuplari.RafTransferiAsync(_evrak, EkleStok);

                                if (raftransfer != null)
                                {
                                    Akis.RafTransferiniSepeteEkle(raftransfer);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same currency conversion and direct addition as in OkuAsync's stock-card
                        // branch.
                        if (!CokluDovizKurali.AcikMi(_evrak, AppBase.KullaniciParametreleri) && EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != _evrak.DovizCinsi)
                        {
                            var eskikur = new Kur();

                            if (EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != 0)
                            {
                                eskikur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                            }

                            EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut = (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut * eskikur.dov_fiyat) / _evrak.Kur.dov_fiyat;
                            EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi = _evrak.DovizCinsi;
                        }
                        if (CokluDovizKurali.AcikMi(_evrak, AppBase.KullaniciParametreleri))
                        {
                            EkleStok.ekleme_bilgileri.BirimFiyat.Kur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                        }

                        EkleStok.ekleme_bilgileri.SatirBirlestir = AppBase.KullaniciParametreleri._GetParametre("StokSatirBirlestir")._GetBoolean;

                        List<Stok> satirlar = new List<Stok>();
                        satirlar.Add(EkleStok);

                        foreach (var item in satirlar)
                        {
                            item.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
                            item.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;
                        }

                        await _evrak.SepeteUrunEkleAsync(satirlar, barkodstring);
                    }
                }
            }

            // The first layout that found a card ends the loop, and later layouts are not tried.
            if (BarkodBulundu)
            {
                break;
            }
        }

        return BarkodBulundu;
    }

    /// <summary>
    /// Loads the package definition rows. Rows with pak_ve_veya 0 are always added. Rows with 1 are
    /// alternatives, and only the one whose row number equals SeciliAlternatif is added.
    /// </summary>
    public async Task PaketEkleAsync(
        string pak_kod,
        int paket_miktari,
        double paket_fiyati,
        string Barkod,
        int SeciliAlternatif)
    {
        try
        {
            var paket = await IxmeTroDataServices.TanimListesi.PaketGetirAsync(pak_kod);

            if (paket == null || paket.Count == 0)
            {
                await Etkilesim.ToastGoster(MikroLocalizationResource.evrakgirisi_paket_okunamadi);

                return;
            }

            // With -1 and at least one alternative row, the user first picks an alternative and
            // this method runs again with the chosen row number. The current call then returns
            // without adding anything.
            if (SeciliAlternatif == -1)
            {
                bool AlternatifVarMi = false;

                foreach (STOK_PAKET_TANIMLARI item in paket)
                {
                    if (item.pak_ve_veya == 1)
                    {
                        AlternatifVarMi = true;
                        break;
                    }
                }

                if (AlternatifVarMi)
                {
                    var settings = new GenelListeModel();
                    settings.secili_kodlar = "";
                    settings.MultiSelect = false;
                    settings.BaslikOzel = "Paket Alternatif Seçimi";
                    settings.Liste = new List<GenelListe>();

                    // The "none" entry is keyed "-2" instead of a row number. The other entries
                    // use the alternative's row number as their code.
                    var EkleYok = new GenelListe("-2", MikroLocalizationResource.genel_yok);
                    settings.Liste.Add(EkleYok);

                    foreach (STOK_PAKET_TANIMLARI item in paket)
                    {
                        if (item.pak_ve_veya == 1)
                        {
                            var Ekle = new GenelListe();
                            Ekle.Kodu = item.pak_satirno.ToString();

                            Stok strok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(item.pak_stokkod, _evrak.GetToptanPerakende());

                            Ekle.Ismi = "(" + item.pak_stokkod + ") " + strok.sto_isim;

                            settings.Liste.Add(Ekle);
                        }
                    }

                    settings.MaksimumGenislik = 280;
                    settings.MaksimumYukseklik = 350;
                    settings.AramaGoster = true;
                    settings.KodGoster = false;

                    // Only the option list goes to the popup, together with package code,
                    // quantity, price and barcode. A null result ends the addition.
                    PaketAlternatifSecimi seciliAlternatif = await SepetPopuplari.PaketAlternatifiAsync(settings.Liste, pak_kod, paket_miktari, paket_fiyati, Barkod);
                    if (seciliAlternatif != null)
                    {
                        await PaketEkleAsync(seciliAlternatif.PaketKodu, seciliAlternatif.Miktar, seciliAlternatif.Fiyat, seciliAlternatif.Barkod, seciliAlternatif.SatirNo);
                    }
                    return;
                }
            }

            List<Stok> StokListesi = new List<Stok>();

            foreach (STOK_PAKET_TANIMLARI item in paket)
            {
                if (item.pak_ve_veya == 0 || item.pak_satirno == SeciliAlternatif)
                {
                    Stok EkleStok = await IxmeTroDataServices.Stok.GetirVeyaBosAsync(item.pak_stokkod, evrak.GetToptanPerakende());

                    // Detail type 0 rows are priced like a scanned stock, including the
                    // purchase-source percentage. Other rows start from an empty price definition.
                    if (item.pak_detay_tip == 0)
                    {
                        List<enum_Fiyat_Kaynagi> fiyatKaynaklari = FiyatUtility.FiyatKaynaklariniCoz(evrak.GetSatisAlis, AppBase.KullaniciParametreleri);

                        await EvrakSatirFiyati.UygulaAsync(evrak, EkleStok, fiyatKaynaklari, Etkilesim);

                        if (evrak.GetSatisAlis == enum_SatisAlis.Alis)
                        {
                            if (FiyatUtility.AlisKaynagindanMiGeldi(EkleStok.ekleme_bilgileri.BirimFiyat.FiyatKaynagi))
                            {
                                var Ekle = AppBase.KullaniciParametreleri._GetParametre("StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle")._GetDouble;

                                if (Ekle != 0)
                                {
                                    EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut += (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut / 100) * Ekle;
                                }
                            }
                        }
                    }
                    else
                    {
                        EkleStok.ekleme_bilgileri.BirimFiyat = new FiyatTanimlamasi();
                    }

                    // For colour- or size-tracked stocks, the movement rows are loaded by the
                    // package row's ids. When they cannot be read, a toast is shown and the row is
                    // added without them.
                    if (EkleStok.sto_renkDetayli || EkleStok.sto_bedenli_takip)
                    {
                        var renk_beden_hareketleri = await IxmeTroDataServices.RenkBedenHareket.HareketlerAsync(enum_BdnHar_Tipi.barkod_ile_ekleme, item.pak_Guid, item.pak_RECid_DBCno, item.pak_RECid_RECno);

                        if (renk_beden_hareketleri != null)
                        {
                            EkleStok.ekleme_bilgileri.renk_beden_hareketleri = renk_beden_hareketleri;
                        }
                        else
                        {
                            await Etkilesim.ToastGoster(MikroLocalizationResource.genel_bilgiler_cekilemedi);
                        }
                    }

                    // The row amount is taken in unit 1, converted to the main unit and multiplied
                    // by the package count. Example: 6 per package with a factor that leaves the
                    // amount unchanged and 3 packages give 18. The colour/size rows are scaled by
                    // the same count.
                    var Miktar = item.pak_miktar;
                    EkleStok.ekleme_bilgileri.sth_birim_pntr = 1;
                    var katsayi = BirimKatsayiCevirici.GuvenliKatsayi(BirimKatsayiCevirici.Katsayi(EkleStok, EkleStok.ekleme_bilgileri.sth_birim_pntr));
                    Miktar = BirimKatsayiCevirici.AnaBirime(Miktar, katsayi);

                    EkleStok.ekleme_bilgileri.Miktar = Miktar * paket_miktari;

                    if (EkleStok.sto_renkDetayli || EkleStok.sto_bedenli_takip)
                    {
                        foreach (var renk_beden_hareketi in EkleStok.ekleme_bilgileri.renk_beden_hareketleri)
                        {
                            renk_beden_hareketi.BdnHar_HarGor = renk_beden_hareketi.BdnHar_HarGor * paket_miktari;
                        }
                    }

                    // Same currency rules as the single-stock lines, applied to each package row.
                    if (!CokluDovizKurali.AcikMi(evrak, AppBase.KullaniciParametreleri) && EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != evrak.DovizCinsi)
                    {
                        var eskikur = new Kur();

                        if (EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi != 0)
                        {
                            eskikur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                        }

                        EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut = (EkleStok.ekleme_bilgileri.BirimFiyat.FiyatBrut * eskikur.dov_fiyat) / evrak.Kur.dov_fiyat;
                        EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi = evrak.DovizCinsi;
                    }
                    if (CokluDovizKurali.AcikMi(evrak, AppBase.KullaniciParametreleri))
                    {
                        EkleStok.ekleme_bilgileri.BirimFiyat.Kur = await KurOkuVeUyarAsync(EkleStok.ekleme_bilgileri.BirimFiyat.DovizCinsi);
                    }

                    // Package rows are never merged and carry the package code, which keeps each
                    // package's contents as separate lines.
                    EkleStok.ekleme_bilgileri.SatirBirlestir = false;
                    EkleStok.ekleme_bilgileri.paket_kodu = pak_kod;

                    StokListesi.Add(EkleStok);
                }
            }

            // For master type 0 with price suggestions allowed, the package price is spread over
            // its rows. The factor is (package price × count) ÷ the sum of each row's
            // FiyatNetMasrafli × quantity, plus each row's KdvTutariToplamNet when
            // pak_vergidahilfl is 0. Each row's gross becomes its FiyatNetMasrafli × factor, with
            // discounts and expenses zeroed. Example: price 90 with rows A 40×1 and B 20×3 gives a
            // sum of 100 and factor 0.9, so A is 36 and B is 18, totalling 90. A zero sum keeps
            // the factor at 1.
            if (paket[0].pak_master_tip == 0)
            {
                if (!AlinanTeklifGirisiEkranAkisi.FiyatOnerisiYok(evrak))
                {
                    double PaketOlmadanFiyat = paket_fiyati * paket_miktari;

                    double ToplamNetFiyat = 0.0;

                    foreach (Stok item in StokListesi)
                    {
                        ToplamNetFiyat += item.ekleme_bilgileri.BirimFiyat.FiyatNetMasrafli * item.ekleme_bilgileri.Miktar;

                        if (paket[0].pak_vergidahilfl == 0)
                        {
                            ToplamNetFiyat += item.KdvTutariToplamNet();
                        }
                    }

                    double carpan = ToplamNetFiyat != 0 ? PaketOlmadanFiyat / ToplamNetFiyat : 1.0;

                    foreach (Stok item in StokListesi)
                    {
                        var netFiyat = item.ekleme_bilgileri.BirimFiyat.FiyatNetMasrafli * carpan;

                        item.ekleme_bilgileri.BirimFiyat.FiyatBrut = netFiyat;

                        item.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = 0;
                        item.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = 0;
                        item.ekleme_bilgileri.BirimFiyat.Iskonto_3_YuzdeVeyaMiktar = 0;
                        item.ekleme_bilgileri.BirimFiyat.Iskonto_4_YuzdeVeyaMiktar = 0;
                        item.ekleme_bilgileri.BirimFiyat.Iskonto_5_YuzdeVeyaMiktar = 0;
                        item.ekleme_bilgileri.BirimFiyat.Iskonto_6_YuzdeVeyaMiktar = 0;

                        item.ekleme_bilgileri.BirimFiyat.Masraf_1_YuzdeVeyaMiktar = 0;
                        item.ekleme_bilgileri.BirimFiyat.Masraf_2_YuzdeVeyaMiktar = 0;
                        item.ekleme_bilgileri.BirimFiyat.Masraf_3_YuzdeVeyaMiktar = 0;
                        item.ekleme_bilgileri.BirimFiyat.Masraf_4_YuzdeVeyaMiktar = 0;
                    }
                }
            }

            foreach (var item in StokListesi)
            {
                item.ekleme_bilgileri.proje_kodu = evrak.proje.pro_kodu;
                item.ekleme_bilgileri.sorumluluk_merkezi_kodu = evrak.sorumlulukmerkezi.som_kod;
            }

            // Lines are added directly with the scanned text. Any exception in this method, from
            // loading to adding, ends it through the empty catch with no message.
            await evrak.SepeteUrunEkleAsync(StokListesi, Barkod);
        }
        catch { }
    }

    /// <summary>
    /// Seal documents handle three kinds of scan. With no opening seal, the scan opens the seal and
    /// loads its pallets; while closing is active, it records the closing seal; otherwise it is a
    /// pallet scan. The first two set PaletEkle false, so one scan is never also counted as a
    /// pallet.
    /// </summary>
    public async Task MuhurBarkodOkuAsync(string barkodstring)
    {
        bool PaletEkle = true;

        if (_evrak.MuhurAcilis == "")
        {
            PaletEkle = false;

            var paletler = new List<MUHUR_PALETLERI>();

            // The REST route is used when ServisKontrolu reports Success. Otherwise, or when that
            // call throws, the pallets come from the local stock-movement query.
            var servisKontrol = new ServisKontrolu(31007, _serverFenveliaRestService);
            string servisHatasi = "";
            bool sorguFallback = false;

            if (servisKontrol.Sonuc == enum_servis_kontrol_sonuc.Success)
            {
                try
                {
                    paletler = Data.Api.RestServisleri.EvdebexPaletlerRestClient.GetEvdebexPaletler(
                        servisKontrol.ServisAdresi,
                        AppBase._FirmaID,
                        AppBase._KullaniciAdi,
                        AppBase._Sifre,
                        barkodstring);
                }
                catch (Exception ex)
                {
                    servisHatasi = "Hata : " + MikroLocalizationResource.genel_bilgiler_cekilemedi + " : " + ex.ToString();
                }
            }
            else
            {
                sorguFallback = true;
            }

            // The captured error text only marks the fallback and is not shown to the user.
            if (servisHatasi != "" || sorguFallback)
            {
                var sorguPaletleri = await IxmeTroDataServices.StokHareketSorgu.MuhurPaletleriAsync(barkodstring);

                // A null query result shows a toast and returns before the opening seal is
                // recorded, so the next scan is again treated as an opening.
                if (sorguPaletleri == null)
                {
                    await Etkilesim.ToastGoster(MikroLocalizationResource.genel_bilgiler_cekilemedi);
                    return;
                }

                paletler = sorguPaletleri;
            }

            foreach (MUHUR_PALETLERI palet in paletler)
            {
                _evrak.AddMuhurPaletHareketi(palet);
            }

            // The opening code and time are recorded only after the pallets are added.
            _evrak.MuhurAcilis = barkodstring;
            _evrak.MuhurAcilisZamani = DateTime.Now;

            await BarkodYuzeyi.OkumaBasarili();
        }

        // When closing is active at the time of an opening scan, the same code is also stored as
        // the closing seal in the same call.
        if (_evrak.MuhurKapanisAktif)
        {
            _evrak.MuhurKapanis = barkodstring;
            _evrak.MuhurKapanisZamani = DateTime.Now;
            PaletEkle = false;
            await BarkodYuzeyi.OkumaBasarili();
        }

        if (PaletEkle)
        {
            // A pallet scan after the closing seal is refused. Before it, an unknown pallet gets a
            // failure signal and a warning, and is still added.
            if (_evrak.MuhurKapanis == "")
            {
                if (_evrak.EvdebexPaletVarMi(barkodstring))
                {
                    await BarkodYuzeyi.OkumaBasarili();
                }
                else
                {
                    await BarkodYuzeyi.OkumaBasarisiz();

                    Etkilesim.Bilgi(
                        MikroLocalizationResource.genel_uyari,
                        "Palet bulunamadı!",
                        MikroLocalizationResource.genel_tamam);
                }

                _evrak.AddMuhurPalet(barkodstring);
            }
            else
            {
                await BarkodYuzeyi.OkumaBasarisiz();

                Etkilesim.Bilgi(
                    MikroLocalizationResource.genel_uyari,
                    "Kapanış mühürü okutulmuş durumda!",
                    MikroLocalizationResource.genel_tamam);
            }
        }

        // The screen is refreshed and focus returned on every path except the query failure above.
        await BarkodYuzeyi.EkraniTazele();

        await BarkodYuzeyi.Odaklan();
    }

    /// <summary>
    /// Returns the text after the first occurrence of Baslangic up to the next Bitis, or to the end
    /// when no Bitis follows; a missing Baslangic gives "". Example: "(01)123(10)L5" with "(10)"
    /// and "(" gives "L5", and with "(01)" and "(" gives "123". An empty Bitis is found at position
    /// 0, so the result is "". Exceptions, such as a null argument, also give "".
    /// </summary>
    public string BarkodParcala(string Barkod, string Baslangic, string Bitis)
    {
        string deger = "";

        try
        {
            int startIndex = Barkod.IndexOf(Baslangic);

            if (startIndex != -1)
            {
                startIndex += Baslangic.Length;

                string substring = Barkod.Remove(0, startIndex);

                int endIndex = substring.IndexOf(Bitis);

                if (endIndex == -1)
                {
                    endIndex = substring.Length;
                }

                deger = substring.Substring(0, endIndex);
            }
        }
        catch
        {

        }

        return deger;
    }

    /// <summary>
    /// Barkodun varyant eşlemesini stokun kırılımlarıyla karşılaştırır; uyuşmayan varsa
    /// telemetriye kaydeder ve uyarı gösterir, okumayı engellemez.
    /// </summary>
    private async Task VaryantSlotlariniDogrulaAsync(Stok stok, Barkod barkod, string barkodMetni)
    {
        try
        {
            // The stock's variant levels are fetched by code through the supplied lambda and
            // compared with the barcode's slots.
            var uyusmayanlar = await VaryantBarkodDogrulamasi.UyusmayanSlotlarAsync(
                stok,
                barkod,
                (string kod) => IxmeTroDataServices.Varyant.GetKirilimlarAsync(kod));

            if (uyusmayanlar.Count == 0) return;

            // Any mismatch logs one telemetry event with the stock code and shows a toast. The
            // item and the basket are left unchanged.
            SenkronTelemetri.Hata("varyant_barkod_slot_uyusmuyor", null, stok.sto_kod);

            await Etkilesim.ToastGoster(MikroLocalizationResource.genel_varyant_barkodu_stokla_uyusmuyor);
        }
        catch (Exception)
        {
            // Teşhis içindir; okumayı asla kırmamalı.
        }
    }

    /// <summary>
    /// TT adet kodu okumalarını sırayla işler; her kod bir satır olarak sepete eklenir.
    /// </summary>
    private async Task TTAdetKoduOkuAsync(string kod)
    {
        // The one-slot semaphore makes a second TT scan wait until the first has added its line,
        // so the duplicate check below sees that line. Two fast scans of one code cannot both
        // pass.
        await _ttOkumaSirasi.WaitAsync();
        try
        {
            await TTAdetKoduEkleAsync(kod);
        }
        finally
        {
            // Released in finally, so a failing addition still lets the next waiting scan run.
            _ttOkumaSirasi.Release();
        }
    }

    private async Task TTAdetKoduEkleAsync(string kod)
    {
        // Each TT line stores its code as the lot code, so any movement line with that lot code
        // means the code is already in the basket.
        if (_evrak.GetStokHareketleri().Any(satir => satir.sth_parti_kodu == kod))
        {
            await Etkilesim.ToastGoster(MikroLocalizationResource.tt_kod_sepette_var);

            await BarkodYuzeyi.OkumaBasarisiz();

            await BarkodYuzeyi.Odaklan();

            return;
        }

        // TTRedMesaji turns the remote code status into a message, and any non-empty message
        // rejects the code.
        var bilgi = await IxmeTroDataServices.TTHotSales.KodBilgisiAsync(kod);
        var red = TTRedMesaji(bilgi);

        if (red != "")
        {
            await TTKodunuReddetAsync(red);

            return;
        }

        var barkod = await IxmeTroDataServices.Barkod.BilgiGetirVeyaBosAsync(bilgi.Barkod);

        // A barcode without a stock code skips the card lookup. Both that case and a missing card
        // end in an empty sto_kod and a rejection naming the barcode.
        Stok stok = barkod.bar_stokkodu == ""
            ? new Stok()
            : await IxmeTroDataServices.Stok.GetirVeyaBosAsync(barkod.bar_stokkodu, _evrak.GetToptanPerakende());

        if (stok.sto_kod == "")
        {
            await TTKodunuReddetAsync(string.Format(MikroLocalizationResource.tt_kod_stok_bulunamadi, bilgi.Barkod));

            return;
        }

        List<enum_Fiyat_Kaynagi> fiyatKaynaklari =
            FiyatUtility.FiyatKaynaklariniCoz(_evrak.GetSatisAlis, AppBase.KullaniciParametreleri);

        await EvrakSatirFiyati.UygulaAsync(_evrak, stok, fiyatKaynaklari, Etkilesim);

        // The purchase-source percentage is applied whenever the price came from a purchase
        // source, without the purchase-document check used in the other branches.
        if (FiyatUtility.AlisKaynagindanMiGeldi(stok.ekleme_bilgileri.BirimFiyat.FiyatKaynagi))
        {
            var Ekle = AppBase.KullaniciParametreleri._GetParametre("StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle")._GetDouble;

            if (Ekle != 0)
            {
                stok.ekleme_bilgileri.BirimFiyat.FiyatBrut += (stok.ekleme_bilgileri.BirimFiyat.FiyatBrut / 100) * Ekle;
            }
        }

        stok.ekleme_bilgileri.sth_birim_pntr = barkod.bar_birimpntr;
        var katsayi = BirimKatsayiCevirici.GuvenliKatsayi(BirimKatsayiCevirici.Katsayi(stok, stok.ekleme_bilgileri.sth_birim_pntr));
        // One unit of the barcode's unit, converted to the main unit.
        stok.ekleme_bilgileri.Miktar = BirimKatsayiCevirici.AnaBirime(1, katsayi);

        // The TT code becomes the lot code on lot 1, the lot description is built from the
        // assortment and unit ids, and merging is off. Each code therefore stays its own line, and
        // the duplicate check can find it.
        stok.ekleme_bilgileri.parti_kodu = kod;
        stok.ekleme_bilgileri.lot_no = 1;
        stok.ekleme_bilgileri.PartiAciklama = TTAdetKodu.IsaretKur(bilgi.AssortId, bilgi.UnitId);
        stok.ekleme_bilgileri.etiket_basimi_barkod = kod;
        stok.ekleme_bilgileri.SatirBirlestir = false;
        stok.ekleme_bilgileri.proje_kodu = _evrak.proje.pro_kodu;
        stok.ekleme_bilgileri.sorumluluk_merkezi_kodu = _evrak.sorumlulukmerkezi.som_kod;

        await _evrak.SepeteUrunEkleAsync(new List<Stok> { stok }, kod);
    }

    /// <summary>
    /// An empty string means the code may be added. A null result maps to the unreachable message.
    /// </summary>
    private static string TTRedMesaji(TTKodBilgisi bilgi)
    {
        if (bilgi == null) return MikroLocalizationResource.tt_kod_ulasilamadi;

        switch (bilgi.Durum)
        {
            case enum_TTKodDurumu.Uygun:
                return "";
            case enum_TTKodDurumu.AktifDegil:
                return MikroLocalizationResource.tt_kod_aktif_degil;
            case enum_TTKodDurumu.Cekilmis:
                return MikroLocalizationResource.tt_kod_cekilmis;
            case enum_TTKodDurumu.UlasilamadiEkranda:
                // The detail is appended and the whole string trimmed, so an empty detail leaves
                // no trailing space.
                return (MikroLocalizationResource.tt_kod_ulasilamadi + " " + bilgi.Ayrinti).Trim();
            default:
                // Unknown states show the undefined message with the detail filled in.
                return string.Format(MikroLocalizationResource.tt_kod_tanimsiz, bilgi.Ayrinti);
        }
    }

    /// <summary>
    /// Shows the rejection as an error box, then gives a failure signal and refocuses the scan
    /// field.
    /// </summary>
    private async Task TTKodunuReddetAsync(string mesaj)
    {
        Etkilesim.Bilgi(MikroLocalizationResource.genel_hata, mesaj, MikroLocalizationResource.genel_tamam);

        await BarkodYuzeyi.OkumaBasarisiz();

        await BarkodYuzeyi.Odaklan();
    }
}
