/*
 * Serves the representative endpoints by reading query-string values and passing them to a
 * CariPersonelSqlRepository built for the caller's connection. Each endpoint writes the repository
 * result as a UTF-8 JSON body. Every handler first resolves the caller through
 * ApiKimlik.CozVeDogrula and stops at once on null. It then builds a fresh repository from that
 * identity's Baglanti and MikroDbName, runs one query and serializes the result. Failures are
 * logged with the endpoint name and answered through ApiCariHandler.HataYaz with status 500 and a
 * fixed message. The two simplest endpoints share these steps through Calistir; the other two
 * repeat them inline in the same order.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.CariHesaplar.CariPersoneller;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Cari personel/temsilci uç noktaları
/// (<c>/api/GetCariPersonelListesi</c>, <c>/api/GetTemsilciAdi</c>,
/// <c>/api/GetTemsilci</c>, <c>/api/GetBolgeTemsilcileri</c>).
/// <para>
/// Sonuçlar JSON olarak <c>ResponseHelper.WriteTextMessage</c> ile yazılır;
/// bağlantı <see cref="ApiKimlik"/> üzerinden kurulur. Hata durumunda 500 döner.
/// </para>
/// </summary>
public static class ApiCariPersonelHandler
{
    /// <summary><c>GetCariPersonelListesi</c> → <c>List&lt;GenelListe&gt;</c>.</summary>
    public static Task GetCariPersonelListesi(HttpContext ctx) =>
        Calistir(ctx, "GetCariPersonelListesi", async repo =>
            await repo.GetGenelListeAsync(
                ctx.Request.Query["gorebilecegiTemsilciler"].ToString() ?? ""));

    /// <summary><c>GetTemsilciAdi</c> → <c>string</c> (JSON).</summary>
    public static Task GetTemsilciAdi(HttpContext ctx) =>
        Calistir(ctx, "GetTemsilciAdi", async repo =>
            await repo.GetTemsilciAdiAsync(
                ctx.Request.Query["temsilciKodu"].ToString() ?? ""));

    /// <summary>
    /// The delegate gets the per-request repository and returns its result typed as object.
    /// JsonSerializer then serializes it by its runtime type, so a list or a string comes out as
    /// its own JSON shape. The ad argument is used only as the log prefix.
    /// </summary>
    private static async Task Calistir(HttpContext ctx, string ad,
        Func<CariPersonelSqlRepository, Task<object>> is_)
    {
        // This call sits outside the try, so an exception thrown while resolving the caller is not
        // turned into the 500 reply below.
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            // A new repository is built for each request, so no connection state is shared between
            // calls or endpoints.
            var repo = MikroSqlFactory.CreateCariPersonelRepository(
                kimlik.Baglanti, kimlik.MikroDbName);

            var sonuc = await is_(repo);
            // The content type is set before the body is written, because headers cannot change
            // once writing has begun.
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(
                ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (Exception ex)
        {
            // The full exception text goes only to the log; the client receives just the fixed
            // Turkish message.
            LogHelper.LogError("[api/" + ad + "] " + ex);
            await ApiCariHandler.HataYaz(ctx, StatusCodes.Status500InternalServerError,
                "Temsilci bilgisi okunamadı.");
        }
    }

    /// <summary><c>GetTemsilci</c> → <c>CariPersonel</c>.</summary>
    public static async Task GetTemsilci(HttpContext ctx)
    {
        // Same order as Calistir: identity first, then repository, query, content type and body.
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            var repo = MikroSqlFactory.CreateCariPersonelRepository(
                kimlik.Baglanti, kimlik.MikroDbName);

            // A missing temsilciKodu reaches the repository as an empty string rather than null.
            var sonuc = await repo.GetTemsilciAsync(
                ctx.Request.Query["temsilciKodu"].ToString() ?? "");
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetTemsilci] " + ex);
            await ApiCariHandler.HataYaz(ctx, StatusCodes.Status500InternalServerError,
                "Temsilci okunamadı.");
        }
    }

    /// <summary><c>GetBolgeTemsilcileri</c> → <c>List&lt;CariPersonel&gt;</c>.</summary>
    public static async Task GetBolgeTemsilcileri(HttpContext ctx)
    {
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;

        try
        {
            var repo = MikroSqlFactory.CreateCariPersonelRepository(
                kimlik.Baglanti, kimlik.MikroDbName);

            // StringValues.ToString joins repeated keys with commas, so bolgeKodu=A&bolgeKodu=B
            // arrives as "A,B".
            var sonuc = await repo.GetBolgeTemsilcileriAsync(
                ctx.Request.Query["bolgeKodu"].ToString() ?? "",
                ctx.Request.Query["gorebilecegiTemsilciler"].ToString() ?? "");
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetBolgeTemsilcileri] " + ex);
            await ApiCariHandler.HataYaz(ctx, StatusCodes.Status500InternalServerError,
                "Bölge temsilcileri okunamadı.");
        }
    }
}
