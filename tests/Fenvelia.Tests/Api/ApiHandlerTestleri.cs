using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.App.Win.MikroService.Core.Services;
using Fenvelia.Tests.ServisHandler;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZendeFen.Core;
using ZendeFen.Mikro.Talrefen;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.Api;

/// <summary>
/// A web host on a loopback port that maps the service's route table (MikroServiceEndpoints), for
/// the /api/* routes under test. It runs in the test process, so
/// ApiKimlik reads the SQL settings from the test output's data/ folder, pointed at the SQL stand-in.
/// </summary>
public sealed class ApiTestSunucusu : IDisposable
{
    private readonly WebApplication _app;
    public HttpClient Http { get; }

    public ApiTestSunucusu()
    {
        // The content root is the test output folder, the same folder under which the test class
        // writes data/sqlbaglantibilgileri.xml.
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.WebHost.UseUrls("http://127.0.0.1:" + SqlliServis.BosPort());
        // Every registration must come before Build, because the service collection cannot be
        // changed after the application is built.
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.QuerySecurityValidator>();
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.ImzaliSorguAyarlari>();
        builder.Services.AddGorevServisleri();
        _app = builder.Build();
        // Maps the same route table the service uses, so the tests reach the real handlers and not
        // copies of them.
        MikroServiceEndpoints.Map(_app);
        // The start is blocked on because a constructor cannot await, and the host must be
        // listening before any test uses Http.
        _app.StartAsync().GetAwaiter().GetResult();
        // After start, _app.Urls holds the bound address, and using it as BaseAddress lets the
        // tests pass relative paths such as "/api/GetStok?stokKodu=S1".
        Http = new HttpClient { BaseAddress = new Uri(_app.Urls.First()) };
    }

    public void Dispose()
    {
        Http.Dispose();
        // The client is disposed first and the host is then stopped synchronously, since Dispose
        // cannot await.
        _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}

/// <summary>
/// The /api/* handlers as the routes call them, one test per purpose group, each over rows it
/// inserts into its own firm database on the SQL stand-in, as a user whose password is stored the
/// way ApiKimlik checks it.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public partial class ApiHandlerTestleri : IClassFixture<ApiTestSunucusu>
{
    /// <summary>
    /// The space, plus and percent sign in the password check that the escaped X-Sifre path decodes
    /// back to the same text the plain sifre header sends unchanged.
    /// </summary>
    private const string Sifre = "api +1%";
    /// <summary>
    /// Static, so all instances share it, and the settings file is written by one constructor at a
    /// time because its path is the same for the whole process.
    /// </summary>
    private static readonly object _ayarKilit = new();

    private readonly SqlStandInFixture _sql;
    private readonly HttpClient _http;
    /// <summary>
    /// An 8-hex-character suffix per instance, for example "h23_" followed by 8 hex digits, keeps
    /// every test's user distinct.
    /// </summary>
    private readonly string _kullanici = "h23_" + Guid.NewGuid().ToString("N").Substring(0, 8);
    /// <summary>
    /// A fresh database name per instance, so the rows inserted by the Cari, Stok and other helpers
    /// belong to one test only.
    /// </summary>
    private readonly string _db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    public ApiHandlerTestleri(SqlStandInFixture sql, ApiTestSunucusu sunucu)
    {
        _sql = sql;
        _http = sunucu.Http;
        lock (_ayarKilit)
        {
            // ApiKimlik reads the SQL server from data/sqlbaglantibilgileri.xml under the program folder.
            var data = Path.Combine(AppContext.BaseDirectory, "data");
            Directory.CreateDirectory(data);
            // Rewritten on every construction with the fixture's server name, so later instances
            // overwrite the file with the same content.
            new SqlBaglantiBilgileri(_sql.Sunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));
        }
        // The password is stored for this user under program "akilli" in its encrypted form, and
        // without this row every request answers 401.
        Parametre("akilli", _kullanici, "Sifre", GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true));
    }

    /// <summary>
    /// Inserts one row into this test's _FENVELIA_PARAMETRELER; the program, user and name columns
    /// select it. The printer and TT tests add more rows later in the test body.
    /// </summary>
    private void Parametre(string program, string kullanici, string ad, string deger)
        => _sql.Calistir(_db,
            "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES (@p0, @p1, @p2, @p3)",
            program, kullanici, ad, deger);

    /// <summary>
    /// Sets the three headers each /api route reads: user, password and database. The optional
    /// password lets the authentication test send a wrong one.
    /// </summary>
    private HttpRequestMessage Istek(HttpMethod yontem, string yol, string sifre = Sifre)
    {
        var istek = new HttpRequestMessage(yontem, yol);
        istek.Headers.Add("kullanici_adi", _kullanici);
        istek.Headers.Add("sifre", sifre);
        istek.Headers.Add("veritabani", _db);
        return istek;
    }

    /// <summary>
    /// On a non-200 answer the assertion message carries the path, the status code and the body,
    /// for example "/api/GetBakiye → 400 …", so the handler's error text appears in the test
    /// output.
    /// </summary>
    private async Task<JsonElement> Json(string yol)
    {
        var cevap = await _http.SendAsync(Istek(HttpMethod.Get, yol));
        var metin = await cevap.Content.ReadAsStringAsync();
        Assert.True(cevap.StatusCode == HttpStatusCode.OK, yol + " → " + (int)cevap.StatusCode + " " + metin);
        return JsonDocument.Parse(metin).RootElement;
    }

    /// <summary>
    /// The anonymous object is serialized with default options, so property names such as Metin,
    /// Adet and Kod go out exactly as written.
    /// </summary>
    private async Task<JsonElement> Gonder(string yol, object govde)
    {
        var istek = Istek(HttpMethod.Post, yol);
        istek.Content = new StringContent(JsonSerializer.Serialize(govde), Encoding.UTF8, "application/json");
        var cevap = await _http.SendAsync(istek);
        Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
        return JsonDocument.Parse(await cevap.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>
    /// ToString on a JsonElement gives a number's raw JSON text, so numeric fields are compared as
    /// strings such as "125".
    /// </summary>
    private static string[] Dizi(JsonElement e, string alan) => e.EnumerateArray().Select(x => x.GetProperty(alan).ToString()).ToArray();

    private void Cari(string kod, string unvan1, string unvan2 = "", bool efatura = false, string temsilci = "")
        => _sql.Calistir(_db,
            "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_unvan2, cari_efatura_fl, cari_temsilci_kodu) VALUES (@p0, @p1, @p2, @p3, @p4)",
            kod, unvan1, unvan2, efatura, temsilci);

    /// <summary>
    /// The series is always 'B' and cha_evrak_tip always 1, and sira keeps the rows apart.
    /// kasaHizmet and kasaHizKod let a row on one account count toward another account, which the
    /// bank test relies on.
    /// </summary>
    private void CariHareket(string kod, int cins, int tip, double meblag, DateTime tarih, int sira, int grupNo = 0,
        int kasaHizmet = 0, string kasaHizKod = "")
        => _sql.Calistir(_db,
            "INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_kod, cha_cari_cins, cha_tip, cha_meblag, cha_tarihi, cha_evrakno_seri, " +
            "cha_evrakno_sira, cha_grupno, cha_kasa_hizmet, cha_kasa_hizkod, cha_evrak_tip) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'B', @p6, @p7, @p8, @p9, 1)",
            Guid.NewGuid(), kod, cins, tip, meblag, tarih, sira, grupNo, kasaHizmet, kasaHizKod);

    private void Stok(string kod, string isim)
        => _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad) VALUES (@p0, @p1, @p2, 'ADET')",
            Guid.NewGuid(), kod, isim);

    /// <summary>
    /// sth_evraktip is derived from tip: 0 gives 13 and any other value gives 1. Every row is dated
    /// 2024-01-01, and guid lets BEDEN_HAREKETLERI rows point at a given movement.
    /// </summary>
    private void StokHareket(string stok, int tip, double miktar, int girisDepo = 0, int cikisDepo = 0, string parti = "", int lot = 0, Guid? guid = null)
        => _sql.Calistir(_db,
            "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_evraktip, sth_miktar, sth_tarih, sth_giris_depo_no, " +
            "sth_cikis_depo_no, sth_parti_kodu, sth_lot_no) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
            guid ?? Guid.NewGuid(), stok, tip, tip == 0 ? 13 : 1, miktar, new DateTime(2024, 1, 1), girisDepo, cikisDepo, parti, lot);

    [Fact]
    public async Task Yanlis_sifre_ve_eksik_veritabani_reddedilir_dogrusu_basligindan_da_kabul_edilir()
    {
        Cari("C1", "Alfa");

        // A wrong password gets 401 with a fixed Turkish message body, and no card data.
        var yanlis = await _http.SendAsync(Istek(HttpMethod.Get, "/api/GetByKod?cariKod=C1", "yanlis"));
        Assert.Equal(HttpStatusCode.Unauthorized, yanlis.StatusCode);
        Assert.Equal("Kullanıcı adı veya şifre hatalı.", await yanlis.Content.ReadAsStringAsync());

        // The user and password are correct but the veritabani header is missing, and that alone
        // gives 400.
        var dbsiz = new HttpRequestMessage(HttpMethod.Get, "/api/GetByKod?cariKod=C1");
        dbsiz.Headers.Add("kullanici_adi", _kullanici);
        dbsiz.Headers.Add("sifre", Sifre);
        Assert.Equal(HttpStatusCode.BadRequest, (await _http.SendAsync(dbsiz)).StatusCode);

        // The header identity of the newer client (escaped user and password) is the same user.
        var baslik = new HttpRequestMessage(HttpMethod.Get, "/api/GetByKod?cariKod=C1");
        // EscapeDataString turns "api +1%" into "api%20%2B1%25", which the handler must decode
        // back to the stored password.
        baslik.Headers.Add("X-KullaniciAdi", Uri.EscapeDataString(_kullanici));
        baslik.Headers.Add("X-Sifre", Uri.EscapeDataString(Sifre));
        baslik.Headers.Add("X-Veritabani", _db);
        var cevap = await _http.SendAsync(baslik);
        Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
        Assert.Equal("Alfa", JsonDocument.Parse(await cevap.Content.ReadAsStringAsync()).RootElement.GetProperty("cari_unvan1").GetString());
    }

    [Fact]
    public async Task Cari_karti_ve_bakiyesi()
    {
        // Balance trace: tip 0 adds 100, tip 1 subtracts 30, and the third row of 50 is in group
        // 1, so chaGrupNo=0 leaves it out: 100 − 30 = 70.
        Cari("C1", "Alfa", "Gıda");
        CariHareket("C1", 0, 0, 100, new DateTime(2024, 1, 1), 1);
        CariHareket("C1", 0, 1, 30, new DateTime(2024, 1, 2), 2);
        CariHareket("C1", 0, 0, 50, new DateTime(2024, 1, 3), 3, grupNo: 1);

        var kart = await Json("/api/GetByKod?cariKod=C1");
        Assert.Equal(("C1", "Gıda"), (kart.GetProperty("cari_kod").GetString(), kart.GetProperty("cari_unvan2").GetString()));
        Assert.Equal(70, (await Json("/api/GetBakiye?cariKod=C1&chaGrupNo=0")).GetDouble());
        // Without cariKod the balance route answers 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _http.SendAsync(Istek(HttpMethod.Get, "/api/GetBakiye"))).StatusCode);
    }

    [Fact]
    public async Task Cari_listesi_aranir_bayraklar_okunur()
    {
        // "Deniz" matches C1 on unvan1 and C2 on unvan2 but not C3, and the codes are sorted
        // before comparing because the answer's order is not checked.
        Cari("C1", "Deniz Ltd", efatura: true, temsilci: "T1");
        Cari("C2", "Ayaz AŞ", "Deniz şubesi", temsilci: "T1");
        Cari("C3", "Bora", temsilci: "T1");

        var liste = await Json("/api/GetCariListesi?arama=Deniz&siralama=0");
        Assert.Equal(new[] { "C1", "C2" }, Dizi(liste.GetProperty("Satirlar"), "cari_kod").OrderBy(k => k));

        // The flag list keeps the space after its comma. EIrsaliyeCarisi is false because only the
        // e-invoice column was set.
        var bayraklar = await Json("/api/GetCariBayraklari?cariKodu=C1&bayraklar=EFaturaCarisi, EIrsaliyeCarisi");
        Assert.True(bayraklar.GetProperty("EFaturaCarisi").GetBoolean());
        Assert.False(bayraklar.GetProperty("EIrsaliyeCarisi").GetBoolean());
    }

    [Fact]
    public async Task Banka_hesabi_bakiyesi_ve_ekstresi_tarih_araligiyla()
    {
        // Trace for 2024-02-01…2024-03-31: the Jan 5 row of 100 falls before the range, C1's row
        // of 40 marked for BNK counts +40, the Feb 10 row counts −15, and the Apr 1 row of 555
        // falls after. The range balance is 40 − 15 = 25, and the statement runs 100 (opening),
        // 140, 125.
        CariHareket("BNK", 2, 0, 100, new DateTime(2024, 1, 5), 1);
        CariHareket("C1", 0, 1, 40, new DateTime(2024, 2, 1), 2, kasaHizmet: 2, kasaHizKod: "BNK");
        CariHareket("BNK", 2, 1, 15, new DateTime(2024, 2, 10), 3);
        CariHareket("BNK", 2, 0, 555, new DateTime(2024, 4, 1), 4);
        const string sorgu = "?cariKodu=BNK&cariCins=2&gruplar=0&baslangic=2024-02-01&bitis=2024-03-31";

        Assert.Equal(25, (await Json("/api/GetCariHesapBakiye" + sorgu)).GetDouble());
        var ekstre = await Json("/api/GetCariHesapEkstre" + sorgu);
        Assert.Equal(new[] { "100", "140", "125" }, Dizi(ekstre, "bakiye"));
    }

    [Fact]
    public async Task Stok_karti_toplu_okuma_ve_stok_listesi()
    {
        Stok("S1", "Kalem");
        Stok("S2", "Silgi");
        Stok("S3", "Kalemtıraş");

        Assert.Equal("Kalem", (await Json("/api/GetStok?stokKodu=S1")).GetProperty("sto_isim").GetString());
        // The batch read answers an object keyed by stock code, and the unknown S9 is left out
        // instead of being given an empty entry.
        var toplu = await Json("/api/GetStoklarToplu?kodlar=S1,S2,S9");
        Assert.Equal(new[] { "S1", "S2" }, toplu.EnumerateObject().Select(p => p.Name).OrderBy(k => k));
        // The lowercase search term "kalem" finds "Kalem" and "Kalemtıraş", so the search ignores
        // case.
        var liste = await Json("/api/GetStokListesi?arama=kalem");
        Assert.Equal(new[] { "S1", "S3" }, Dizi(liste.GetProperty("Satirlar"), "sto_kod").OrderBy(k => k));
    }

    [Fact]
    public async Task Fiyat_listeleri_ve_liste_tanimi()
    {
        // The rows are inserted out of order; the list comes back ordered by sfl_sirano, so
        // "Toptan" (1) comes before "Perakende" (2).
        _sql.Calistir(_db, "INSERT INTO STOK_SATIS_FIYAT_LISTE_TANIMLARI (sfl_sirano, sfl_aciklama, sfl_kdvdahil) VALUES (2, 'Perakende', 1), (1, 'Toptan', 0)");

        Assert.Equal(new[] { "Toptan", "Perakende" }, Dizi(await Json("/api/GetFiyatListeleri"), "Ismi"));
        var liste = await Json("/api/GetFiyatListesi?sflSirano=2");
        Assert.Equal(("Perakende", true), (liste.GetProperty("sfl_aciklama").GetString(), liste.GetProperty("sfl_kdvdahil").GetBoolean()));
    }

    [Fact]
    public async Task Depo_mevcudu_ve_beden_bazinda_depo_durumu()
    {
        // Depot 1 holds 10 in and 4 out, which is 6, and depot 2's 7 is not counted. Per size: the
        // input has size 1:6 and size 2:4 and the output has size 1:4, which gives 1:2 and 2:4.
        Guid giris = Guid.NewGuid(), cikis = Guid.NewGuid();
        StokHareket("S1", 0, 10, girisDepo: 1, guid: giris);
        StokHareket("S1", 1, 4, cikisDepo: 1, guid: cikis);
        StokHareket("S1", 0, 7, girisDepo: 2);
        _sql.Calistir(_db,
            "INSERT INTO BEDEN_HAREKETLERI (BdnHar_Guid, BdnHar_Har_uid, BdnHar_Tipi, BdnHar_BedenNo, BdnHar_HarGor) VALUES " +
            "(@p0, @p1, 11, 1, 6), (@p2, @p1, 11, 2, 4), (@p3, @p4, 11, 1, 4)",
            Guid.NewGuid(), giris, Guid.NewGuid(), Guid.NewGuid(), cikis);

        Assert.Equal(6, (await Json("/api/GetDepoMevcudu?stokKodu=S1&depoNo=1")).GetProperty("DepoMiktari").GetDouble());
        var bedenler = await Json("/api/GetRenkBedenDepoDurumu?stokKodu=S1&depoNo=1");
        Assert.Equal(new[] { "1:2", "2:4" }, bedenler.EnumerateArray()
            .Select(b => b.GetProperty("BdnHar_BedenNo") + ":" + b.GetProperty("BdnHar_HarGor")));
    }

    [Fact]
    public async Task Cariye_ozel_kod_parti_kodlari_ve_lot_numaralari()
    {
        // Two customers have their own codes for S1, and the query picks the row of the customer
        // asked for.
        _sql.Calistir(_db, "INSERT INTO MULTIKOD_TANIMLARI (mk_cari_kodu, mk_stok_kodu, mk_kod) VALUES ('C1', 'S1', 'MUSTERI-1'), ('C2', 'S1', 'MUSTERI-2')");
        // P3 is cancelled and left out; the part codes come back as P1 and P2 without duplicates,
        // and P1's lots come back sorted as 1, 2 even though they were inserted 2 then 1.
        _sql.Calistir(_db,
            "INSERT INTO PARTILOT (pl_Guid, pl_stokkodu, pl_partikodu, pl_lotno, pl_aciklama, pl_iptal) VALUES " +
            "(@p0, 'S1', 'P2', 1, 'ikinci', 0), (@p1, 'S1', 'P1', 2, 'ilk', 0), (@p2, 'S1', 'P1', 1, 'ilk', 0), (@p3, 'S1', 'P3', 1, 'iptal', 1)",
            Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());

        Assert.Equal("MUSTERI-2", (await Json("/api/GetMultiKod?cariKodu=C2&stokKodu=S1")).GetString());
        Assert.Equal(new[] { "P1", "P2" }, Dizi(await Json("/api/GetStokPartiKodlari?stokKodu=S1"), "Kodu"));
        Assert.Equal(new[] { "1", "2" }, Dizi(await Json("/api/GetStokLotNolari?stokKodu=S1&partiKodu=P1"), "Kodu"));
    }

    [Fact]
    public async Task Siparis_evrak_listesi_ve_bekleyen_satirlari()
    {
        Cari("C1", "Alfa");
        Stok("S1", "Vida");
        Stok("S2", "Somun");
        _sql.Calistir(_db,
            "INSERT INTO SIPARISLER (sip_Guid, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_tarih, sip_teslim_tarih, sip_tip, sip_cins, " +
            "sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_kapat_fl, sip_depono) VALUES " +
            "(@p0, 'A', 1, 0, @p3, @p3, 0, 0, 'C1', 'S1', 10, 4, 0, 1)," +
            "(@p1, 'A', 1, 1, @p3, @p3, 0, 0, 'C1', 'S2', 5, 5, 0, 1)," +
            "(@p2, 'A', 2, 0, @p4, @p4, 0, 0, 'C1', 'S2', 8, 0, 0, 1)",
            Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), new DateTime(2024, 3, 1), new DateTime(2024, 3, 2));

        var evraklar = await Json("/api/GetSiparisEvrakListesi?tip=0&cins=0");
        Assert.Equal(new[] { "1", "2" }, Dizi(evraklar, "sip_evrakno_sira").OrderBy(s => s));
        var bekleyen = await Json("/api/GetSiparisSatirlari?cariKodu=C1&teslimDurumu=1&siralama=0");
        Assert.Equal(new[] { "Vida:6", "Somun:8" }, bekleyen.EnumerateArray()
            .Select(s => s.GetProperty("sto_isim").GetString() + ":" + s.GetProperty("KalanMiktar")));
    }

    [Fact]
    public async Task Fiyat_etiketi_kullanicinin_ag_yazicisina_kopya_kopya_gider()
    {
        // Port 0 lets the system pick a free port, which the test reads from LocalEndpoint and
        // stores as the printer port.
        var yazici = new TcpListener(IPAddress.Loopback, 0);
        yazici.Start();
        var alinan = new List<string>();
        // Accepts two connections and reads each to the end, so each copy must arrive on its own
        // connection. The alinan list is read only after this task is awaited.
        var dinle = Task.Run(async () =>
        {
            for (int i = 0; i < 2; i++)
            {
                using var baglanti = await yazici.AcceptTcpClientAsync();
                using var okuyucu = new StreamReader(baglanti.GetStream(), Encoding.ASCII);
                alinan.Add(await okuyucu.ReadToEndAsync());
            }
        });
        try
        {
            // Without the network printer switched on nothing is sent.
            var kapali = await Gonder("/api/FiyatEtiketiYazdir", new { Metin = "^XA^FDKalem 10,00^XZ", Adet = 2 });
            // With no printer parameters the call still answers 200, with Basarili false and the
            // code "ag_yazicisi_yok".
            Assert.Equal((false, "ag_yazicisi_yok"), (kapali.GetProperty("Basarili").GetBoolean(), kapali.GetProperty("Hata").GetString()));

            // These four rows switch on the network printer at the listener's address and port,
            // with raw sending.
            Parametre("akilli", _kullanici, "StokEtiketiNetworkYazicisiKullan", "1");
            Parametre("akilli", _kullanici, "StokEtiketiYaziciIpAdresi", "127.0.0.1");
            Parametre("akilli", _kullanici, "StokEtiketiYaziciPort", ((IPEndPoint)yazici.LocalEndpoint).Port.ToString());
            Parametre("akilli", _kullanici, "StokEtiketiHamGonder", "1");
            var cevap = await Gonder("/api/FiyatEtiketiYazdir", new { Metin = "^XA^FDKalem 10,00^XZ", Adet = 2 });

            // Basilan reports the two copies that were sent.
            Assert.Equal((true, 2), (cevap.GetProperty("Basarili").GetBoolean(), cevap.GetProperty("Basilan").GetInt32()));
            // The wait is limited to 10 seconds, so a missing second connection fails the test
            // instead of hanging it.
            await dinle.WaitAsync(TimeSpan.FromSeconds(10));
            // Each copy arrives as the label text with a single "\n" after it.
            Assert.Equal(new[] { "^XA^FDKalem 10,00^XZ\n", "^XA^FDKalem 10,00^XZ\n" }, alinan);
        }
        finally
        {
            // Stopping the listener in finally also ends an accept that is still waiting when an
            // assertion fails.
            yazici.Stop();
        }
    }

    [Fact]
    public async Task TT_kodu_dis_apiye_girisle_kayittaki_durumuyla_sorulur_giris_olmazsa_sorulmaz()
    {
        // A local HTTP server named "TTHotSales" whose address goes into the settings. Its rows
        // use program "IxmeTro" and an empty user, so they are not tied to the test user.
        using var tt = new StandIn("TTHotSales");
        Parametre("IxmeTro", "", "TTHotSalesBaseUrl", tt.Adres + "/");
        Parametre("IxmeTro", "", "TTHotSalesUserName", "depo1");
        Parametre("IxmeTro", "", "TTHotSalesPassword", "gizli");
        const string kod = "2500000000000001234567";

        var cevap = await Gonder("/api/TTKodBilgisi", new { Kod = kod });
        // The route reports whether the outside server was reached and its HTTP status, and passes
        // the raw body in Govde, which TTAdetKodu.KodBilgisiCoz decodes on the client side.
        Assert.Equal((true, 200), (cevap.GetProperty("Ulasildi").GetBoolean(), cevap.GetProperty("HttpDurum").GetInt32()));
        var bilgi = TTAdetKodu.KodBilgisiCoz(cevap.GetProperty("Govde").GetString()!);
        Assert.Equal((enum_TTKodDurumu.Uygun, "25000000000000", "A234567"), (bilgi.Durum, bilgi.Barkod, bilgi.AssortId));
        // A local helper that keeps only the decoded result for the codes that follow.
        async Task<TTKodBilgisi> Sor(string kod)
            => TTAdetKodu.KodBilgisiCoz((await Gonder("/api/TTKodBilgisi", new { Kod = kod })).GetProperty("Govde").GetString()!);
        Assert.Equal(enum_TTKodDurumu.AktifDegil, (await Sor("2500000000000002345678")).Durum);
        Assert.Equal(enum_TTKodDurumu.Cekilmis, (await Sor("2500000000000003456789")).Durum);
        // An unknown code still gets an answer, decoded as AnlasildiHata with the server's detail
        // text.
        var bilinmeyen = await Sor("2500000000000009999999");
        Assert.Equal((enum_TTKodDurumu.AnlasildiHata, "Code not found"), (bilinmeyen.Durum, bilinmeyen.Ayrinti));

        // A code the rules do not send out is refused before any outside call.
        Assert.Equal("İstek geçersiz.", (await Gonder("/api/TTKodBilgisi", new { Kod = "123" })).GetProperty("Hata").GetString());

        // The API refuses the login of a registered user without its password; then no code is asked. (Another
        // user name: a token is kept per address and user.)
        _sql.Calistir(_db, "UPDATE _FENVELIA_PARAMETRELER SET ParametreDegeri = 'satis33' WHERE ParametreAdi = 'TTHotSalesUserName'");
        _sql.Calistir(_db, "UPDATE _FENVELIA_PARAMETRELER SET ParametreDegeri = '' WHERE ParametreAdi = 'TTHotSalesPassword'");
        // With the login refused, the answer has Ulasildi false and the login error, and the code
        // lookup does not run.
        var girissiz = await Gonder("/api/TTKodBilgisi", new { Kod = kod });
        Assert.Equal((false, "TT girişi başarısız."), (girissiz.GetProperty("Ulasildi").GetBoolean(), girissiz.GetProperty("Hata").GetString()));
    }
}
