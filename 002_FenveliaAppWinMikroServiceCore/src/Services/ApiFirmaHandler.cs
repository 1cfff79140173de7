/*
 * Serves company definitions: a single company looked up by number, or the full company list, each
 * written as UTF-8 JSON. Both handlers resolve the caller through ApiKimlik and stop on null. They
 * then build a firm repository from the caller's Baglanti and MikroDbName and serialize what it
 * returns. Exceptions are logged with the endpoint name and answered through
 * ApiCariHandler.HataYaz with status 500.
 */
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.AspNetCore.Http;
using System;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Firma tanım uç noktaları
    /// (<c>/api/GetFirma</c>, <c>/api/GetFirmaListesi</c>).
    /// <para>
    /// Sonuçlar JSON olarak <c>ResponseHelper.WriteTextMessage(ctx, json)</c> ile
    /// yazılır; bağlantı <see cref="ApiKimlik"/> üzerinden kurulur. Dönüş tipleri
    /// <see cref="ZendeFen.Mikro.Firmalar.Firma"/> (GetFirma) ve
    /// <c>List&lt;GenelListe&gt;</c> (GetFirmaListesi).
    /// </para>
    /// </summary>
    public static class ApiFirmaHandler
    {
        /// <summary><c>GetFirma</c> → <c>Firma</c> (<c>firmaNo</c> ile; çözümsüzse 0).</summary>
        public static async Task GetFirma(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                // The parse result is ignored; on failure firmaNo stays 0. "abc" or an absent key
                // therefore queries company 0, while "+7" gives 7 because a leading sign is
                // allowed.
                int.TryParse(ctx.Request.Query["firmaNo"].ToString(),
                    NumberStyles.Integer, CultureInfo.InvariantCulture, out var firmaNo);

                var repo = MikroSqlFactory.CreateFirmaTanimRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);

                // Whatever the repository returns for the number, including for 0, is serialized
                // as it is.
                var sonuc = await repo.GetFirmaAsync(firmaNo);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetFirma] " + ex);
                await ApiCariHandler.HataYaz(ctx, StatusCodes.Status500InternalServerError,
                    "Firma bilgisi okunamadı.");
            }
        }

        /// <summary><c>GetFirmaListesi</c> → <c>List&lt;GenelListe&gt;</c>.</summary>
        public static async Task GetFirmaListesi(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                var repo = MikroSqlFactory.CreateFirmaTanimRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);

                // The list endpoint reads no query parameters; every authenticated caller gets the
                // same list for its database.
                var sonuc = await repo.GetListeAsync();
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(sonuc));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetFirmaListesi] " + ex);
                await ApiCariHandler.HataYaz(ctx, StatusCodes.Status500InternalServerError,
                    "Firma listesi okunamadı.");
            }
        }
    }
}
