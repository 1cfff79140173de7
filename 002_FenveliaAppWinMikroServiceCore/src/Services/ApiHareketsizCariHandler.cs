/*
 * Serves two inactive-customer report endpoints that share a repository. The undated query first
 * loads the IxmeTro parameters from the database to read the HareketsizCariHizliSorguKapat flag
 * and passes it to the repository. The dated query requires both dates in yyyy-MM-dd form and
 * answers a 400 otherwise. In both endpoints, any exception is logged and answered with a 500.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using ZendeFen.Mikro.Data.Sql;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using System.Text.Json;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Hareketsiz cari raporu uçları. Sorgulama
    /// <see cref="ZendeFen.Mikro.Data.Sql.RaporHareketsizCarilerSqlRepository"/> ile yapılır;
    /// tarihsiz sorguda IxmeTro parametresi HareketsizCariHizliSorguKapat da iletilir.
    /// </summary>
    public static class ApiHareketsizCariHandler
    {
        /// <summary>
        /// Personel koduna (<c>cariPersonelKodu</c>) göre hareketsiz carileri döner.
        /// </summary>
        public static async Task GetHareketsizCariler(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                // An absent cariPersonelKodu is passed to the repository as an empty string.
                var kod = ctx.Request.Query["cariPersonelKodu"].ToString() ?? "";
                var parametreler = ZendeFen.Mikro.ParametreTanimlari.ParametrelerDefault.IxmeTro();
                // Loads stored IxmeTro settings over the defaults so the
                // HareketsizCariHizliSorguKapat flag below reflects the database.
                ZendeFen.Mikro.Data.Sql.ParametreData.ParametreOku(
                    kimlik.Baglanti, kimlik.MikroDbName, parametreler,
                    "IxmeTro", "", "", "");
                // If the parameter is missing, or its getter yields null, the flag defaults to
                // false.
                var hizliSorgu = parametreler._GetParametre("HareketsizCariHizliSorguKapat")?._GetBoolean ?? false;

                var repo = MikroSqlFactory.CreateHareketsizCariRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // The repository call is synchronous here, unlike the async calls in the other
                // handlers.
                var liste = repo.GetHareketsizCariler(kod, hizliSorgu);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetHareketsizCariler] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Hareketsiz cari listesi okunamadı.");
            }
        }

        /// <summary>
        /// Personel koduna ve <c>baslangic</c>/<c>bitis</c> tarih aralığına göre hareketsiz carileri
        /// döner (tarihler <c>yyyy-MM-dd</c>).
        /// </summary>
        public static async Task GetHareketsizCarilerTarihli(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            // Both dates must parse. The bitis date is read only if baslangic succeeded, and
            // either failure produces the same 400 message.
            if (!GunOku(ctx.Request.Query["baslangic"].ToString(), out var bas)
                || !GunOku(ctx.Request.Query["bitis"].ToString(), out var bit))
            {
                await ApiCariHandler.HataYaz(ctx, 400, "baslangic ve bitis yyyy-MM-dd biçiminde olmalı.");
                return;
            }

            // Date validation happens before the try, so only repository or serialization failures
            // reach the 500 path.
            try
            {
                var kod = ctx.Request.Query["cariPersonelKodu"].ToString() ?? "";
                var repo = MikroSqlFactory.CreateHareketsizCariRepository(kimlik.Baglanti, kimlik.MikroDbName);
                var liste = repo.GetHareketsizCarilerTarihli(kod, bas, bit);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetHareketsizCarilerTarihli] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Hareketsiz cari listesi okunamadı.");
            }
        }

        /// <summary>
        /// Only the exact yyyy-MM-dd form under the invariant culture is accepted, with no time
        /// part and no surrounding spaces. Null is treated as an empty string, which fails.
        /// </summary>
        internal static bool GunOku(string deger, out DateTime gun)
        {
            return DateTime.TryParseExact(deger ?? "", "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out gun);
        }
    }
}
