/*
 * Calls the admin routes with signatures made by YonetimImza and checks the JSON replies, which
 * come back with status 200 even when a call is refused. Parameter reads and writes sign the firm,
 * user, operation name and a timestamp. File routes sign the firm, relative path, operation and
 * timestamp. An uploaded photo is then read back through the listing and download routes and
 * through the binary photo routes. Finally the photo handler is called directly with a path that
 * leaves the firm's folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Http;
using Xunit;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>The admin panel's signed parameter and file routes, and the photos the mobile app reads from the data folder.</summary>
[Collection(SqlStandInCollection.Ad)]
public class YonetimTestleri : IClassFixture<CariRaporSunucusu>
{
    /// <summary>The sample data/servisbilgileri.xml's only firm, whose database the admin routes check.</summary>
    private const string FirmaId = "1", FirmaDb = "MikroDB_V16_DEMO";
    private readonly SqlStandInFixture _sql;
    private readonly HttpClient _http;
    /// <summary>
    /// A new user name for each test instance, so parameter values written here belong to a user no
    /// other test uses.
    /// </summary>
    private readonly string _kullanici = "h20_" + Guid.NewGuid().ToString("N").Substring(0, 6);

    public YonetimTestleri(SqlStandInFixture sql, CariRaporSunucusu sunucu)
    {
        _sql = sql;
        _http = sunucu.Http;
        CariRaporSunucusu.SqlAyari(sql);
    }

    /// <summary>
    /// Builds the timestamp from the current UTC time minus dakikaOnce minutes. Zaman(10) gives one
    /// ten minutes old, which the write route must refuse.
    /// </summary>
    private static string Zaman(int dakikaOnce = 0) => YonetimImza.ZamanDamgasiUret(DateTime.UtcNow.AddMinutes(-dakikaOnce));

    /// <summary>
    /// Every reply must be 200, so refusals such as IMZA_GECERSIZ are read from the JSON mesaj
    /// field rather than from the status code.
    /// </summary>
    private async Task<JsonElement> Json(HttpResponseMessage c)
    {
        Assert.Equal(HttpStatusCode.OK, c.StatusCode);
        return JsonDocument.Parse(await c.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>
    /// The timestamp and the signature go in the X-Yonetim-Zaman and X-Yonetim-Imza headers. The
    /// signature covers firm, user, operation "param-oku" and that same timestamp.
    /// </summary>
    private async Task<string> ParametreOku(string ad)
    {
        string z = Zaman();
        var istek = new HttpRequestMessage(HttpMethod.Get, $"/yonetim/param-oku/{FirmaId}/{FirmaDb}/{_kullanici}");
        istek.Headers.Add("X-Yonetim-Zaman", z);
        istek.Headers.Add("X-Yonetim-Imza", YonetimImza.Uret(FirmaId, _kullanici, "param-oku", z));
        var govde = await Json(await _http.SendAsync(istek));
        return govde.GetProperty("parametreler").EnumerateArray().First(p => p.GetProperty("ad").GetString() == ad).GetProperty("deger").GetString()!;
    }

    private async Task<JsonElement> ParametreYaz(string ad, string deger, string zaman, string imza)
        => await Json(await _http.PostAsJsonAsync("/yonetim/param-yaz", new YonetimParamYazRequest
        {
            FirmaId = FirmaId, MikroDbName = FirmaDb, Kullanici = _kullanici, Zaman = zaman, Imza = imza,
            Degerler = new Dictionary<string, string> { [ad] = deger },
        }));

    [Fact]
    public async Task Parametre_gecerli_imzayla_yazilip_okunur_eski_ya_da_yanlis_imzayla_reddedilir()
    {
        CariRaporSunucusu.Kullanici(_sql, FirmaDb, _kullanici);
        string ad = YonetimYazilabilirParametreler.Liste().First(p => p.Tip == YonetimYazTip.Bool).Ad;
        // If the current value is "1", the test writes "0", and otherwise "1". The new value
        // always differs, so a write that took effect can be seen.
        string yeni = await ParametreOku(ad) == "1" ? "0" : "1";

        string eski = Zaman(10);
        Assert.Equal("IMZA_GECERSIZ", (await ParametreYaz(ad, yeni, eski, YonetimImza.Uret(FirmaId, _kullanici, "param-yaz", eski))).GetProperty("mesaj").GetString());
        string z = Zaman();
        // A fresh timestamp is still refused when the signature names operation "param-oku"
        // instead of "param-yaz". The next assertion shows that neither refused write changed the
        // value.
        Assert.Equal("IMZA_GECERSIZ", (await ParametreYaz(ad, yeni, z, YonetimImza.Uret(FirmaId, _kullanici, "param-oku", z))).GetProperty("mesaj").GetString());
        Assert.NotEqual(yeni, await ParametreOku(ad));

        Assert.True((await ParametreYaz(ad, yeni, z, YonetimImza.Uret(FirmaId, _kullanici, "param-yaz", z))).GetProperty("basari").GetBoolean());
        Assert.Equal(yeni, await ParametreOku(ad));
    }

    /// <summary>
    /// UretDosya signs the firm, relative path, operation and timestamp, so each call signs its own
    /// path and route name. icerik is the Base64 content, sent only for uploads.
    /// </summary>
    private Task<HttpResponseMessage> Dosya(string islem, string yol, string? icerik = null)
    {
        string z = Zaman();
        return _http.PostAsJsonAsync("/yonetim/" + islem, new YonetimDosyaRequest
        {
            FirmaId = FirmaId, GorelYol = yol, Zaman = z, Imza = YonetimImza.UretDosya(FirmaId, yol, islem, z), IcerikBase64 = icerik,
        });
    }

    [Fact]
    public async Task Yuklenen_dosya_listelenir_indirilir_ve_mobil_fotograf_olarak_verilir()
    {
        string ad = "H" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".jpg";
        string yol = "stokfoto/" + FirmaId + "/" + ad;
        // The bytes are plain ASCII text with a .jpg name, and the assertions below expect them to
        // come back byte for byte.
        byte[] foto = Encoding.ASCII.GetBytes("jpeg-verisi");
        Assert.True((await Json(await Dosya("dosya-yukle", yol, Convert.ToBase64String(foto)))).GetProperty("basari").GetBoolean());

        var liste = await Json(await Dosya("dosya-liste", "stokfoto/" + FirmaId));
        Assert.Contains(liste.GetProperty("Kayitlar").EnumerateArray(), k => k.GetProperty("ad").GetString() == ad);
        var indirilen = await Json(await Dosya("dosya-indir", yol));
        Assert.Equal(foto, Convert.FromBase64String(indirilen.GetProperty("icerikBase64").GetString()!));
        // The connection settings stay secret.
        Assert.Equal("SIR_DOSYA", (await Json(await Dosya("dosya-indir", "sqlbaglantibilgileri.xml"))).GetProperty("mesaj").GetString());

        // The mobile app lists the firm's photos and fetches one.
        var r = new BinaryReader(new MemoryStream(GenelUtility.FromGzip(await _http.GetByteArrayAsync("/GetStokFotoListV3/" + FirmaId))));
        var adlar = Enumerable.Range(0, r.ReadInt32()).Select(_ => { string n = r.ReadString(); r.ReadInt64(); return n; }).ToList();
        Assert.Contains(ad, adlar);
        Assert.Equal(foto, await _http.GetByteArrayAsync("/GetStokFoto/" + FirmaId + "/" + ad));

        // A name that leaves the firm's folder is refused, as the route would pass it.
        var ctx = new DefaultHttpContext();
        ctx.Response.Body = new MemoryStream();
        // The handler is called directly with a DefaultHttpContext, and the status is read from
        // that context after the call.
        await MikroServiceHandler.GetStokFoto(ctx, FirmaId, "../../servisbilgileri.xml");
        Assert.Equal(StatusCodes.Status404NotFound, ctx.Response.StatusCode);
    }
}
