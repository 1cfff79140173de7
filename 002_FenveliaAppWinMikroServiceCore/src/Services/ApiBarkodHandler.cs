using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Barkod uçları: <c>api/GetBarkodBilgisi</c>, <c>api/GetBarkodKodu</c>, <c>api/GetBarkodList</c>,
/// <c>api/GetStokBarkodlari</c>, <c>api/GetAsortiList</c>. Salt okuma, yan etkisi yok. Parametre
/// doğrulaması yok; boş/bozuk sayısal girdi 0 sayılır. Aşağıdaki <c>Calistir</c> yardımcısı tüm uçları
/// kapsıyor.
/// </summary>
public static class ApiBarkodHandler
{
    // ── GET /api/GetBarkodBilgisi?barkod= ─────────────────────────────────────────────────────────
    public static Task GetBarkodBilgisi(HttpContext ctx) => Calistir(ctx, "GetBarkodBilgisi",
        async repo =>
        {
            // A missing barkod key gives an empty string, and that string is passed on to the
            // repository as it is.
            string barkod = ctx.Request.Query["barkod"].ToString() ?? "";
            return await repo.GetBarkodBilgisiAsync(barkod);
        });

    // ── GET /api/GetBarkodKodu (stokKodu, birimPntr, renkPntr, bedenPntr — renk/beden çifti bütün
    // ya da hiçbiri: çiftten biri boş/geçersizse ikisi de kullanılmaz). ──────────────────────────
    public static Task GetBarkodKodu(HttpContext ctx) => Calistir(ctx, "GetBarkodKodu",
        async repo =>
        {
            // A colour without a size, or a size without a colour, would be ambiguous, so both are
            // dropped together. For example renk=5 and an empty beden sends null and null.
            int? renk = TamSayiOpsiyonel(ctx, "renkPntr");
            int? beden = TamSayiOpsiyonel(ctx, "bedenPntr");
            if (!renk.HasValue || !beden.HasValue) { renk = null; beden = null; }
            return await repo.GetBarkodKoduAsync(ctx.Request.Query["stokKodu"].ToString() ?? "",
                TamSayi(ctx, "birimPntr"), renk, beden);
        });

    // ── GET /api/GetBarkodList (stokKodu) ─────────────────────────────────────────────────────────
    public static Task GetBarkodList(HttpContext ctx) => Calistir(ctx, "GetBarkodList",
        async repo => await repo.GetBarkodListAsync(ctx.Request.Query["stokKodu"].ToString() ?? ""));

    // ── GET /api/GetStokBarkodlari (stokKodu) ─────────────────────────────────────────────────────
    public static Task GetStokBarkodlari(HttpContext ctx) => Calistir(ctx, "GetStokBarkodlari",
        async repo => await repo.GetStokBarkodlariAsync(ctx.Request.Query["stokKodu"].ToString() ?? ""));

    // ── GET /api/GetAsortiList (stokKodu, asortiTanimKodu, bedenSira, renkSira) ───────────────────
    public static Task GetAsortiList(HttpContext ctx) => Calistir(ctx, "GetAsortiList",
        async repo => await repo.GetAsortiListAsync(ctx.Request.Query["stokKodu"].ToString() ?? "",
            ctx.Request.Query["asortiTanimKodu"].ToString() ?? "",
            TamSayi(ctx, "bedenSira"), TamSayi(ctx, "renkSira")));

    // ── ortak: kimlik doğrula → repo → yazım → hata günlüğü ───────────────────────────────────────
    private static async Task Calistir(HttpContext ctx, string ad, Func<BarkodSqlRepository, Task<object>> is_)
    {
        // There is no permission check here; any identity that passes verification can read
        // barcodes.
        var kimlik = await ApiKimlik.CozVeDogrula(ctx);
        if (kimlik == null) return;
        try
        {
            var repo = MikroSqlFactory.CreateBarkodRepository(kimlik.Baglanti, kimlik.MikroDbName);
            // Each endpoint supplies only the repository call. Authentication, serialisation and
            // error handling stay the same for all of them.
            object sonuc = await is_(repo);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[api/" + ad + "] " + ex);
            // Every failure returns the same generic 500 message; the endpoint name appears only
            // in the log.
            await ApiCariHandler.HataYaz(ctx, 500, "Barkod okunamadı.");
        }
    }

    // GET parametrelerinde sayısal girdi zorunlu kılınmaz: boş/bozuk → 0.
    private static int TamSayi(HttpContext ctx, string ad)
    {
        // If parsing fails, TryParse leaves d as 0, so "abc" or an empty value becomes 0.
        // InvariantCulture keeps the parsing the same on any server locale.
        _ = int.TryParse(ctx.Request.Query[ad], System.Globalization.NumberStyles.Integer,
            System.Globalization.CultureInfo.InvariantCulture, out int d);
        return d;
    }

    // Opsiyonel varyasyon: boş/bozuk girdi "alanı kullanma" sayılır (null).
    private static int? TamSayiOpsiyonel(HttpContext ctx, string ad)
    {
        return int.TryParse(ctx.Request.Query[ad], System.Globalization.NumberStyles.Integer,
            System.Globalization.CultureInfo.InvariantCulture, out int d) ? d : null;
    }
}
