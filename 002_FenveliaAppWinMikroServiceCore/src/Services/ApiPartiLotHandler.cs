/*
 * Serves two read-only JSON endpoints for stock batch data. Each request is authenticated through
 * ApiKimlik, and a batch repository is built from the caller's connection and database name. The
 * stock code (and, for lots, the batch code) is passed to it, and the returned list is serialized
 * as the body. Any exception after authentication is logged with the route tag and answered with a
 * 500.
 */
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using Fenvelia.App.Win.MikroService.Core.Helpers;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// GoMikro::PartiLotSqlRepository → /api/GetStokPartiKodlari & /GetStokLotNolari.
    /// </summary>
    public static class ApiPartiLotHandler
    {
        public static async Task GetStokPartiKodlari(HttpContext ctx)
        {
            ApiKimlik kimlik;
            // A null identity makes the handler return without writing anything itself; this check
            // sits outside the try, so failures inside it are not caught here.
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                var repo = MikroSqlFactory.CreatePartiLotRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                // A missing stokKodu reaches the repository as an empty string;
                // CancellationToken.None means an aborted request does not stop the query.
                var liste = await repo.GetPartiKodlariAsync(
                    ctx.Request.Query["stokKodu"].ToString() ?? "", CancellationToken.None);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetStokPartiKodlari] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Parti kodları okunamadı.");
            }
        }

        public static async Task GetStokLotNolari(HttpContext ctx)
        {
            ApiKimlik kimlik;
            if ((kimlik = await ApiKimlik.CozVeDogrula(ctx)) == null) return;
            try
            {
                var repo = MikroSqlFactory.CreatePartiLotRepository(
                    kimlik.Baglanti, kimlik.MikroDbName);
                // Lots are filtered by both stokKodu and partiKodu; a repeated key arrives
                // comma-joined, so partiKodu=A&partiKodu=B becomes "A,B".
                var liste = await repo.GetLotNolariAsync(
                    ctx.Request.Query["stokKodu"].ToString() ?? "",
                    ctx.Request.Query["partiKodu"].ToString() ?? "",
                    CancellationToken.None);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception hata)
            {
                LogHelper.LogError("[api/GetStokLotNolari] " + hata);
                await ApiCariHandler.HataYaz(ctx, 500, "Lot numaraları okunamadı.");
            }
        }
    }
}
