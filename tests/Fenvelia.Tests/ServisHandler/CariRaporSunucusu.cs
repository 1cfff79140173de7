using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZendeFen.Claude.Shared;
using ZendeFen.Core;
using ZendeFen.Mikro.Guvenlik;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>
/// A loopback web host that maps the customer (K), report (L), file (M), AI (O) and admin
/// (/yonetim) routes with the lambdas of MikroServiceEndpoints (which the service does not compile
/// yet). It runs in the test process, so the handlers read the test output's data/ folder, with
/// the SQL settings pointed at the SQL stand-in. The tenant table list and the signed-query public
/// key come from in-memory settings; the key pair is made here.
/// </summary>
public sealed class CariRaporSunucusu : IDisposable
{
    public const string Sifre = "h20 ş%";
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
        _app = builder.Build();
        Map(_app);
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

    /// <summary>The route lines of MikroServiceEndpoints for the methods under test, as they stand there.</summary>
    private static void Map(IEndpointRouteBuilder ep)
    {
        ep.MapPost("/GetCariHesapEkstre/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetCariHesapEkstre(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        ep.MapPost("/GetCariDetayBilgileri/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetCariDetayBilgileri(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        ep.MapPost("/GetRaporStokEnvanterV2/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporStokEnvanterV2(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname);
            });
        ep.MapPost("/GetRaporFileStokEnvanterV2/{firmaid}/{kullanici_adi}/{sifre}/{format}/{dosyaismi}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string format, string dosyaismi, string mikrodbname) =>
            {
                await MikroServiceHandler.GetRaporFileStokEnvanterV2(
                    ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, mikrodbname);
            });
        ep.MapGet("/GetStokFotoListV3/{firmaid}",
            async (HttpContext ctx, string firmaid) =>
            {
                await MikroServiceHandler.GetStokFotoListV3(ctx, firmaid);
            });
        ep.MapGet("/GetStokFoto/{firmaid}/{filename}",
            async (HttpContext ctx, string firmaid, string filename) =>
            {
                await MikroServiceHandler.GetStokFoto(ctx, firmaid, filename);
            });
        ep.MapPost("/ai/cari-detay", async ctx => await MikroServiceHandler.CariDetay(ctx));
        ep.MapPost("/ai/execute-query", async (HttpContext ctx, CancellationToken ct,
                                               ZendeFen.Claude.Shared.QuerySecurityValidator validator) =>
            await MikroServiceHandler.ExecuteQuery(ctx, ct, validator));
        ep.MapPost("/api/ImzaliSorgu", async (HttpContext ctx, CancellationToken ct,
                                               ZendeFen.Claude.Shared.QuerySecurityValidator validator,
                                               ZendeFen.Claude.Shared.ImzaliSorguAyarlari imzaliSorguAyarlari) =>
            await MikroServiceHandler.ImzaliSorguCalistir(ctx, ct, validator, imzaliSorguAyarlari));
        ep.MapGet("/yonetim/param-oku/{firmaid}/{mikrodbname}/{kullanici}",
            async ctx => await YonetimServiceHandler.ParamOku(ctx));
        ep.MapPost("/yonetim/param-yaz",
            async ctx => await YonetimServiceHandler.ParamYaz(ctx));
        ep.MapPost("/yonetim/dosya-liste",
            async ctx => await YonetimServiceHandler.DosyaListe(ctx));
        ep.MapPost("/yonetim/dosya-indir",
            async ctx => await YonetimServiceHandler.DosyaIndir(ctx));
        ep.MapPost("/yonetim/dosya-yukle",
            async ctx => await YonetimServiceHandler.DosyaYukle(ctx));
    }

    public void Dispose()
    {
        Http.Dispose();
        _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}
