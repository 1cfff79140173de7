/*
 * Returns one service card as JSON for the hizmetKodu query value. It authenticates the caller,
 * reads the card through the service repository, and answers any exception with a logged 500.
 */
using System;
using System.Threading.Tasks;
using ZendeFen.Mikro.Data.Sql;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using System.Text.Json;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Tekil hizmet kartı ucu. Sorgulama
    /// <see cref="ZendeFen.Mikro.Data.Sql.HizmetSqlRepository"/> ile yapılır.
    /// </summary>
    public static class ApiHizmetHandler
    {
        /// <summary>
        /// <c>hizmetKodu</c> ile hizmet kartını JSON olarak döner.
        /// </summary>
        public static async Task GetHizmet(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;

            try
            {
                // An absent hizmetKodu yields an empty string, which is passed to the repository
                // as is.
                var hizmetKodu = ctx.Request.Query["hizmetKodu"].ToString();
                var repo = MikroSqlFactory.CreateHizmetRepository(kimlik.Baglanti, kimlik.MikroDbName);
                // Whatever the repository returns is serialized directly, so a null result is
                // written as JSON null.
                var dto = await repo.GetirAsync(hizmetKodu);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(dto));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetHizmet] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Hizmet kartı okunamadı.");
            }
        }
    }
}
