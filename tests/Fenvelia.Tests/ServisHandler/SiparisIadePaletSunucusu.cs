using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using ZendeFen.Core;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>
/// A loopback web host that maps the order approval (E), inter-warehouse order and goods in
/// transit (F), return request (I) and seal pallet (J) routes with the lambdas of
/// MikroServiceEndpoints (which the service does not compile yet). It runs in the test process, so
/// the handlers read the test output's data/ folder (SQL settings: <see cref="SqlAyari"/>).
/// </summary>
public sealed class SiparisIadePaletSunucusu : IDisposable
{
    public const string Sifre = "h24 ş%";
    private readonly WebApplication _app;
    public HttpClient Http { get; }
    /// <summary>host:port, as the 012 clients take the service address.</summary>
    public string Adres { get; }

    public SiparisIadePaletSunucusu()
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.WebHost.UseUrls("http://127.0.0.1:" + SqlliServis.BosPort());
        _app = builder.Build();
        Map(_app);
        _app.StartAsync().GetAwaiter().GetResult();
        Adres = _app.Urls.First().Replace("http://", "");
        Http = new HttpClient { BaseAddress = new Uri(_app.Urls.First()) };
    }

    /// <summary>Points data/sqlbaglantibilgileri.xml of the test output at the SQL stand-in.</summary>
    public static void SqlAyari(SqlStandInFixture sql)
    {
        var data = Path.Combine(AppContext.BaseDirectory, "data");
        Directory.CreateDirectory(data);
        new SqlBaglantiBilgileri(sql.Sunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));
    }

    /// <summary>A mobile user with the password <see cref="Sifre"/> and the given parameters (program 'akilli').</summary>
    public static void Kullanici(SqlStandInFixture sql, string db, string kullanici, params (string ad, string deger)[] parametreler)
    {
        foreach (var (ad, deger) in parametreler.Prepend(("Sifre", GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true))))
            sql.Calistir(db, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES ('akilli', @p0, @p1, @p2)",
                kullanici, ad, deger);
    }

    /// <summary>A GET with the user in the X-* identity headers, as HeaderKimlikIstek sends them.</summary>
    public static HttpRequestMessage Istek(string yol, string kullanici, string db)
    {
        var istek = new HttpRequestMessage(HttpMethod.Get, yol);
        istek.Headers.Add("X-FirmaId", "1");
        istek.Headers.Add("X-KullaniciAdi", Uri.EscapeDataString(kullanici));
        istek.Headers.Add("X-Sifre", Uri.EscapeDataString(Sifre));
        istek.Headers.Add("X-Veritabani", db);
        return istek;
    }

    /// <summary>The route lines of MikroServiceEndpoints for the methods under test, as they stand there.</summary>
    private static void Map(IEndpointRouteBuilder ep)
    {
        ep.MapGet("/GetEvdebexPaletler/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}/{acilismuhuru}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname, string acilismuhuru) =>
            {
                await MikroServiceHandler.GetEvdebexPaletler(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname, acilismuhuru);
            });
        ep.MapGet("/GetAlisIadeTalepEvrakList/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}/{carikodu}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname, string carikodu) =>
            {
                await MikroServiceHandler.GetAlisIadeTalepEvrakList(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname, carikodu);
            });
        ep.MapGet("/GetAlisIadeTalepSatirlari/{firmaid}/{kullanici_adi}/{sifre}/{mikrodbname}/{evrak_seri}/{evrak_sira}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string mikrodbname, string evrak_seri, string evrak_sira) =>
            {
                await MikroServiceHandler.GetAlisIadeTalepSatirlari(
                    ctx, firmaid, kullanici_adi, sifre, mikrodbname, evrak_seri, evrak_sira);
            });
        ep.MapGet("/GetSiparisOnaylamaOnaylaV4/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{mikrodbname}/{proforma}/{siparistipi}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string mikrodbname, string proforma, string siparistipi) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaOnaylaV4(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, mikrodbname, proforma, siparistipi);
            });
        ep.MapGet("/GetDepolarArasiSiparisEvrakV3/{firmaid}/{kullanici_adi}/{sifre}/{evrak_seri}/{evrak_sira}/{mikrodbname}",
            async (HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
                   string evrak_seri, string evrak_sira, string mikrodbname) =>
            {
                await MikroServiceHandler.GetDepolarArasiSiparisEvrakV3(
                    ctx, firmaid, kullanici_adi, sifre, evrak_seri, evrak_sira, mikrodbname);
            });
        ep.MapGet("/GetDepolarArasiSiparisEvrakListV5/{kaynak_depo_no}/{hedef_depo_no}/{siralama}",
            async (HttpContext ctx, string kaynak_depo_no, string hedef_depo_no,
                   string siralama) =>
            {
                await MikroServiceHandler.GetDepolarArasiSiparisEvrakListV4(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    kaynak_depo_no, hedef_depo_no, siralama, FenveliaKimlik.Veritabani(ctx));
            });
        ep.MapGet("/GetNakliyedekiUrunlerV5/{nakliye_depo_no}/{hedef_depo_no}",
            async (HttpContext ctx, string nakliye_depo_no, string hedef_depo_no) =>
            {
                await MikroServiceHandler.GetNakliyedekiUrunlerV4(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    nakliye_depo_no, hedef_depo_no, FenveliaKimlik.Veritabani(ctx));
            });
        ep.MapGet("/GetSiparisOnaylamaListItemsV6/{CariListelemeSecenek}/{CariListelemeAktifGrup}/{TemsilciKodu}/{proforma}/{siparistipi}/{imlec}/{adet}",
            async (HttpContext ctx, string CariListelemeSecenek, string CariListelemeAktifGrup,
                   string TemsilciKodu, string proforma, string siparistipi,
                   string imlec, string adet) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaListItemsV5(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    CariListelemeSecenek, CariListelemeAktifGrup, TemsilciKodu,
                    FenveliaKimlik.Veritabani(ctx), proforma, siparistipi, imlec, adet);
            });
        ep.MapGet("/GetSiparisOnaylamaReddetV5/{evrak_seri}/{evrak_sira}/{kapama_kodu}/{proforma}/{siparistipi}",
            async (HttpContext ctx, string evrak_seri, string evrak_sira, string kapama_kodu,
                   string proforma, string siparistipi) =>
            {
                await MikroServiceHandler.GetSiparisOnaylamaReddetV4(ctx,
                    FenveliaKimlik.FirmaId(ctx), FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx),
                    evrak_seri, evrak_sira, kapama_kodu, FenveliaKimlik.Veritabani(ctx),
                    proforma, siparistipi);
            });
    }

    public void Dispose()
    {
        Http.Dispose();
        _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}
