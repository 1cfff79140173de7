/*
 * Runs the payment routes on an in-process web host and drives them over HTTP. OdemeSunucusu
 * builds the host on a loopback port with the services the routes need, and it owns two local
 * servers whose addresses the tests write into parameters. OdemeTestleri posts payment requests,
 * queries and confirmations. It checks both the JSON answers and the order row kept in
 * _FENVELIA_PASHABANK_ODEMELERI. Both tests share the fixed sample database, so the user name
 * carries a random suffix and each order is found by the id the server returns.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>
/// A loopback web host that maps the payment routes (N) through MikroServiceEndpoints,
/// beside the bank gateway (stubs/PashaBank) and TT
/// HotSales (stubs/TTHotSales) stand-ins. It runs in the test process, so the handlers read the test
/// output's data/ folder: the sample firm 1 (MikroDB_V16_DEMO), whose database the /pay_status
/// callback searches, and the SQL settings of <see cref="CariRaporSunucusu.SqlAyari"/>.
/// </summary>
public sealed class OdemeSunucusu : IDisposable
{
    private readonly WebApplication _app;
    public StandIn PashaBank { get; } = new("PashaBank");
    public StandIn TTHotSales { get; } = new("TTHotSales");
    public HttpClient Http { get; }

    public OdemeSunucusu()
    {
        // ContentRootPath is the test output folder, so handlers that read the data/ folder find
        // the copy placed beside the test binaries.
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.WebHost.UseUrls("http://127.0.0.1:" + SqlliServis.BosPort());
        // These registrations must come before Build, since the builder's service collection
        // cannot change once the app is built.
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.QuerySecurityValidator>();
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.ImzaliSorguAyarlari>();
        builder.Services.AddGorevServisleri();
        _app = builder.Build();
        // Routes are mapped on the built app before StartAsync, so they exist when the first
        // request arrives.
        MikroServiceEndpoints.Map(_app);
        // Started synchronously because a constructor cannot await; the host is listening once the
        // constructor returns.
        _app.StartAsync().GetAwaiter().GetResult();
        // After start, _app.Urls holds the bound address, so the client's base address points at
        // the live port.
        Http = new HttpClient { BaseAddress = new Uri(_app.Urls.First()) };
    }

    public void Dispose()
    {
        // The client goes first so no request is in flight while the host shuts down; the two
        // local servers are released last.
        Http.Dispose();
        _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
        PashaBank.Dispose();
        TTHotSales.Dispose();
    }
}

[Collection(SqlStandInCollection.Ad)]
public class OdemeTestleri : IClassFixture<OdemeSunucusu>
{
    /// <summary>
    /// The database is fixed rather than per test, so rows from earlier runs remain; tests keep
    /// apart by fresh user names and server-issued order ids.
    /// </summary>
    private const string Db = "MikroDB_V16_DEMO";
    private readonly SqlStandInFixture _sql;
    private readonly OdemeSunucusu _sunucu;
    private readonly string _kullanici = "h25_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    public OdemeTestleri(SqlStandInFixture sql, OdemeSunucusu sunucu)
    {
        _sql = sql;
        _sunucu = sunucu;
        CariRaporSunucusu.SqlAyari(sql);
    }

    /// <summary>
    /// Awaits the response and deserializes its body text into the payment answer without checking
    /// the HTTP status, so error answers are read through the same type.
    /// </summary>
    private async Task<MikroServiceHandler.PashaBankOdemeCevabi> Cevap(Task<HttpResponseMessage> istek)
        => JsonSerializer.Deserialize<MikroServiceHandler.PashaBankOdemeCevabi>(await (await istek).Content.ReadAsStringAsync())!;

    /// <summary>
    /// Posts a body holding only OrderId, the shape the query routes take.
    /// </summary>
    private Task<MikroServiceHandler.PashaBankOdemeCevabi> Sorgula(string yol, string orderId)
        => Cevap(_sunucu.Http.PostAsJsonAsync(yol, new { OrderId = orderId }));

    /// <summary>
    /// Reads one column of the stored order straight from the database by order id and converts it
    /// to a string, so text and numeric columns compare the same way.
    /// </summary>
    private string Durum(string sutun, string orderId)
    {
        using var c = _sql.Ac(Db);
        using var cmd = c.CreateCommand();
        // The column name is spliced into the SQL text, so only fixed column names are passed in;
        // the order id is bound as a parameter.
        cmd.CommandText = $"SELECT {sutun} FROM _FENVELIA_PASHABANK_ODEMELERI WHERE odm_order_id = @p0";
        cmd.Parameters.AddWithValue("@p0", orderId);
        return Convert.ToString(cmd.ExecuteScalar())!;
    }

    [Fact]
    public async Task Banka_odemesi_istenir_sorgulanir_musterinin_vergi_noyla_onaylanir()
    {
        // Writes the user's bank settings: the local bank server address, a buyer code, and the
        // main-amount bank code that the order keeps when the route gives none.
        CariRaporSunucusu.Kullanici(_sql, Db, _kullanici,
            ("PashaBankLokalSunucuUrl", _sunucu.PashaBank.Adres), ("PashaBankBuyer", "B-7"), ("PashaBankEsasMeblagBankaKodu", "BNK1"));

        // The path gives firm 1 and the database. The body carries the user, document series and
        // number, tax number, and the net and VAT amounts.
        var istek = await Cevap(_sunucu.Http.PostAsJsonAsync($"/PashaBankOdemeIste/1/{Db}", new
        {
            kullanici = _kullanici, evrak_seri = "PB", evrak_sira = 12, vergi_no = "1400123456", esas_meblag = 100.0, kdv_meblag = 18.0,
        }));
        Assert.True(istek.Basarili, istek.Mesaj);
        Assert.Equal(MikroServiceHandler.OdemeBekliyor, istek.OrderStatus);
        // Without a bank code in the route the user's main-amount bank code is kept with the order.
        Assert.Equal("BNK1", Durum("odm_banka_kodu", istek.OrderId));
        // Right after the request, a query of the same order still reports it pending.
        Assert.Equal(MikroServiceHandler.OdemeBekliyor, (await Sorgula($"/PashaBankOdemeSorgula/1/{Db}", istek.OrderId)).OrderStatus);

        // Another tax number does not confirm the payment.
        var red = await Cevap(_sunucu.Http.GetAsync($"/PashaBankOdemeOnayla/{Db}/999/{istek.OrderId}"));
        Assert.False(red.Basarili);
        Assert.Equal(MikroServiceHandler.OdemeBekliyor, red.OrderStatus);

        var onay = await Cevap(_sunucu.Http.GetAsync($"/PashaBankOdemeOnayla/{Db}/1400123456/{istek.OrderId}"));
        Assert.Equal(MikroServiceHandler.OdemeBasarili, onay.OrderStatus);
        Assert.Equal(MikroServiceHandler.OdemeBasarili, (await Sorgula($"/PashaBankOdemeSorgula/1/{Db}", istek.OrderId)).OrderStatus);
        // The stored row agrees with the query answer, so the confirmation is persisted and not
        // only reported.
        Assert.Equal(MikroServiceHandler.OdemeBasarili, Durum("odm_durum", istek.OrderId));

        // A zero amount is refused by the gateway and no order is kept.
        var sifir = await Cevap(_sunucu.Http.PostAsJsonAsync($"/PashaBankOdemeIste/1/{Db}", new { kullanici = _kullanici, vergi_no = "1", esas_meblag = 0.0 }));
        Assert.False(sifir.Basarili);
        // Only the message prefix is checked, not its full text.
        Assert.StartsWith("Hata", sifir.Mesaj);
    }

    [Fact]
    public async Task TT_HotSales_departmana_sevk_edilir_odeme_geri_bildirimle_kaydedilir()
    {
        CariRaporSunucusu.Kullanici(_sql, Db, _kullanici);
        // These are program-level settings (program IxmeTro, empty user) holding the sales-system
        // address, user and password. Each is deleted before the insert so the shared database
        // never keeps two rows with the same name.
        foreach (var (ad, deger) in new[] { ("TTHotSalesBaseUrl", _sunucu.TTHotSales.Adres + "/"), ("TTHotSalesUserName", "tt"), ("TTHotSalesPassword", "gizli") })
            _sql.Calistir(Db, "DELETE FROM _FENVELIA_PARAMETRELER WHERE ParametreProgram = 'IxmeTro' AND ParametreAdi = @p0; " +
                "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES ('IxmeTro', '', @p0, @p1)", ad, deger);

        // Lists departments for customer tax number 1700; the local server answers with two, and
        // the first one's id is passed into the V2 request route.
        var departlar = JsonDocument.Parse(await (await _sunucu.Http.PostAsync($"/TTHotSalesGetDepartList/1/{Db}/1700", null)).Content.ReadAsStringAsync());
        string depart = departlar.RootElement[0].GetProperty("id").GetString()!;
        Assert.Equal(2, departlar.RootElement.GetArrayLength());

        // The V2 route adds firm 1, the department and bank code BNK2 to the path, and takes line
        // items in the body besides the amounts.
        var istek = await Cevap(_sunucu.Http.PostAsJsonAsync($"/PashaBankOdemeIsteV2/1/{Db}/1/{depart}/BNK2", new
        {
            kullanici = _kullanici, evrak_seri = "TT", evrak_sira = 3, vergi_no = "1700", esas_meblag = 50.0, kdv_meblag = 9.0,
            items = new[] { new { cnt = 1, amount = 59.0, assort_id = "A1", unit_id = "U1", items = new[] { new { code = "01234567890123ABCDEF" } } } },
        }));
        Assert.True(istek.Basarili, istek.Mesaj);
        Assert.Equal(MikroServiceHandler.OdemeBekliyor, istek.OrderStatus);

        // TT HotSales reports the payment with the order's external id.
        string disId = Durum("odm_doc_ext_id", istek.OrderId);
        var geriBildirim = await _sunucu.Http.PostAsJsonAsync("/pay_status", new[]
        {
            new { date = "2025-01-02", num = "TT3", doc_ext_id = disId, trx_date = "2025-01-02", trx_status = "SUCCESS", message = "" },
        });
        // The callback reports its result in the body's code field; 200 here is followed by the V2
        // query showing the order as paid.
        Assert.Equal("200", JsonDocument.Parse(await geriBildirim.Content.ReadAsStringAsync()).RootElement.GetProperty("code").GetString());
        Assert.Equal(MikroServiceHandler.OdemeBasarili, (await Sorgula($"/PashaBankOdemeSorgulaV2/1/{Db}/1", istek.OrderId)).OrderStatus);

        // A single object with an unknown id, instead of an array; the callback still answers in
        // its body, with code 404.
        var bilinmeyen = await _sunucu.Http.PostAsJsonAsync("/pay_status", new { doc_ext_id = "yok", trx_status = "SUCCESS" });
        Assert.Equal("404", JsonDocument.Parse(await bilinmeyen.Content.ReadAsStringAsync()).RootElement.GetProperty("code").GetString());
    }
}
