using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZendeFen.Core;
using ZendeFen.Mikro;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>
/// A web host on a loopback port that maps MikroServiceHandler's service-info, health and login
/// routes through MikroServiceEndpoints.
/// It runs in the test process, so the handlers read the settings shipped in the test output's
/// data/ folder (the service's samples), with the SQL settings pointed at the collection's SQL
/// stand-in and the E-Mikro address at stubs/EMikro.
/// </summary>
public sealed class MikroServisTestSunucusu : IDisposable
{
    private readonly WebApplication _app;
    private readonly StandIn _eMikro = new("EMikro");
    public HttpClient Http { get; }

    public MikroServisTestSunucusu()
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.WebHost.UseUrls("http://127.0.0.1:" + SqlliServis.BosPort());
        builder.Configuration.AddInMemoryCollection(new Dictionary<string, string?>
        {
            [MikroServiceHandler.EMikroAdresAnahtari] = _eMikro.Adres,
            [MikroServiceHandler.EMikroTestAdresAnahtari] = _eMikro.Adres,
        });
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.QuerySecurityValidator>();
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.ImzaliSorguAyarlari>();
        builder.Services.AddGorevServisleri();
        _app = builder.Build();
        MikroServiceEndpoints.Map(_app);
        _app.StartAsync().GetAwaiter().GetResult();
        Http = new HttpClient { BaseAddress = new Uri(_app.Urls.First()) };
    }

    public void Dispose()
    {
        Http.Dispose();
        _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
        _eMikro.Dispose();
    }
}

[Collection(SqlStandInCollection.Ad)]
public class MikroServiceHandlerTestleri : IClassFixture<MikroServisTestSunucusu>
{
    /// <summary>The sample data/servisbilgileri.xml's only firm.</summary>
    private const string OrnekFirmaId = "1", OrnekFirmaDb = "MikroDB_V16_DEMO";
    private const string Sifre = "p+ş %1";
    private static readonly object _ayarKilit = new();

    private readonly SqlStandInFixture _sql;
    private readonly HttpClient _http;
    private readonly string _kullanici = "h12_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    public MikroServiceHandlerTestleri(SqlStandInFixture sql, MikroServisTestSunucusu sunucu)
    {
        _sql = sql;
        _http = sunucu.Http;
        lock (_ayarKilit)
        {
            // ConfigHelper reads the SQL server from data/sqlbaglantibilgileri.xml under the program folder.
            var data = Path.Combine(AppContext.BaseDirectory, "data");
            Directory.CreateDirectory(data);
            new SqlBaglantiBilgileri(_sql.Sunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));
        }
    }

    private void Parametre(string db, string program, string kullanici, string ad, string deger)
        => _sql.Calistir(db,
            "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES (@p0, @p1, @p2, @p3)",
            program, kullanici, ad, deger);

    private void Kullanici(string db)
        => Parametre(db, "akilli", _kullanici, "Sifre", GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true));

    private async Task<string> Metin(string yol)
    {
        var c = await _http.GetAsync(yol);
        Assert.Equal(HttpStatusCode.OK, c.StatusCode);
        return await c.Content.ReadAsStringAsync();
    }

    [Fact]
    public async Task Servis_bilgisi_ve_ayarlar_ornek_dosyalardan_okunur()
    {
        Assert.Equal("true", await Metin("/IsAlive"));
        // The version tells clients that the routes taking the user from headers are there.
        Assert.Equal(HeaderKimlikDurum.AsgariServisSurumu, int.Parse(await Metin("/GetVersion")));
        Assert.True(JsonDocument.Parse(await Metin("/GetCapabilities")).RootElement.GetProperty("headerKimlik").GetBoolean());
        Assert.Equal(OrnekFirmaId + "," + OrnekFirmaDb, await Metin("/GetFirmalar"));
        Assert.Equal(OrnekFirmaDb, await Metin("/GetMikroDBName/" + OrnekFirmaId));
        Assert.Equal("", await Metin("/GetMikroDBName/99"));
    }

    [Fact]
    public async Task Sql_kontrolleri_baglanir_okur_ve_iz_birakmadan_yazar()
    {
        Assert.Equal("true", await Metin("/CheckSqlConnection"));
        Assert.Equal("true", await Metin("/CheckSqlRead/" + OrnekFirmaId));
        Assert.Equal("true", await Metin("/CheckSqlWrite/" + OrnekFirmaId));
        using (var c = _sql.Ac(OrnekFirmaDb))
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "SELECT COUNT(*) FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram = 'CheckSqlWrite'";
            Assert.Equal(0, Convert.ToInt32(cmd.ExecuteScalar()));
        }
        // A firm the settings do not know has no database to check.
        Assert.StartsWith("Hata", await Metin("/CheckSqlRead/99"));
    }

    [Fact]
    public async Task Mobil_giris_kullanicinin_parametrelerini_verir_yanlis_sifreyi_reddeder()
    {
        Kullanici(OrnekFirmaDb);
        Parametre(OrnekFirmaDb, "akilli", _kullanici, "AlinanSiparisKaynakDepoNo", "7");

        // Header route (KullaniciKontroluV4): user and password escaped as the client sends them.
        var istek = new HttpRequestMessage(HttpMethod.Get, "/KullaniciKontroluV4");
        istek.Headers.Add("X-FirmaId", OrnekFirmaId);
        istek.Headers.Add("X-KullaniciAdi", Uri.EscapeDataString(_kullanici));
        istek.Headers.Add("X-Sifre", Uri.EscapeDataString(Sifre));
        istek.Headers.Add("X-Veritabani", OrnekFirmaDb);
        var cevap = await _http.SendAsync(istek);
        var r = new BinaryReader(new MemoryStream(GenelUtility.FromGzip(await cevap.Content.ReadAsByteArrayAsync())));
        Assert.True(r.ReadBoolean());
        var parametreler = Parametreler.ReadFromBinaryReader(r);
        Assert.Equal("7", parametreler._GetParametre("AlinanSiparisKaynakDepoNo")._GetString);
        Assert.DoesNotContain(parametreler.ParametreListesi, p => p.ParametreAdi == "Sifre");

        // Path route with the firm's database from the settings, wrong password.
        var yanlis = await _http.GetByteArrayAsync($"/KullaniciKontroluV2/{OrnekFirmaId}/{_kullanici}/yanlis");
        Assert.Equal("Hata : Kullanıcı adı veya şifre hatalı.", GenelUtility.SunucuHataMetni(GenelUtility.FromGzip(yanlis)));

        // The activity log takes the checked user's events and shows them in the error log.
        string etkinlik = "rapor_acildi_" + Guid.NewGuid().ToString("N").Substring(0, 6);
        Assert.Equal("true", await Metin($"/SaveLog/{OrnekFirmaId}/{_kullanici}/{Uri.EscapeDataString(Sifre)}/{etkinlik}"));
        Assert.Contains($"kullanici={_kullanici} etkinlik={etkinlik}", await Metin("/GetErrorLog"));
    }

    [Fact]
    public async Task EMikro_oturumu_firmanin_parametreleriyle_acilir()
    {
        string db = "MikroDB_V16_H12EMIKRO" + Guid.NewGuid().ToString("N").Substring(0, 6);
        Kullanici(db);
        string yol = $"/CheckEMikroSession/{OrnekFirmaId}/{_kullanici}/{Uri.EscapeDataString(Sifre)}/{db}";

        // Without the firm's E-Mikro user the service refuses the session.
        Assert.StartsWith("Hata", await Metin(yol));

        Parametre(db, "IxmeTro", "", "EMikroVKN", "1234567890");
        Parametre(db, "IxmeTro", "", "EMikroPassword", "gizli");
        Assert.Equal("true", await Metin(yol));
    }
}
