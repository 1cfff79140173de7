/*
 * Reads balance and statement data for bank and cash accounts through one shared request builder.
 * IstekOku maps the query string onto a CariHesapHareketIstegi, and each endpoint passes that
 * request to a repository bound to the caller's resolved connection before writing JSON. Missing
 * or unparsable values fall back to defaults rather than producing a 400, so an empty query still
 * yields a request covering a wide date range. Failures after authentication are logged and
 * answered with a 500 through ApiCariHandler.HataYaz.
 */
using System.Globalization;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Banka ve kasa bakiye/ekstre web API metotlari. Istek parametreleri
/// CariHesapHareketIstegi DTO'suna tasinir.
/// </summary>
public static class ApiCariHesapHareketHandler
{
    /// <summary>
    /// GetCariHesapBakiye operasyonu.
    /// </summary>
    public static async Task GetCariHesapBakiye(HttpContext ctx)
    {
        var k = await ApiKimlik.CozVeDogrula(ctx);
        if (k == null) return;

        try
        {
            var istek = IstekOku(ctx);
            // Only the balance endpoint sets OzetTablodanOku, and only when ozet is exactly 1. The
            // statement request leaves it at its default.
            istek.OzetTablodanOku = ctx.Request.Query["ozet"].ToString() == "1";

            var repo = MikroSqlFactory.CreateCariHesapHareketRepository(k.Baglanti, k.MikroDbName);
            var bakiye = await repo.GetBakiyeAsync(istek);

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(bakiye));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetCariHesapBakiye] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Banka/kasa bakiyesi okunamadı.");
        }
    }

    /// <summary>
    /// GetCariHesapEkstre operasyonu.
    /// </summary>
    public static async Task GetCariHesapEkstre(HttpContext ctx)
    {
        var k = await ApiKimlik.CozVeDogrula(ctx);
        if (k == null) return;

        try
        {
            var repo = MikroSqlFactory.CreateCariHesapHareketRepository(k.Baglanti, k.MikroDbName);
            // The statement uses the same request as the balance, but without the summary-table
            // flag.
            var liste = await repo.GetEkstreAsync(IstekOku(ctx));

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetCariHesapEkstre] " + ex);
            await ApiCariHandler.HataYaz(ctx, 500, "Banka/kasa ekstresi okunamadı.");
        }
    }

    /// <summary>
    /// IstekOku operasyonu.
    /// </summary>
    static CariHesapHareketIstegi IstekOku(HttpContext ctx)
    {
        var istek = new CariHesapHareketIstegi();
        istek.CariKodu = ctx.Request.Query["cariKodu"].ToString() ?? "";
        // Without a valid cariCins, the numeric default 4 is cast to the enum. Any integer is cast
        // without a range check, so values the enum does not define pass through.
        istek.CariCins = (enum_cha_cari_cins)SayiOku(ctx, "cariCins", 4);
        // Group numbers are passed on as the raw string, unlike the ekstre handler, which parses
        // them into group objects.
        istek.GrupNolari = ctx.Request.Query["gruplar"].ToString() ?? "";
        // Missing dates widen the range to fixed early and late bounds instead of
        // DateTime.MinValue.
        istek.BaslangicTarihi = TarihOku(ctx, "baslangic", new DateTime(1900, 1, 1));
        istek.BitisTarihi = TarihOku(ctx, "bitis", new DateTime(2050, 12, 31));
        return istek;
    }

    /// <summary>Sayi sorgu parametresi okur; eksik/gecersizse varsayilani dondurur.</summary>
    static int SayiOku(HttpContext ctx, string ad, int varsayilan)
    {
        return int.TryParse(ctx.Request.Query[ad].ToString(),
                   NumberStyles.Integer, CultureInfo.InvariantCulture, out var v)
            ? v
            : varsayilan;
    }

    /// <summary>Tarih sorgu parametresi okur; eksik/gecersizse varsayilani dondurur.</summary>
    static DateTime TarihOku(HttpContext ctx, string ad, DateTime varsayilan)
    {
        // RoundtripKind keeps the kind carried by the text, so a value ending in Z is read as UTC.
        return DateTime.TryParse(ctx.Request.Query[ad].ToString(),
                   CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var v)
            ? v
            : varsayilan;
    }
}
