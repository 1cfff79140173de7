using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZendeFen.Claude.Shared;
using ZendeFen.Core;
using ZendeFen.Mikro.Guvenlik;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>
/// A loopback web host that maps the customer (K), report (L), file (M), AI (O) and admin
/// (/yonetim) routes through MikroServiceEndpoints. It runs in the test process, so the handlers
/// read the test output's data/ folder, with
/// the SQL settings pointed at the SQL stand-in. The tenant table list and the signed-query public
/// key come from in-memory settings; the key pair is made here.
/// </summary>
public sealed class CariRaporSunucusu : IDisposable
{
    public const string Sifre = "cari ş%";
    public static readonly (string Ozel, string Acik) Anahtar = SorguZarfiKriptosu.AnahtarUret();
    private static readonly object _kilit = new();
    private readonly WebApplication _app;
    public HttpClient Http { get; }
    public string Adres { get; }

    public CariRaporSunucusu()
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.WebHost.UseUrls("http://127.0.0.1:" + SqlliServis.BosPort());
        builder.Configuration.AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["TenantApi:AllowedTables:0"] = "CARI_HESAPLAR",
            ["TenantApi:AllowedTables:1"] = "STOKLAR",
            ["ImzaliSorgu:AcikAnahtarlar:0"] = Anahtar.Acik,
        });
        builder.Services.AddSingleton<QuerySecurityValidator>();
        builder.Services.AddSingleton<ImzaliSorguAyarlari>();
        builder.Services.AddGorevServisleri();
        _app = builder.Build();
        MikroServiceEndpoints.Map(_app);
        _app.StartAsync().GetAwaiter().GetResult();
        Adres = _app.Urls.First().Replace("http://", "");
        Http = new HttpClient { BaseAddress = new Uri(_app.Urls.First()) };
    }

    /// <summary>Points data/sqlbaglantibilgileri.xml of the test output at the SQL stand-in.</summary>
    public static void SqlAyari(SqlStandInFixture sql)
    {
        lock (_kilit)
        {
            var data = Path.Combine(AppContext.BaseDirectory, "data");
            Directory.CreateDirectory(data);
            new SqlBaglantiBilgileri(sql.Sunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));
        }
    }

    /// <summary>A mobile user with the password <see cref="Sifre"/> in the database.</summary>
    public static void Kullanici(SqlStandInFixture sql, string db, string kullanici, params (string ad, string deger)[] parametreler)
    {
        Parametre(sql, db, kullanici, "Sifre", GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true));
        foreach (var (ad, deger) in parametreler) Parametre(sql, db, kullanici, ad, deger);
    }

    private static void Parametre(SqlStandInFixture sql, string db, string kullanici, string ad, string deger)
        => sql.Calistir(db, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES ('akilli', @p0, @p1, @p2)",
            kullanici, ad, deger);

    /// <summary>A request with the user in the X-* identity headers, as HeaderKimlikIstek sends them.</summary>
    public static HttpRequestMessage Istek(HttpMethod yontem, string yol, string kullanici, string db, HttpContent? govde = null)
    {
        var istek = new HttpRequestMessage(yontem, yol) { Content = govde };
        istek.Headers.Add("X-FirmaId", "1");
        istek.Headers.Add("X-KullaniciAdi", Uri.EscapeDataString(kullanici));
        istek.Headers.Add("X-Sifre", Uri.EscapeDataString(Sifre));
        istek.Headers.Add("X-Veritabani", db);
        return istek;
    }

    public void Dispose()
    {
        Http.Dispose();
        _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}
