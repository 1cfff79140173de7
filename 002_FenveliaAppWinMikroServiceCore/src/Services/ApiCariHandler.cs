/*
 * Exposes cari account lookups (a single record, the balance, risk figures and pending
 * collections) as authenticated GET endpoints. Each public method follows the same order: first
 * ApiKimlik.CozVeDogrula, then a required cariKod check that answers 400, then a repository from
 * MikroSqlFactory bound to the resolved connection and database, and finally a JSON body. Optional
 * query values go through the small parsers at the bottom, which return a default instead of
 * failing. HataYaz is internal and is shared by the other handlers and by ApiKimlik, so their
 * error paths write plain text with an explicit status.
 */
using System.Globalization;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Harici (uzak) web API'ye acilan cari metotlari.
/// Her metot kendi basina kimlik dogrular, baglanti acar, cevirir ve JSON doner.
/// </summary>
public static class ApiCariHandler
{
    /// <summary>
    /// GetByKod operasyonu.
    /// </summary>
    public static async Task GetByKod(HttpContext ctx)
    {
        var k = await ApiKimlik.CozVeDogrula(ctx);
        if (k == null) return;

        var cariKod = ctx.Request.Query["cariKod"].ToString() ?? "";
        // Unlike the ekstre endpoint, boolean flags here are the word true in any letter case; 1
        // or yes read as false.
        var adresAktif = string.Equals(ctx.Request.Query["adresTemsilciyeGore"].ToString(), "true", StringComparison.OrdinalIgnoreCase);
        var temsilciKod = ctx.Request.Query["temsilciKodu"].ToString() ?? "";

        // Codes made only of whitespace are rejected too, so the repository is never called with
        // an empty cariKod.
        if (string.IsNullOrWhiteSpace(cariKod))
        {
            await ApiCariHandler.HataYaz(ctx, 400, "cariKod zorunludur.");
            return;
        }

        try
        {
            var repo = MikroSqlFactory.CreateCariHesapRepository(k.Baglanti, k.MikroDbName);
            var cari = await repo.GetByKodAsync(cariKod, adresAktif, temsilciKod);

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(cari));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetByKod] " + ex);
            await HataYaz(ctx, 500, "Cari okunamadı.");
        }
    }

    /// <summary>
    /// GetBakiye operasyonu.
    /// </summary>
    public static async Task GetBakiye(HttpContext ctx)
    {
        var k = await ApiKimlik.CozVeDogrula(ctx);
        if (k == null) return;

        var cariKod = ctx.Request.Query["cariKod"].ToString() ?? "";
        if (string.IsNullOrWhiteSpace(cariKod))
        {
            await HataYaz(ctx, 400, "cariKod zorunludur.");
            return;
        }

        // -1 is the fallback for the group, firm and branch numbers when a value is absent or is
        // not an integer; for example, firmaNo=abc gives -1.
        var chaGrupNo = TamsayiVeya(ctx, "chaGrupNo", -1);
        var firmaNo = TamsayiVeya(ctx, "firmaNo", -1);
        var subeNo = TamsayiVeya(ctx, "subeNo", -1);
        var srmrkDetayli = string.Equals(ctx.Request.Query["sorumlulukMerkeziDetayli"].ToString(), "true", StringComparison.OrdinalIgnoreCase);
        var srmrkKodu = ctx.Request.Query["sorumlulukMerkeziKodu"].ToString() ?? "";

        try
        {
            var repo = MikroSqlFactory.CreateCariHesapRepository(k.Baglanti, k.MikroDbName);
            var bakiye = await repo.GetBakiyeAsync(cariKod, chaGrupNo, firmaNo, subeNo, srmrkDetayli, srmrkKodu, false);

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(bakiye));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetBakiye] " + ex);
            await HataYaz(ctx, 500, "Bakiye hesaplanamadı.");
        }
    }

    /// <summary>
    /// GetRiskBilgileri operasyonu.
    /// </summary>
    public static async Task GetRiskBilgileri(HttpContext ctx)
    {
        var k = await ApiKimlik.CozVeDogrula(ctx);
        if (k == null) return;

        var cariKod = ctx.Request.Query["cariKod"].ToString() ?? "";
        if (string.IsNullOrWhiteSpace(cariKod))
        {
            await HataYaz(ctx, 400, "cariKod zorunludur.");
            return;
        }

        try
        {
            var repo = MikroSqlFactory.CreateCariHesapRepository(k.Baglanti, k.MikroDbName);
            // Currency and duration values default to 0, while the group, firm and branch numbers
            // keep the -1 default used by GetBakiye.
            var riskBilgileri = await repo.GetRiskBilgileriAsync(
                cariKod,
                TamsayiVeya(ctx, "cariDovizCinsi", 0),
                TamsayiVeya(ctx, "cariDovizCinsi1", 0),
                TamsayiVeya(ctx, "cariDovizCinsi2", 0),
                TamsayiVeya(ctx, "cirolanmisCekRiskSuresi", 0),
                TamsayiVeya(ctx, "teminatDovizCinsi", 0),
                TamsayiVeya(ctx, "chaGrupNo", -1),
                TamsayiVeya(ctx, "firmaNo", -1),
                TamsayiVeya(ctx, "subeNo", -1),
                DogruMu(ctx, "sorumlulukMerkeziDetayli"),
                ctx.Request.Query["sorumlulukMerkeziKodu"].ToString() ?? "");

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(riskBilgileri));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetRiskBilgileri] " + ex);
            await HataYaz(ctx, 500, "Risk bilgileri hesaplanamadı.");
        }
    }

    /// <summary>
    /// GetYapilacakTahsilatlar operasyonu.
    /// </summary>
    public static async Task GetYapilacakTahsilatlar(HttpContext ctx)
    {
        var k = await ApiKimlik.CozVeDogrula(ctx);
        if (k == null) return;

        var cariKod = ctx.Request.Query["cariKod"].ToString() ?? "";
        if (string.IsNullOrWhiteSpace(cariKod))
        {
            await HataYaz(ctx, 400, "cariKod zorunludur.");
            return;
        }

        try
        {
            var repo = MikroSqlFactory.CreateCariHesapRepository(k.Baglanti, k.MikroDbName);
            // cariBakiye is parsed with the invariant culture, so 1250.75 reads as 1250.75, while
            // 1250,75 fails to parse and falls back to 0.
            var liste = await repo.GetYapilacakTahsilatlarAsync(
                cariKod,
                OndalikVeya(ctx, "cariBakiye", 0),
                TamsayiVeya(ctx, "chaGrupNo", -1),
                TamsayiVeya(ctx, "firmaNo", -1),
                TamsayiVeya(ctx, "subeNo", -1),
                DogruMu(ctx, "sorumlulukMerkeziDetayli"),
                 ctx.Request.Query["sorumlulukMerkeziKodu"].ToString() ?? "",
                 DogruMu(ctx, "projeDetayli"),
                ctx.Request.Query["projeKodu"].ToString() ?? "");

            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/GetYapilacakTahsilatlar] " + ex);
            await HataYaz(ctx, 500, "Yapılacak tahsilatlar okunamadı.");
        }
    }

    // ---------------------------------------------------------
    //  Yardimcilar
    // ---------------------------------------------------------

    /// <summary>
    /// DogruMu operasyonu.
    /// </summary>
    static bool DogruMu(HttpContext ctx, string ad)
    {
        // The match is exact apart from case, so surrounding spaces or any other value give false.
        return string.Equals(ctx.Request.Query[ad].ToString(), "true", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// OndalikVeya operasyonu.
    /// </summary>
    static double OndalikVeya(HttpContext ctx, string ad, double varsayilan)
    {
        // NumberStyles.Float allows a sign, a decimal point and an exponent, but no thousands
        // separator.
        return double.TryParse(ctx.Request.Query[ad].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : varsayilan;
    }

    /// <summary>
    /// TamsayiVeya operasyonu.
    /// </summary>
    static int TamsayiVeya(HttpContext ctx, string ad, int varsayilan)
    {
        // A value outside the int range also fails to parse and yields the default.
        return int.TryParse(ctx.Request.Query[ad].ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : varsayilan;
    }

    /// <summary>HTTP hata yanitiyla metin yazar.</summary>
    internal static async Task HataYaz(HttpContext ctx, int kod, string mesaj)
    {
        // The status and content type are set before the body is written, because headers cannot
        // change once the response has started.
        ctx.Response.StatusCode = kod;
        ctx.Response.ContentType = "text/plain; charset=utf-8";
        await ResponseHelper.WriteTextMessage(ctx, mesaj);
    }
}
