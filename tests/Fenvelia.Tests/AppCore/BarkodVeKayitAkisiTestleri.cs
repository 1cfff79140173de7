/*
 * Exercises three app-core paths against the SQL database fixture and hand-written fakes: the
 * barcode flow behind its licence check, the document save chain, and promotion eligibility. Tests
 * that need data build a ServiceCollection in which every repository they use is forced to the API
 * route and keyed to a fresh firm database on the fixture. The routing dispatchers are then added,
 * and the built provider is placed in IxmeTroDataServices.Servisler, where the flows look it up.
 * Static state such as AppBase's parameters, the barcode layouts, the data folder, the culture and
 * MikroOkuma.Port is saved first and restored in finally. Interfaces that must not be reached are
 * built with DispatchProxy over Cagrilmaz, so any call fails the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro;
using ZendeFen.Mikro.AppCore;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.CyveVio;
using ZendeFen.Mikro.Data.Routing;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Lisans;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Promosyon;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.AppCore;

/// <summary>
/// 010's barcode flow behind its licence check, the document save chain's rules and the promotion
/// eligibility engine, driven the way a host would (AppBase, MikroOkuma.Port, IxmeTroDataServices).
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class BarkodVeKayitAkisiTestleri
{
    private readonly SqlStandInFixture _sql;
    public BarkodVeKayitAkisiTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// Every set starts with Vergi1Yuzde = 20, followed by the given name and value pairs. All rows
    /// have empty program, user and other fields and 0 for the number.
    /// </summary>
    private static Parametreler Parametreler(params (string Ad, string Deger)[] degerler)
    {
        var p = new Parametreler();
        p.ParametreListesi.Add(new Parametre("", "", "", "", 0, "Vergi1Yuzde", "20"));
        foreach (var (ad, deger) in degerler)
            p.ParametreListesi.Add(new Parametre("", "", "", "", 0, ad, deger));
        return p;
    }

    /// <summary>
    /// Builds one product line whose name is its code, with vergi_pntr 1 and FiyatBrut as the
    /// price. For example, Satir("S1", 3, 50) is 150 before tax.
    /// </summary>
    private static Stok Satir(string kod, double miktar, double fiyat)
    {
        var stok = new Stok { sto_kod = kod, sto_isim = kod };
        stok.ekleme_bilgileri = new StokEklemeBilgileri { Miktar = miktar, vergi_pntr = 1, BirimFiyat = new FiyatTanimlamasi { FiyatBrut = fiyat } };
        return stok;
    }

    // ---------------------------------------------------------------- barcode flow and licence

    /// <summary>The host's licence source; like the licence server stand-in it refuses every module.</summary>
    private sealed class LisanssizPort : IMikroOkumaPortu
    {
        public List<enum_lisans> Sorulanlar { get; } = new();
        public bool LisansVarMi(enum_lisans lisans) { Sorulanlar.Add(lisans); return false; }
        public bool GetEFaturaCarisiMi(string cariKodu) => false;
        public bool GetKilitliMi(string cariKodu) => false;
        public bool GetZiyaretEdilmisMi(string temsilciKodu, string cariKodu, int adresNo, DateTime tarih) => false;
    }

    /// <summary>
    /// Collects every toast, question and info text in Mesajlar, and Sor always answers false.
    /// </summary>
    private sealed class KayitliEtkilesim : IKullaniciEtkilesimi
    {
        public List<string> Mesajlar { get; } = new();
        public Task ToastGoster(string mesaj) { Mesajlar.Add(mesaj); return Task.CompletedTask; }
        public Task<bool> Sor(string baslik, string mesaj, string evet, string hayir) { Mesajlar.Add(mesaj); return Task.FromResult(false); }
        public Task Bilgi(string baslik, string mesaj, string tamam) { Mesajlar.Add(mesaj); return Task.CompletedTask; }
    }

    /// <summary>Popups, the device's unsynced local copy and its definition lists: not expected on this path, any call fails.</summary>
    public class Cagrilmaz : DispatchProxy
    {
        protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
            => throw new InvalidOperationException("beklenmeyen çağrı: " + targetMethod?.Name);
    }

    /// <summary>
    /// Reports online with offline mode not preferred, for the routing layer to read.
    /// </summary>
    private sealed class Baglanti : IConnectivityState
    {
        public bool IsOnline => true;
        public bool OfflineModePreferred => false;
    }

    [Fact]
    public async Task Gelismis_barkod_okuma_lisanssiz_calismaz_okuma_barkod_tablosuna_duser_ve_bulunamadi_bildirilir()
    {
        // A fresh database holding only the barcode row; no stock row exists, so even a successful
        // lookup adds nothing.
        var db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        _sql.Calistir(db, "INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu) VALUES ('8690000000017', 'S1')");
        var services = new ServiceCollection();
        services.AddSingleton<IConnectivityState>(new Baglanti());
        // IBarkodRepository is forced to the API route; the Sqlite-keyed copy throws, so any read
        // from the local copy fails the test.
        services.AddApiCore(p => p.AlwaysApi.Add(nameof(IBarkodRepository)));
        services.AddKeyedSingleton<IBarkodRepository>(RoutingKeys.Api, MikroSqlFactory.CreateBarkodRepository(_sql.Baglanti, db));
        services.AddKeyedSingleton<IBarkodRepository>(RoutingKeys.Sqlite, DispatchProxy.Create<IBarkodRepository, Cagrilmaz>());
        services.AddSingleton<ITanimListeleriRepository>(DispatchProxy.Create<ITanimListeleriRepository, Cagrilmaz>());
        services.AddRoutingDispatchers().AddMikroServices().AddMikroErisim();
        using var sp = services.BuildServiceProvider();

        // Saved here because the test replaces these statics and finally puts them back.
        var eskiParametreler = AppBase.KullaniciParametreleri;
        var eskiSablonlar = AppBase._BarkodOkumaParametreleri;
        var port = new LisanssizPort();
        try
        {
            IxmeTroDataServices.Servisler = sp;
            MikroOkuma.Port = port;
            // Advanced reading is switched on in the parameters, but the layout list is empty.
            AppBase.KullaniciParametreleri = Parametreler(("GelismisBarkodOkumaAktif", "1"));
            AppBase._BarkodOkumaParametreleri = new List<ZendeFen.Mikro.BarkodOkuma.BarkodOkumaParametreleri>();

            var evrak = new Evrak(AppBase.KullaniciParametreleri, enum_GenelEvrakTipleri.SayimSonuclariGirisFisi);
            Evrak? yedek = null;
            var etkilesim = new KayitliEtkilesim();
            // EvrakKapsami reads and writes the local evrak and yedek variables, so a document
            // replaced by the flow is the one asserted on. Popups must never be called.
            var akis = new BarkodAkisi(new EvrakKapsami(() => evrak, e => evrak = e!, () => yedek, e => yedek = e),
                etkilesim, DispatchProxy.Create<ISepetPopuplari, Cagrilmaz>(), new SessizBarkodYuzeyi(), new SessizSepetYuzeyi(), null!);

            // A scale-style code the advanced layouts would split; without the licence it is only
            // looked up as a plain barcode, which does not exist.
            await akis.OkuAsync("2012345001500\r\n");

            // The licence is asked for exactly once, and only for the advanced reading module.
            Assert.Equal(new[] { enum_lisans.GelismisBarkodOkumaModulu }, port.Sorulanlar);
            // The single message shows the code without its "\r\n", so the scanned text is trimmed
            // before the lookup and the message.
            Assert.Equal(MikroLocalizationResource.genel_barkod_bulunamadi + " : 2012345001500", Assert.Single(etkilesim.Mesajlar));
            Assert.Equal(0, evrak.GetKalemSayisi());
        }
        finally
        {
            AppBase.KullaniciParametreleri = eskiParametreler;
            AppBase._BarkodOkumaParametreleri = eskiSablonlar;
            // Sifirla undoes the MikroOkuma.Port assignment made above.
            MikroOkuma.Sifirla();
        }
    }

    /// <summary>
    /// With the mobile user's default parameters (price sources "0") a known barcode goes into the
    /// basket.
    /// </summary>
    [Fact]
    public async Task Varsayilan_parametrelerle_bilinen_barkod_sepete_eklenir()
    {
        var db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // The barcode maps to S1 with unit pointer 1, and the STOKLAR row lets the stock read
        // succeed.
        _sql.Calistir(db, "INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu, bar_birimpntr) VALUES ('8690000000017', 'S1', 1)");
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim, sto_birim1_ad) VALUES ('S1', 'Çay', 'AD')");
        var services = new ServiceCollection();
        services.AddSingleton<IConnectivityState>(new Baglanti());
        // Barcode, stock and price reads all go through API-keyed repositories on the same
        // database.
        services.AddApiCore(p => p.AlwaysApi.UnionWith(new[] { nameof(IBarkodRepository), nameof(IStokRepository), nameof(IFiyatRepository) }));
        services.AddKeyedSingleton<IBarkodRepository>(RoutingKeys.Api, MikroSqlFactory.CreateBarkodRepository(_sql.Baglanti, db));
        services.AddKeyedSingleton<IStokRepository>(RoutingKeys.Api, MikroSqlFactory.CreateStokRepository(_sql.Baglanti, db));
        services.AddKeyedSingleton<IFiyatRepository>(RoutingKeys.Api, MikroSqlFactory.CreateFiyatRepository(_sql.Baglanti, db));
        services.AddRoutingDispatchers().AddMikroServices().AddMikroErisim();
        using var sp = services.BuildServiceProvider();

        var eskiParametreler = AppBase.KullaniciParametreleri;
        try
        {
            IxmeTroDataServices.Servisler = sp;
            AppBase.KullaniciParametreleri = ParametrelerDefault.MobilKullanici("u");
            var evrak = new Evrak(AppBase.KullaniciParametreleri, enum_GenelEvrakTipleri.SatisIrsaliyesi);
            evrak.SetCari(new Cari { cari_kod = "C1" });
            Evrak? yedek = null;
            var etkilesim = new KayitliEtkilesim();
            var akis = new BarkodAkisi(new EvrakKapsami(() => evrak, e => evrak = e!, () => yedek, e => yedek = e),
                etkilesim, DispatchProxy.Create<ISepetPopuplari, Cagrilmaz>(), new SessizBarkodYuzeyi(), new SessizSepetYuzeyi(), null!);

            await akis.OkuAsync("8690000000017");
            // SonEkleme is awaited because the line can still be added after OkuAsync returns, and
            // checking earlier could find an empty document.
            await akis.SonEkleme;

            Assert.Equal("S1", Assert.Single(evrak.GetStokHareketleri()).sth_stok_kod);
            Assert.Empty(etkilesim.Mesajlar);
        }
        finally
        {
            AppBase.KullaniciParametreleri = eskiParametreler;
        }
    }

    /// <summary>An advanced layout with whole and decimal quantity fields: "S1", "12" and "5" read as 12.5 on an en-US device.</summary>
    [Fact]
    public async Task Gelismis_barkodun_ondalikli_miktari_cihaz_kulturunden_bagimsiz_okunur()
    {
        var db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim, sto_birim1_ad) VALUES ('S1', 'Çay', 'AD')");
        var services = new ServiceCollection();
        services.AddSingleton<IConnectivityState>(new Baglanti());
        services.AddApiCore(p => p.AlwaysApi.UnionWith(new[] { nameof(IBarkodRepository), nameof(IStokRepository), nameof(IFiyatRepository) }));
        services.AddKeyedSingleton<IBarkodRepository>(RoutingKeys.Api, MikroSqlFactory.CreateBarkodRepository(_sql.Baglanti, db));
        services.AddKeyedSingleton<IStokRepository>(RoutingKeys.Api, MikroSqlFactory.CreateStokRepository(_sql.Baglanti, db));
        services.AddKeyedSingleton<IFiyatRepository>(RoutingKeys.Api, MikroSqlFactory.CreateFiyatRepository(_sql.Baglanti, db));
        services.AddRoutingDispatchers().AddMikroServices().AddMikroErisim();
        using var sp = services.BuildServiceProvider();

        // The three statics changed below are saved as one tuple and restored as one tuple in
        // finally.
        var eski = (AppBase.KullaniciParametreleri, AppBase._BarkodOkumaParametreleri, System.Globalization.CultureInfo.CurrentCulture);
        try
        {
            IxmeTroDataServices.Servisler = sp;
            // en-US uses '.' as its decimal separator, so the quantity must be built without the
            // device culture to read as 12.5.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            AppBase.KullaniciParametreleri = ParametrelerDefault.MobilKullanici("u");
            // The positions count from 1. In "S1125", characters 1–2 "S1" are the stock code, 3–4
            // "12" are the whole quantity and 5 "5" is the decimal part, giving 12.5. The empty
            // prefix strings leave the other fields unused.
            AppBase._BarkodOkumaParametreleri = new() { new() { StokKoduBaslangic = 1, StokKoduUzunluk = 2, MiktarBaslangic = 3, MiktarUzunluk = 2,
                MiktarOndalikBaslangic = 5, MiktarOndalikUzunluk = 1, StokKoduBaslangicString = "", StokBarkodBaslangicString = "",
                PartiKoduBaslangicString = "", PartiAciklamaBaslangicString = "", LotNoBaslangicString = "", MiktarBaslangicString = "" } };
            var evrak = new Evrak(AppBase.KullaniciParametreleri, enum_GenelEvrakTipleri.SatisIrsaliyesi);
            evrak.SetCari(new Cari { cari_kod = "C1" });
            Evrak? yedek = null;
            var akis = new BarkodAkisi(new EvrakKapsami(() => evrak, e => evrak = e!, () => yedek, e => yedek = e),
                new KayitliEtkilesim(), DispatchProxy.Create<ISepetPopuplari, Cagrilmaz>(), new SessizBarkodYuzeyi(), new SessizSepetYuzeyi(), null!);

            // The layout reader is called directly with the raw code; true means a layout matched
            // and a line was added.
            Assert.True(await akis.GelismisBarkodOkumaAsync("S1125"));
            Assert.Equal(12.5, Assert.Single(evrak.GetStokHareketleri()).sth_miktar);
        }
        finally
        {
            (AppBase.KullaniciParametreleri, AppBase._BarkodOkumaParametreleri, System.Globalization.CultureInfo.CurrentCulture) = eski;
        }
    }

    // ---------------------------------------------------------------- document save chain

    [Fact]
    public async Task Kayit_zinciri_virman_farkini_sorar_onaylaninca_gecer_ve_miktar2_aciklamaya_yazilir()
    {
        // With Miktar2BilgisiniSatirAciklamayaYaz on, a line's second quantity is written into its
        // description when the chain runs.
        var p = Parametreler(("Miktar2BilgisiniSatirAciklamayaYaz", "1"));
        var evrak = new Evrak(p, enum_GenelEvrakTipleri.StokVirmanFisi);
        evrak.AddUrun(Satir("S1", 2, 50), null);
        evrak.AddUrun(Satir("S2", 4, 20), null);
        // Making the first line an input gives one input of 2 × 50 = 100 against an output of 4 ×
        // 20 = 80. The difference of 20 shows up as "20,00" in the question.
        evrak.GetStokHareketleri()[0].sth_tip = enum_sth_tip.Giris;
        evrak.GetStokHareketleri()[1].sth_miktar2 = 1.5;
        var sorular = new List<EvrakDenetimSonucu>();

        // The host's OnaySor records each question and approves it, so the save goes ahead after
        // the difference is confirmed.
        var karar = await EvrakKayitZinciri.DenetleAsync(evrak, p, new EvrakKayitZinciriHostu
        {
            OnaySor = s => { sorular.Add(s); return Task.FromResult(true); },
        });

        Assert.True(karar.KayitYapilabilir);
        var soru = Assert.Single(sorular);
        Assert.True(soru.OnayGerekiyor);
        Assert.Contains("20,00", soru.HataMesaji);
        // 1.5 is written as "1,50", while the first line, which has no second quantity, keeps an
        // empty description.
        Assert.Equal("1,50", evrak.GetStokHareketleri()[1].sth_aciklama);
        Assert.Equal("", evrak.GetStokHareketleri()[0].sth_aciklama);
    }

    [Fact]
    public async Task Kayit_zinciri_reddinde_son_basarisiz_adim_kazanir()
    {
        var p = Parametreler(("MaksimumTutarAlinanSiparis", "100"));
        var evrak = new Evrak(p, enum_GenelEvrakTipleri.AlinanSiparis);
        // 3 × 50 = 150 before tax, and Vergi1Yuzde 20 brings the total to 180, which is over the
        // limit of 100.
        evrak.AddUrun(Satir("S1", 3, 50), null);

        // No customer (order/customer step fails) and a total of 180 over the 100 limit (amount step
        // fails later): only the amount step is reported.
        var karar = await EvrakKayitZinciri.DenetleAsync(evrak, p, new EvrakKayitZinciriHostu());

        Assert.Equal(EvrakKayitKararTuru.Reddedildi, karar.Tur);
        Assert.Equal(EvrakKayitAdimi.Tutar, karar.Adim);
        Assert.Equal(MikroLocalizationResource.evrakgirisi_evrak_tutari_uygun_degil, karar.Mesaj);
    }

    /// <summary>
    /// The chain's own minimum price reading (StokSatisMinimumFiyatFiyatListesiNo → the price list's
    /// price): S2 at 45 is above its list price of 40 and passes, S1 at 45 is below 50 and stops the save.
    /// </summary>
    [Fact]
    public async Task Kayit_zinciri_fiyat_listesinin_altindaki_satiri_minimum_fiyatta_durdurur()
    {
        var db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('S1', 'Çay'), ('S2', 'Şeker')");
        _sql.Calistir(db, "INSERT INTO STOK_SATIS_FIYAT_LISTE_TANIMLARI (sfl_sirano, sfl_aciklama, sfl_kdvdahil) VALUES (1, 'Taban', 0)");
        // List 1 prices S1 at 50 and S2 at 40, and StokSatisMinimumFiyatFiyatListesiNo = 1 below
        // points the chain at this list.
        _sql.Calistir(db, "INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_birim_pntr, sfiyat_fiyati) VALUES ('S1', 1, 1, 50), ('S2', 1, 1, 40)");
        var services = new ServiceCollection();
        services.AddSingleton<IConnectivityState>(new Baglanti());
        services.AddApiCore(p => p.AlwaysApi.UnionWith(new[] { nameof(IStokRepository), nameof(IFiyatRepository), nameof(IFiyatListesiRepository) }));
        services.AddKeyedSingleton<IStokRepository>(RoutingKeys.Api, MikroSqlFactory.CreateStokRepository(_sql.Baglanti, db));
        services.AddKeyedSingleton<IFiyatRepository>(RoutingKeys.Api, MikroSqlFactory.CreateFiyatRepository(_sql.Baglanti, db));
        services.AddKeyedSingleton<IFiyatListesiRepository>(RoutingKeys.Api, MikroSqlFactory.CreateFiyatListesiRepository(_sql.Baglanti, db));
        services.AddRoutingDispatchers().AddMikroServices().AddMikroErisim();
        using var sp = services.BuildServiceProvider();
        IxmeTroDataServices.Servisler = sp;

        var p = Parametreler(("StokSatisMinimumFiyatFiyatListesiNo", "1"));
        var evrak = new Evrak(p, enum_GenelEvrakTipleri.AlinanSiparis);
        evrak.SetCari(new Cari { cari_kod = "C1" });
        // S2 is added first, so a passing line comes before the failing one, and the message names
        // only S1.
        evrak.AddUrun(Satir("S2", 1, 45), null);
        evrak.AddUrun(Satir("S1", 1, 45), null);

        var karar = await EvrakKayitZinciri.DenetleAsync(evrak, p, new EvrakKayitZinciriHostu());

        Assert.Equal(EvrakKayitKararTuru.Reddedildi, karar.Tur);
        Assert.Equal(EvrakKayitAdimi.MinimumFiyat, karar.Adim);
        Assert.Equal("S1 : " + MikroLocalizationResource.evrakgirisi_urunun_minimum_fiyati_uygun_degil, karar.Mesaj);
    }

    /// <summary>
    /// A visit-ending document with no lines writes only the visit's offline row; the document keeps
    /// no record number, so a later save inserts instead of updating that visit row.
    /// </summary>
    [Fact]
    public async Task Satirsiz_ziyaret_bitirme_evragi_baska_satirin_kayit_numarasini_almaz()
    {
        var p = Parametreler();
        var evrak = new Evrak(p, enum_GenelEvrakTipleri.SatisIrsaliyesi) { ZiyaretBitirAktif = true };
        evrak.SetCari(new Cari { cari_kod = "C1" });
        // Starts at -1 so the assertion proves the flow set the page's record number to 0 and did
        // not just leave it alone.
        int sayfaKayitNo = -1;
        var eski = (AppBase.KullaniciParametreleri, AppBase.VeriKlasoru);
        try
        {
            AppBase.KullaniciParametreleri = p;
            // A fresh temporary data folder, so the offline records database starts empty.
            AppBase.VeriKlasoru = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "offline-" + Guid.NewGuid().ToString("N"));
            // The offline database path depends on VeriKlasoru, and its folder is created before
            // the save writes to it.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(AppBase.GetOfflineKayitlarDbPath())!);
            // The third callback captures the record number the flow gives the page. The
            // parameters after KayitKapsami are passed as null.
            var akis = new EvrakKaydetmeAkisi(new KayitKapsami(() => evrak, _ => { }, n => sayfaKayitNo = n, _ => { }, () => "",
                () => Task.CompletedTask, () => new ZendeFen.Mikro.Temsilciler.Ziyaret()), null, null, null);

            await akis.KaydetAsync();

            Assert.Equal(0, evrak.offlinerecno);
            Assert.Equal(0, sayfaKayitNo);
        }
        finally { (AppBase.KullaniciParametreleri, AppBase.VeriKlasoru) = eski; }
    }

    // ---------------------------------------------------------------- promotion eligibility

    private sealed class PromosyonVerisi : IPromosyonVeriKaynagi
    {
        /// <summary>
        /// Returned by GetOfflineEvraklarV2 whatever filters are passed, so the engine sees exactly
        /// these pending documents.
        /// </summary>
        public List<OfflineEvrakV2> Bekleyenler { get; } = new();
        public Dictionary<string, int> TemsilciSayaclari { get; } = new();
        public double Bakiye { get; set; }
        public List<string> BakiyesiSorulanlar { get; } = new();

        public Task<int> GetPromosyonUygulamaSayisiAsync(string c, string k) => Task.FromResult(0);
        /// <summary>
        /// Counters are keyed as "representative/promotion", for example "T1/P1"; a missing key
        /// counts as 0.
        /// </summary>
        public Task<int> GetTemsilciPromosyonUygulamaSayisiAsync(string t, string k)
            => Task.FromResult(TemsilciSayaclari.TryGetValue(t + "/" + k, out int n) ? n : 0);
        public Task<int> GetCariBolgePromosyonUygulamaSayisiAsync(string b, string k) => Task.FromResult(0);
        public Task<int> GetCariSektorPromosyonUygulamaSayisiAsync(string s, string k) => Task.FromResult(0);
        public Task<int> GetCariGrupPromosyonUygulamaSayisiAsync(string g, string k) => Task.FromResult(0);
        public Task<int> GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(string c, string k) => Task.FromResult(0);
        public Task<int> GetTemsilciPromosyonEvrakBazliBedelsizUrunSayisiAsync(string t, string k) => Task.FromResult(0);
        public Task<int> GetCariBolgePromosyonEvrakBazliBedelsizUrunSayisiAsync(string b, string k) => Task.FromResult(0);
        public Task<int> GetCariSektorPromosyonEvrakBazliBedelsizUrunSayisiAsync(string s, string k) => Task.FromResult(0);
        public Task<int> GetCariGrubPromosyonEvrakBazliBedelsizUrunSayisiAsync(string g, string k) => Task.FromResult(0);
        /// <summary>
        /// Records each customer whose balance is asked for and answers the fixed Bakiye.
        /// </summary>
        public Task<double> GetBakiyeAsync(string cari, int grup, int firma, int sube, bool smDetay, string sm, bool ozet)
        { BakiyesiSorulanlar.Add(cari); return Task.FromResult(Bakiye); }
        public Task<List<CariEkstre>> CariEkstreGrupOlusturAsync(int g, int d, string s, Cari c, DateTime b, DateTime e, int f, int su, bool sd, string sk)
            => Task.FromResult(new List<CariEkstre>());
        public Task<Evrak> GetEvrakAsync(string seri, int sira, enum_GenelEvrakTipleri tip, int alt, enum_sip_cins sc, enum_sth_cins stc)
            => Task.FromResult(new Evrak(new Parametreler(), tip));
        public Task<Stok> GetStokAsync(string kod, enum_toptan_perakende tp) => Task.FromResult(new Stok { sto_kod = kod });
        public List<OfflineEvrakV2> GetOfflineEvraklarV2(enum_EvrakAktarimDurumu d, bool tersten, int gun) => Bekleyenler;
        /// <summary>
        /// Rethrows any reported error, so a failure inside the engine fails the test instead of
        /// being swallowed.
        /// </summary>
        public void HataBildir(Exception hata) => throw hata;
    }

    [Fact]
    public async Task Promosyon_uygunlugu_temsilci_sinirini_bekleyen_evraklarla_ve_tutar_bakiye_kosullarini_denetler()
    {
        var p = Parametreler();
        var evrak = new Evrak(p, enum_GenelEvrakTipleri.AlinanSiparis) { TemsilciKodu = "T1" };
        evrak.SetCari(new Cari { cari_kod = "C1" });
        evrak.AddUrun(Satir("S1", 10, 10), null); // 100 without VAT

        // A saved but not yet transferred order of the same representative already carries P1.
        var bekleyen = new Evrak(p, enum_GenelEvrakTipleri.AlinanSiparis) { TemsilciKodu = "T1" };
        bekleyen.AddUrun(Satir("S9", 1, 1), null);
        bekleyen.GetSiparisler()[0].mf_promosyon_kodu = "P1";
        var veri = new PromosyonVerisi { Bakiye = 500 };
        // The pending order goes in as the bytes from Evrak.WriteToByteArray, with status
        // SaveEdildi.
        veri.Bekleyenler.Add(new OfflineEvrakV2 { OfflineRECno = 7, AktarimDurumu = enum_EvrakAktarimDurumu.SaveEdildi, Evrak = Evrak.WriteToByteArray(bekleyen, 999) });
        veri.TemsilciSayaclari["T1/P1"] = 1;

        // P1 allows two uses per representative. P2 sets -1 there and adds a minimum document
        // total of 100 and a maximum open balance of 400.
        var p1 = new PromosyonTanimi(new PromosyonTanimiParametre()) { promosyon_kodu = "P1", aynitemsilciyeuygulamasiniri = 2 };
        var p2 = new PromosyonTanimi(new PromosyonTanimiParametre())
        {
            promosyon_kodu = "P2", aynitemsilciyeuygulamasiniri = -1,
            uygulanacak_minimum_evrak_tutari = 100, uygulanacak_cari_maksimum_acik_bakiye = 400,
        };

        var eski = AppBase.KullaniciParametreleri;
        try
        {
            AppBase.KullaniciParametreleri = p;
            // The parameters are set globally for the call because the engine reads
            // AppBase.KullaniciParametreleri.
            await PromosyonUygunlukMotoru.PromosyonUygunlukKontoluYapAsync(evrak, new[] { p1, p2 }, veri);
        }
        finally { AppBase.KullaniciParametreleri = eski; }

        // Server count 1 + the pending order = 2 reaches the limit of 2.
        Assert.False(p1.uygulanacak_temsilci_kodlari_uygun);
        Assert.True(p2.uygulanacak_temsilci_kodlari_uygun);
        // The document total of 100 meets P2's minimum of 100.
        Assert.True(p2.uygulanacak_minimum_evrak_tutari_uygun);
        // The open balance of 500 is over the 400 allowed.
        Assert.False(p2.uygulanacak_cari_maksimum_acik_bakiye_uygun);
        // Only P2 has a balance condition, so the balance is asked for once, for C1.
        Assert.Equal(new[] { "C1" }, veri.BakiyesiSorulanlar);
        Assert.False(p1.promosyon_uygun);
        // Failing any single condition makes the whole promotion ineligible, so both are false.
        Assert.False(p2.promosyon_uygun);
    }

    /// <summary>
    /// The save flow's promotion check with the app core's own data source: a per-customer limit of 1
    /// holds while the customer has no recorded use and blocks after one counter row (no pending
    /// documents on the device).
    /// </summary>
    [Fact]
    public void Kayit_akisinin_promosyon_denetimi_cari_kullanim_sinirini_sayac_satirindan_okur()
    {
        // The database starts with no counter table; it is created partway through the test.
        var db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        var services = new ServiceCollection();
        services.AddSingleton<IConnectivityState>(new Baglanti());
        services.AddApiCore(p => p.AlwaysApi.Add(nameof(IPromosyonSayaciRepository)));
        services.AddKeyedSingleton<IPromosyonSayaciRepository>(RoutingKeys.Api, MikroSqlFactory.CreatePromosyonSayaciRepository(_sql.Baglanti, db));
        services.AddRoutingDispatchers().AddMikroServices().AddMikroErisim();
        using var sp = services.BuildServiceProvider();

        var p = Parametreler();
        var evrak = new Evrak(p, enum_GenelEvrakTipleri.AlinanSiparis) { TemsilciKodu = "T1" };
        evrak.SetCari(new Cari { cari_kod = "C1" });
        // A per-customer limit of 1 for P1.
        var promosyon = new PromosyonTanimi(new PromosyonTanimiParametre()) { promosyon_kodu = "P1", aynicariyeuygulamasiniri = 1 };
        var eski = (AppBase.KullaniciParametreleri, AppBase._PromosyonTanimlari, AppBase.VeriKlasoru);
        try
        {
            IxmeTroDataServices.Servisler = sp;
            AppBase.KullaniciParametreleri = p;
            AppBase._PromosyonTanimlari = new List<PromosyonTanimi> { promosyon };
            AppBase.VeriKlasoru = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "offline-" + Guid.NewGuid().ToString("N"));

            // Checked while no use has been recorded, so the customer check passes.
            PromosyonTanimiParametreSqlite.PromosyonUygunlukKontoluYap(evrak);
            Assert.True(promosyon.uygulanacak_cari_kodlari_uygun);

            // Creates the counter table, then records one use of P1 by C1 through representative
            // T1.
            CyveVioData.CyveVioTablosuOlustur(_sql.Baglanti, db);
            CyveVioData.PromosyonUygulamasiSay(_sql.Baglanti, db, new CYVEVIO { Fenvelia_promosyon_kodu = "P1", Fenvelia_cari_kodu = "C1", Fenvelia_temsilci_kodu = "T1" });
            // The same check now reads a count of 1, which reaches the limit of 1 and turns the
            // customer check false.
            PromosyonTanimiParametreSqlite.PromosyonUygunlukKontoluYap(evrak);
            Assert.False(promosyon.uygulanacak_cari_kodlari_uygun);
        }
        finally { (AppBase.KullaniciParametreleri, AppBase._PromosyonTanimlari, AppBase.VeriKlasoru) = eski; }
    }
}
