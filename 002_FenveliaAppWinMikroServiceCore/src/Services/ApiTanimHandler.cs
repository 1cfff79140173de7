/*
 * Serves definition lookups as JSON: lists of a definition type, a single definition name, and
 * stock package definitions. The first two share Calistir, which authenticates the caller, parses
 * the "tur" query value into enum_TanimTuru, builds a definition repository and serializes
 * whatever the supplied delegate returns. Each endpoint only decides which repository method to
 * call and which extra query values to pass. Errors are logged under the endpoint's name and
 * answered with a 500 message.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar.StokPaketleri;
using Microsoft.AspNetCore.Http;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>Tanım <c>enum</c> listeleri (ödeme planı, KDV, vade, ülke…), tanım adı ve stok paket tanımları.</summary>
    public static class ApiTanimHandler
    {
        /// <summary>
        /// Returns every entry of the requested type, optionally narrowed by the "ustKod" parent
        /// code.
        /// </summary>
        public static Task GetTanimListesi(HttpContext ctx) => Calistir(ctx, "GetTanimListesi", async (repo, tur) =>
        {
            var ustKod = ctx.Request.Query["ustKod"].ToString();
            // The list is returned as object; System.Text.Json serializes an object by its runtime
            // type, so entries keep all their properties in the output.
            List<GenelListe> liste = await repo.GetListeAsync(tur, ustKod);
            return liste;
        });

        /// <summary>
        /// Returns one definition name, looked up by type, code and optional parent code; an absent
        /// "kod" is sent as an empty string.
        /// </summary>
        public static Task GetTanimAdi(HttpContext ctx) => Calistir(ctx, "GetTanimAdi", async (repo, tur) =>
        {
            var kod = ctx.Request.Query["kod"].ToString() ?? "";
            var ustKod = ctx.Request.Query["ustKod"].ToString();
            return await repo.GetAdAsync(tur, kod, ustKod);
        });

        /// <summary>
        /// Does not go through Calistir, so it needs no "tur" and serializes without the shared
        /// FenveliaJson settings.
        /// </summary>
        public static async Task GetStokPaket(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;
            try
            {
                var paketKodu = ctx.Request.Query["paketKodu"].ToString() ?? "";
                var repo = MikroSqlFactory.CreateTanimListesiRepository(kimlik.Baglanti, kimlik.MikroDbName);
                List<STOK_PAKET_TANIMLARI> liste = await repo.GetStokPaketAsync(paketKodu);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStokPaket] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok paketi okunamadı.");
            }
        }

        /// <summary>Ortak: auth → <c>tur</c> parse edilemezse repository'ye dokunmadan boş sonuç
        /// → repo oluştur → <c>is_</c> ile ilgili metodu çağır → JSON.</summary>
        private static async Task Calistir(HttpContext ctx, string ad,
            Func<TanimListesiSqlRepository, enum_TanimTuru, Task<object>> is_)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;
            try
            {
                var turHam = ctx.Request.Query["tur"].ToString() ?? "";
                // The content type is set before the parse check so that the fallback body below
                // is also labelled as JSON.
                ctx.Response.ContentType = "application/json; charset=utf-8";
                // Enum.TryParse is case-sensitive and also accepts numeric text, so "3" parses
                // even when no member has that value.
                if (!Enum.TryParse(turHam, out enum_TanimTuru tur))
                {
                    LogHelper.LogError($"[api/{ad}] bilinmeyen tanim turu: {turHam}");
                    // An unknown type is not an error for the client: the name endpoint gets an
                    // empty JSON string and list endpoints get an empty array, with the default
                    // status code.
                    await ResponseHelper.WriteTextMessage(ctx, ad == "GetTanimAdi" ? "\"\"" : "[]");
                    return;
                }
                var repo = MikroSqlFactory.CreateTanimListesiRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var sonuc = await is_(repo, tur);
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError($"[api/{ad}] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Tanım listesi okunamadı.");
            }
        }
    }
}
