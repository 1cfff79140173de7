/*
 * Runs the download-sync endpoints end to end. A web host on a loopback port maps the service
 * routes once per test class, and each test writes rows and sync records into its own database on
 * the shared SQL fixture. Each test then calls the GET routes with identity headers, or posts a
 * binary body of user, encrypted password, entry count and entries, and unwraps the reply by the
 * route's envelope. Some tests build a SQLite file from the served table structure and rows and
 * check that the device-side readers find the data in it. Static settings such as
 * YerelVeriTabani.DosyaYolu are set only inside try blocks and cleared in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.App.Win.MikroService.Core.Services;
using Fenvelia.Tests.ServisHandler;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Microsoft.Data.Sqlite;
using ZendeFen.Core;
using ZendeFen.Mikro.AppCore;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.TablolarV16;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.Senkron;

/// <summary>
/// A web host on a loopback port that maps MikroServiceHandler's download-sync routes
/// through MikroServiceEndpoints.
/// </summary>
public sealed class IndirmeTestSunucusu : IAsyncDisposable
{
    private readonly WebApplication _app;
    public HttpClient Http { get; }
    public string Adres { get; }

    public IndirmeTestSunucusu()
    {
        // The content root is the test output folder, where the service also finds its data
        // folder.
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        // The host binds only to the loopback address, on the port BosPort returns.
        builder.WebHost.UseUrls("http://127.0.0.1:" + SqlliServis.BosPort());
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.QuerySecurityValidator>();
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.ImzaliSorguAyarlari>();
        builder.Services.AddGorevServisleri();
        _app = builder.Build();
        MikroServiceEndpoints.Map(_app);
        // A constructor cannot await, so the host is started synchronously before any test uses
        // it.
        _app.StartAsync().GetAwaiter().GetResult();
        // Adres drops the scheme for the REST client, which takes host:port.
        Adres = _app.Urls.First().Replace("http://", "");
        Http = new HttpClient { BaseAddress = new Uri(_app.Urls.First()) };
    }

    public async ValueTask DisposeAsync()
    {
        Http.Dispose();
        await _app.DisposeAsync();
    }
}

/// <summary>
/// Tests in one xUnit collection do not run in parallel with each other, and this collection also
/// shares the SQL fixture.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class IndirmeTestleri : IClassFixture<IndirmeTestSunucusu>
{
    /// <summary>
    /// The password holds '+', 'ş', a space and '%', so it tests both the escaping in the headers
    /// and the encryption.
    /// </summary>
    private const string Sifre = "p+ş %1";
    /// <summary>
    /// Static, so that instances of this class share it while writing the one settings file.
    /// </summary>
    private static readonly object _ayarKilit = new();

    private readonly SqlStandInFixture _sql;
    private readonly IndirmeTestSunucusu _sunucu;
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own user and database and
    /// sees only its own rows.
    /// </summary>
    private readonly string _kullanici = "h16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
    private readonly string _db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
    /// <summary>
    /// The table ID from the catalogue is the value the sync records use to name STOKLAR.
    /// </summary>
    private static readonly int StoklarId = TabloHelperV16.GetMikroV16DefaultTablolar(16).Single(t => t.TabloAdi == "STOKLAR").TabloID;

    public IndirmeTestleri(SqlStandInFixture sql, IndirmeTestSunucusu sunucu)
    {
        _sql = sql;
        _sunucu = sunucu;
        lock (_ayarKilit)
        {
            // ConfigHelper reads the SQL server from data/sqlbaglantibilgileri.xml under the program folder.
            var data = Path.Combine(AppContext.BaseDirectory, "data");
            Directory.CreateDirectory(data);
            // Points the service at the fixture's SQL server.
            new SqlBaglantiBilgileri(_sql.Sunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));
        }
        // The service checks logins against this row: the user's encrypted password under the name
        // 'Sifre'.
        _sql.Calistir(_db,
            "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES ('akilli', @p0, 'Sifre', @p1)",
            _kullanici, SifreliSifre);
    }

    private static string SifreliSifre => GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true);

    private async Task<string> Get(string yol)
    {
        var istek = new HttpRequestMessage(HttpMethod.Get, yol);
        istek.Headers.Add("X-FirmaId", "1");
        // The values are escaped so that the space and the non-ASCII letter fit in a header; the
        // tests pass only if the service unescapes them.
        istek.Headers.Add("X-KullaniciAdi", Uri.EscapeDataString(_kullanici));
        istek.Headers.Add("X-Sifre", Uri.EscapeDataString(Sifre));
        istek.Headers.Add("X-Veritabani", _db);
        var cevap = await _sunucu.Http.SendAsync(istek);
        // Errors also come back with status 200, as text starting "Hata :", which is why the tests
        // below check the returned text.
        Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
        return await cevap.Content.ReadAsStringAsync();
    }

    /// <summary>Posts user, encrypted password, the entry count and the entries; returns the payload out of its envelope.</summary>
    private async Task<BinaryReader> Post(string yol, string sifreli, int adet, Action<BinaryWriter> girdiler)
    {
        var ms = new MemoryStream();
        // leaveOpen keeps ms readable once the writer is disposed; the strings are written with a
        // length prefix in UTF-8.
        using (var w = new BinaryWriter(ms, System.Text.Encoding.UTF8, true))
        {
            w.Write(_kullanici);
            w.Write(sifreli);
            w.Write(adet);
            girdiler(w);
        }
        // The firm number 1 and the database name go in the path; the identity goes in the body.
        var cevap = await _sunucu.Http.PostAsync($"/{yol}/1/{_db}", new ByteArrayContent(ms.ToArray()));
        Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
        byte[] govde = await cevap.Content.ReadAsByteArrayAsync();
        // V16 V2 routes: gzip(NRBF(byte[])); V3: as it is; legacy: gzip.
        byte[] yuk = yol.StartsWith("V16_") && yol.EndsWith("V2") ? NrbfBasitKok.ByteDizisiOku(GenelUtility.FromGzip(govde))
            : yol.StartsWith("V16_") ? govde : GenelUtility.FromGzip(govde);
        return new BinaryReader(new MemoryStream(yuk));
    }

    /// <summary>
    /// The overload used by every test except the wrong-password one.
    /// </summary>
    private Task<BinaryReader> Post(string yol, int adet, Action<BinaryWriter> girdiler) => Post(yol, SifreliSifre, adet, girdiler);

    /// <summary>Reads one table's rows; each value by its column's SQLite type in TabloHelperV16.</summary>
    private static (long son, List<Dictionary<string, object?>> satirlar) Satirlar(BinaryReader r, string tabloAdi)
    {
        // The catalogue's SQLite type of each column decides how its value is read.
        var tipler = TabloHelperV16.GetMikroV16DefaultTablolar(16).Single(t => t.TabloAdi == tabloAdi).Fieldlar.ToDictionary(f => f.Adi, f => f.SqliteType);
        // The layout is: the last record number, the column count and names, the row count, and
        // then, for each row and column, a bool saying whether a value follows. When it is false
        // the value is null.
        long son = r.ReadInt64();
        var adlar = Enumerable.Range(0, r.ReadInt32()).Select(_ => r.ReadString()).ToList();
        var satirlar = new List<Dictionary<string, object?>>();
        int n = r.ReadInt32();
        for (int i = 0; i < n; i++)
            satirlar.Add(adlar.ToDictionary(a => a, a => !r.ReadBoolean() ? null : tipler[a] switch
            {
                enum_SqliteDataType.INTEGER => (object)r.ReadInt64(),
                enum_SqliteDataType.REAL => r.ReadDouble(),
                _ => r.ReadString(),
            }));
        return (son, satirlar);
    }

    [Fact]
    public async Task Tetik_kayitlarindan_sayilar_yeni_ve_degisen_satirlar_silinen_anahtarlar_gelir()
    {
        Guid a = Guid.NewGuid(), b = Guid.NewGuid(), silinen = Guid.NewGuid();
        // The sto_SpecRECno values 1 and 2 serve as the numeric ID for the new-rows route.
        _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_SpecRECno) VALUES (@p0, 'S1', 'Çay', 1)", a);
        _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_SpecRECno) VALUES (@p0, 'S2', 'Şeker', 2)", b);
        // What the table's sync triggers write: a record per inserted/changed row, one per deleted key.
        _sql.Calistir(_db, "INSERT INTO _FENVELIA_SYNC (TabloID, KayitGuid) VALUES (@p0, @p1)", StoklarId, a);
        _sql.Calistir(_db, "INSERT INTO _FENVELIA_SYNC (TabloID, KayitGuid) VALUES (@p0, @p1)", StoklarId, b);
        _sql.Calistir(_db, "INSERT INTO _FENVELIA_SYNC_DEL (TabloID, KayitGuid) VALUES (@p0, @p1)", StoklarId, silinen);

        // The last sync record belongs to b, so son - 1 is the record just before it, and only b's
        // record is newer.
        long son = long.Parse(await Get("/GetLastTriggerRecNoV3"));
        Assert.Equal("2", await Get("/V16_GetRecordCountV4/STOKLAR"));
        // The count with a field and a value counts the rows above that value: only sto_SpecRECno
        // 2 is above 1.
        Assert.Equal("1", await Get("/GetRecordCountV4/STOKLAR/sto_SpecRECno/1"));

        // Changed since the record before the last one: one record, the row of b.
        var r = await Post("V16_GetTabloDegisenKayitSayilariV2", 1, w => { w.Write("STOKLAR"); w.Write(son - 1); });
        // Each reply starts with a success flag; here it is followed by one count for each
        // requested table.
        Assert.True(r.ReadBoolean());
        Assert.Equal(1, r.ReadInt32());

        r = await Post("V16_GetDegisenKayitlarTopluV2", 1, w => { w.Write("STOKLAR"); w.Write(son - 1); });
        Assert.True(r.ReadBoolean());
        var (degisenSon, degisen) = Satirlar(r, "STOKLAR");
        // The returned last number equals the latest trigger record, so the device can continue
        // from it next time.
        Assert.Equal(son, degisenSon);
        var satir = Assert.Single(degisen);
        // The Guid text is lower-cased before it is compared with Guid.ToString.
        Assert.Equal((b.ToString(), "S2", "Şeker"), (((string)satir["sto_Guid"]!).ToLowerInvariant(), satir["sto_kod"], satir["sto_isim"]));

        // New by a numeric id field: the row above id 1.
        r = await Post("GetYeniKayitlarTopluV2", 1, w => { w.Write("STOKLAR"); w.Write("sto_SpecRECno"); w.Write(1L); });
        Assert.True(r.ReadBoolean());
        var (yeniSon, yeni) = Satirlar(r, "STOKLAR");
        // The returned last value is the highest ID sent, 2.
        Assert.Equal((2L, "S2"), (yeniSon, Assert.Single(yeni)["sto_kod"]));

        r = await Post("V16_GetSilinenKayitlarTopluV3", 1, w => { w.Write("STOKLAR"); w.Write(0L); });
        Assert.True(r.ReadBoolean());
        // The deleted-keys reply gives its own last record number, then the count and the keys.
        Assert.True(r.ReadInt64() > 0);
        Assert.Equal(1, r.ReadInt32());
        Assert.Equal(silinen.ToString(), r.ReadString().ToLowerInvariant());

        // Notes of a record, "" for a record without one.
        _sql.Calistir(_db, "INSERT INTO mye_TextData (TableID, Record_uid, Data) VALUES (13, @p0, 'not')", a);
        // Two entries, each a table ID and a record Guid text, give two answers in the same order.
        r = await Post("V16_Getmye_TextDataV2", 2, w => { w.Write(13); w.Write(a.ToString()); w.Write(13); w.Write(b.ToString()); });
        Assert.True(r.ReadBoolean());
        Assert.Equal(("not", ""), (r.ReadString(), r.ReadString()));
    }

    [Fact]
    public async Task Listede_olmayan_tablo_gecersiz_alan_ve_yanlis_sifre_reddedilir()
    {
        // _FENVELIA_PARAMETRELER holds the users' passwords: not a table the device downloads.
        var r = await Post("V16_GetDegisenKayitlarTopluV2", 1, w => { w.Write("_FENVELIA_PARAMETRELER"); w.Write(0L); });
        Assert.False(r.ReadBoolean());
        // A refused table gives success false and the reason as text.
        Assert.Equal("Hata : Tablo senkronize edilmiyor: _FENVELIA_PARAMETRELER", r.ReadString());

        // This field name holds a bracket, a quote and operators and is rejected before any query
        // runs.
        r = await Post("GetYeniKayitlarTopluV2", 1, w => { w.Write("STOKLAR"); w.Write("sto_kod] > '' OR 1=1 --"); w.Write(0L); });
        Assert.False(r.ReadBoolean());
        Assert.StartsWith("Hata : Alan adı geçersiz", r.ReadString());

        // GET routes refuse the same way, as text with status 200.
        Assert.StartsWith("Hata : Tablo senkronize edilmiyor", await Get("/V16_GetRecordCountV4/sys_objects"));
        Assert.StartsWith("Hata : Alan adı", await Get("/GetRecordCountV4/STOKLAR/sto_kod;/0"));

        // Encrypted correctly but with the wrong password, so the login fails.
        r = await Post("V16_GetTabloYapisiTopluV3", GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", "yanlis", true), 1, w => w.Write("STOKLAR"));
        Assert.False(r.ReadBoolean());
        Assert.Equal("Hata : Kullanıcı adı veya şifre hatalı.", r.ReadString());
    }

    /// <summary>
    /// A table the routing catalogue reads from the device's copy (SenkronizeEt_YEREL_BANKA_KODLARI):
    /// the sync serves its structure and changed rows, and the device's local-bank reader reads the
    /// copy built from them.
    /// </summary>
    [Fact]
    public async Task Yerel_banka_kodlari_indirilir_ve_cihaz_kopyasindan_okunur()
    {
        int tabloId = TabloHelperV16.GetMikroV16DefaultTablolar(16).Single(t => t.TabloAdi == "YEREL_BANKA_KODLARI").TabloID;
        // Two branches of one bank in different provinces and one branch of another bank.
        foreach (var (banka, ad, il, sube, subeAdi) in new[]
        {
            ("0010", "Ziraat", "34", "0002", "Karaköy"), ("0010", "Ziraat", "06", "0001", "Kızılay"), ("0062", "Garanti", "34", "0400", "Levent"),
        })
        {
            var g = Guid.NewGuid();
            _sql.Calistir(_db, "INSERT INTO YEREL_BANKA_KODLARI (ybk_Guid, ybk_banka_kodu, ybk_banka_adi, ybk_il_kodu, ybk_sube_kodu, ybk_sube_adi) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", g, banka, ad, il, sube, subeAdi);
            _sql.Calistir(_db, "INSERT INTO _FENVELIA_SYNC (TabloID, KayitGuid) VALUES (@p0, @p1)", tabloId, g);
        }

        var r = await Post("V16_GetTabloYapisiTopluV3", 1, w => w.Write("YEREL_BANKA_KODLARI"));
        Assert.True(r.ReadBoolean());
        // The structure is a CREATE TABLE statement that the device runs on its copy.
        string yapi = r.ReadString();
        r = await Post("V16_GetDegisenKayitlarTopluV2", 1, w => { w.Write("YEREL_BANKA_KODLARI"); w.Write(0L); });
        Assert.True(r.ReadBoolean());
        var (_, satirlar) = Satirlar(r, "YEREL_BANKA_KODLARI");
        Assert.Equal(3, satirlar.Count);

        var dosya = CihazKopyasi("YEREL_BANKA_KODLARI", yapi, satirlar);
        var bankalar = new BankaSqliteRepository(new SqliteConnectionFactory(new SqliteOptions { DbPath = dosya }));
        // Banks come once for each code, ordered by code.
        Assert.Equal(new[] { ("0010", "Ziraat"), ("0062", "Garanti") }, bankalar.YerelBankalar().Select(b => (b.Kodu, b.Ismi)));
        // Only province codes are stored in the rows, so the reader supplies the names itself.
        Assert.Equal(new[] { ("06", "Ankara"), ("34", "İstanbul") }, bankalar.YerelIller("0010").Select(b => (b.Kodu, b.Ismi)));
        // Branches are filtered by both bank and province.
        Assert.Equal(("0002", "Karaköy"), bankalar.YerelSubeler("0010", "34").Select(b => (b.Kodu, b.Ismi)).Single());
    }

    /// <summary>The device's copy of one table: the served structure and rows, in a new SQLite file.</summary>
    private static string CihazKopyasi(string tabloAdi, string yapi, List<Dictionary<string, object?>> satirlar)
    {
        // A unique file name keeps runs and tests from sharing a copy.
        var dosya = Path.Combine(Path.GetTempPath(), "cihaz_" + tabloAdi + "_" + Guid.NewGuid().ToString("N") + ".db");
        using (var c = new SqliteConnection("Data Source=" + dosya))
        {
            c.Open();
            using var k = c.CreateCommand();
            k.CommandText = yapi;
            k.ExecuteNonQuery();
            foreach (var satir in satirlar)
            {
                using var ekle = c.CreateCommand();
                // Column names come from the served rows and values are bound as parameters, with
                // null stored as DBNull.
                ekle.CommandText = "INSERT INTO " + tabloAdi + " (" + string.Join(", ", satir.Keys) + ") VALUES (" + string.Join(", ", satir.Keys.Select(a => "@" + a)) + ")";
                foreach (var (alan, deger) in satir) ekle.Parameters.AddWithValue("@" + alan, deger ?? DBNull.Value);
                ekle.ExecuteNonQuery();
            }
        }
        // Clearing the pools releases the connections Microsoft.Data.Sqlite keeps open for the
        // file before other readers open it.
        SqliteConnection.ClearAllPools();
        return dosya;
    }

    /// <summary>
    /// Visits and customer stock codes stand where the download sync mirrors them
    /// (_ZIYARET_HAREKETLERI, MULTIKOD_TANIMLARI): the service's readers answer the rows the device
    /// gets, and the device's reader sees the visit in its copy.
    /// </summary>
    [Fact]
    public async Task Ziyaret_ve_multi_kod_servisin_ve_cihazin_okudugu_tablodadir()
    {
        // The service's visit route filters by day, so the visit is put on today's date.
        var gun = DateTime.Today;
        var ziyaret = Guid.NewGuid();
        int tabloId = TabloHelperV16.GetMikroV16DefaultTablolar(16).Single(t => t.TabloAdi == "_ZIYARET_HAREKETLERI").TabloID;
        _sql.Calistir(_db, "INSERT INTO _ZIYARET_HAREKETLERI (zyrt_Guid, zyrt_Temsilci_Kodu, zyrt_Cari_Kodu, zyrt_Cari_Adres_No, zyrt_Tamamlandi, zyrt_Lastup_Date) " +
            "VALUES (@p0, 'T1', 'C1', 2, 1, @p1)", ziyaret, gun.AddHours(10));
        _sql.Calistir(_db, "INSERT INTO _FENVELIA_SYNC (TabloID, KayitGuid) VALUES (@p0, @p1)", tabloId, ziyaret);
        _sql.Calistir(_db, "INSERT INTO MULTIKOD_TANIMLARI (mk_cari_kodu, mk_stok_kodu, mk_kod) VALUES ('C1', 'S1', 'MUSTERI-1')");

        // The visit of representative T1 on that day comes back with its customer code and address
        // number.
        Assert.Equal("{\"Ziyaretler\":[{\"AdresNo\":2,\"CariKodu\":\"C1\"}]}",
            await Get("/api/GetCariZiyaretleri?temsilci=T1&tarih=" + gun.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)));
        // The customer's own code for the stock is returned as a JSON string.
        Assert.Equal("\"MUSTERI-1\"", await Get("/api/GetMultiKod?cariKodu=C1&stokKodu=S1"));

        var r = await Post("V16_GetTabloYapisiTopluV3", 1, w => w.Write("_ZIYARET_HAREKETLERI"));
        Assert.True(r.ReadBoolean());
        string yapi = r.ReadString();
        r = await Post("V16_GetDegisenKayitlarTopluV2", 1, w => { w.Write("_ZIYARET_HAREKETLERI"); w.Write(0L); });
        Assert.True(r.ReadBoolean());
        // YerelVeriTabani.DosyaYolu is static, so it is cleared in finally.
        YerelVeriTabani.DosyaYolu = CihazKopyasi("_ZIYARET_HAREKETLERI", yapi, Satirlar(r, "_ZIYARET_HAREKETLERI").satirlar);
        try
        {
            // The visit is found in the device copy by representative, customer, address number
            // and day.
            Assert.True(new MikroOkumaPortu("127.0.0.1:1").GetZiyaretEdilmisMi("T1", "C1", 2, gun));
        }
        finally
        {
            YerelVeriTabani.DosyaYolu = "";
        }
    }

    /// <summary>
    /// Definition tables a device user can be set to sync (SenkronizeEt_MASRAF_HESAPLARI, _IHRACAT_DOSYALARI,
    /// _ITHALAT_DOSYALARI): one batch serves their structures and changed rows, and the device's definition
    /// readers list them from the copy built from these.
    /// </summary>
    [Fact]
    public async Task Masraf_ihracat_ithalat_tanimlari_indirilir_ve_cihaz_kopyasindan_okunur()
    {
        var tablolar = new[] { "MASRAF_HESAPLARI", "IHRACAT_DOSYALARI", "ITHALAT_DOSYALARI" };
        foreach (var (tablo, on) in tablolar.Zip(new[] { "msr", "ihr", "ith" }))
            foreach (var (kod, isim) in new[] { ("K2", "İkinci " + on), ("K1", "Birinci " + on) })
            {
                var g = Guid.NewGuid();
                _sql.Calistir(_db, $"INSERT INTO {tablo} ({on}_Guid, {on}_kod, {on}_isim) VALUES (@p0, @p1, @p2)", g, kod, isim);
                _sql.Calistir(_db, "INSERT INTO _FENVELIA_SYNC (TabloID, KayitGuid) VALUES (@p0, @p1)",
                    TabloHelperV16.GetMikroV16DefaultTablolar(16).Single(t => t.TabloAdi == tablo).TabloID, g);
            }

        // One batch request names all three tables, and the answers come back in request order.
        var r = await Post("V16_GetTabloYapisiTopluV3", tablolar.Length, w => { foreach (var t in tablolar) w.Write(t); });
        Assert.True(r.ReadBoolean());
        var yapilar = tablolar.Select(_ => r.ReadString()).ToList();
        r = await Post("V16_GetDegisenKayitlarTopluV2", tablolar.Length, w => { foreach (var t in tablolar) { w.Write(t); w.Write(0L); } });
        Assert.True(r.ReadBoolean());
        // ToList reads the three tables from r at once, in request order, as the reply lays them
        // out.
        var satirlar = tablolar.Select(t => Satirlar(r, t).satirlar).ToList();

        var dosya = Path.Combine(Path.GetTempPath(), "h32_tanimlar_" + Guid.NewGuid().ToString("N") + ".db");
        using (var c = new SqliteConnection("Data Source=" + dosya))
        {
            c.Open();
            for (int i = 0; i < tablolar.Length; i++)
            {
                using var k = c.CreateCommand();
                k.CommandText = yapilar[i];
                k.ExecuteNonQuery();
                foreach (var satir in satirlar[i])
                {
                    using var ekle = c.CreateCommand();
                    ekle.CommandText = "INSERT INTO " + tablolar[i] + " (" + string.Join(", ", satir.Keys) + ") VALUES (" + string.Join(", ", satir.Keys.Select(a => "@" + a)) + ")";
                    foreach (var (alan, deger) in satir) ekle.Parameters.AddWithValue("@" + alan, deger ?? DBNull.Value);
                    ekle.ExecuteNonQuery();
                }
            }
        }
        SqliteConnection.ClearAllPools();

        // The calls below are answered from the SQLite copy.
        var tanimlar = new TanimListeleriErisimi(new TanimListeleriService(null!),
            new TanimListeleriSqliteRepository(new SqliteConnectionFactory(new SqliteOptions { DbPath = dosya })));
        // Rows come ordered by code, K1 first.
        Assert.Equal(new[] { ("K1", "Birinci msr"), ("K2", "İkinci msr") }, tanimlar.Masraflar("", "", "").Select(m => (m.Kodu, m.Ismi)));
        Assert.Equal(new[] { "K1", "K2" }, tanimlar.Ihracatlar().Select(m => m.Kodu));
        Assert.Equal("İkinci ith", tanimlar.Ithalat("K2").ith_isim);
        // The older static reader, on the copy the device's settings point at.
        YerelVeriTabani.DosyaYolu = dosya;
        try { Assert.Equal(new[] { "K1", "K2" }, MasrafSqlite.GetMasrafGenelList("", "", "").Select(m => m.Kodu)); }
        finally { YerelVeriTabani.DosyaYolu = ""; }
    }

    [Fact]
    public async Task Istemci_tablo_yapisini_iki_bicimde_de_okur()
    {
        var tablolar = new List<TabloV16> { new("STOKLAR", 0), new("CARI_HESAPLAR", 0) };
        var servis = new ServerFenveliaRestService();

        // Both client methods are checked, since the V2 route wraps the reply in an NRBF byte
        // array and V3 does not; they must give the same list.
        foreach (var cevap in new[]
        {
            await Task.Run(() => servis.V16_GetTabloYapisiTopluV2(_sunucu.Adres, "1", _db, _kullanici, SifreliSifre, tablolar, TimeSpan.FromSeconds(30))),
            await Task.Run(() => servis.V16_GetTabloYapisiTopluV3(_sunucu.Adres, "1", _db, _kullanici, SifreliSifre, tablolar, TimeSpan.FromSeconds(30))),
        })
        {
            Assert.False(cevap.HasError, cevap.ErrorMessage);
            Assert.Equal(2, cevap.ReturnList.Count);
            // Each structure uses CREATE TABLE IF NOT EXISTS with the Guid column as its text
            // primary key, and the other columns are typed TEXT or REAL as the catalogue says.
            Assert.StartsWith("CREATE TABLE IF NOT EXISTS [STOKLAR] ([sto_Guid] TEXT PRIMARY KEY, ", cevap.ReturnList[0]);
            Assert.Contains("[sto_kod] TEXT", cevap.ReturnList[0]);
            Assert.Contains("[sto_birim1_katsayi] REAL", cevap.ReturnList[0]);
            Assert.StartsWith("CREATE TABLE IF NOT EXISTS [CARI_HESAPLAR] ([cari_Guid] TEXT PRIMARY KEY", cevap.ReturnList[1]);
        }
    }
}
