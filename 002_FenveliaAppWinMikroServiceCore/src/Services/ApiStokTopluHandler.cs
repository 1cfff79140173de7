/*
 * Serves one HTTP request that returns several stock cards in a single JSON response. It checks
 * the caller's identity, reads a comma-separated code list and a wholesale/retail selector from
 * the query string, and reads one setting from the "IxmeTro" parameter group. It then passes all
 * of these to a stock repository built for the caller's connection and database. Any failure after
 * authentication is logged and answered with a 500 message.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;
using Microsoft.AspNetCore.Http;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>Stok satır başına okunan /<c>GetStok</c> araması yerine stok kartlarını
    /// <c>GetStoklarToplu</c> ile tek seferde getirir.</summary>
    public static class ApiStokTopluHandler
    {
        public static async Task GetStoklarToplu(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            // When identity resolution yields null, the handler returns without writing anything
            // itself.
            if (kimlik == null) return;
            try
            {
                var kodlarHam = ctx.Request.Query["kodlar"].ToString() ?? string.Empty;
                var kodlar = new List<string>();
                // Blank pieces are dropped, so "A, B,,C " becomes ["A","B","C"]. An absent or
                // empty parameter gives an empty list, and that list is still passed to the
                // repository.
                foreach (var parca in kodlarHam.Split(','))
                {
                    var kod = parca.Trim();
                    if (kod.Length > 0) kodlar.Add(kod);
                }

                // Wholesale is the default; any integer that parses is cast straight to the enum.
                var topPer = enum_toptan_perakende.Toptan;
                if (int.TryParse(ctx.Request.Query["toptanPerakende"].ToString(), out var topPerInt)) topPer = (enum_toptan_perakende)topPerInt;

                var parametreler = ParametrelerDefault.IxmeTro();
                ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, parametreler, "IxmeTro", "", "", "");
                // A missing parameter counts as false, so colour/size mapping stays on unless it
                // is explicitly switched off.
                var v17Kapali = parametreler._GetParametre("StokV17RenkBedenEslemesiKapat")?._GetBoolean ?? false;

                var repo = MikroSqlFactory.CreateStokRepository(kimlik.Baglanti, kimlik.MikroDbName);
                repo.V17RenkBedenEsle = !v17Kapali;
                var stoklar = await repo.GetStoklarTopluAsync(kodlar, topPer);

                // The content type is set before the body is written, because it cannot be changed
                // once writing has started.
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(stoklar, FenveliaJson.Ayarlar));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetStoklarToplu] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Stok kartları okunamadı.");
            }
        }
    }
}
