/*
 * Closes the remaining quantity of all open lines of one offer in a single request. The JSON body
 * is read and validated before any parameters are loaded, so malformed requests cost no database
 * work. Permission is the same offer-to-order setting used when calling offers. The repository
 * runs with the user's offer scope and returns how many lines it closed. That count is sent back
 * in a result object, or turned into a 409 when nothing was closed.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Teklif;
using Microsoft.AspNetCore.Http;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>Teklifin açık satırlarının kalanını topluca kapatır. Yetki = tekliften sipariş;
    /// repo tarafı kullanıcının teklif kapsamıyla işler.</summary>
    public static class ApiTeklifKalaniKapatHandler
    {
        public static async Task KalaniKapat(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;
            TeklifKalaniKapatIslemi? islem;
            // A body that fails to deserialize is logged with its message only and then treated
            // like a missing body, so the client gets 400 instead of 500.
            try { islem = await ctx.Request.ReadFromJsonAsync<TeklifKalaniKapatIslemi>(); }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/TeklifKalaniKapat] gövde okunamadı: " + ex.Message);
                islem = null;
            }
            // The sequence number must be positive; this also covers a body that omitted it and so
            // left it at zero.
            if (islem == null || islem.EvrakSira <= 0)
            {
                await ApiCariHandler.HataYaz(ctx, 400, "Teklif sıra bilgisi eksik.");
                return;
            }
            // The reason is trimmed, so whitespace-only input is rejected and only the trimmed
            // text reaches the repository.
            var neden = (islem.KapamaNedeni ?? "").Trim();
            if (neden.Length == 0)
            {
                await ApiCariHandler.HataYaz(ctx, 400, "Kapama nedeni seçilmeli.");
                return;
            }
            try
            {
                var parametreler = KullaniciParametreleri(kimlik);
                if (!YetkiliMi(parametreler))
                {
                    await ApiCariHandler.HataYaz(ctx, 403, "Tekliften sipariş yetkiniz yok.");
                    return;
                }
                var repo = MikroSqlFactory.CreateTeklifCagirmaRepository(
                    kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(parametreler));
                // A missing series is sent as an empty string rather than null.
                var etkilenen = await repo.KalaniKapatAsync(islem.EvrakSeri ?? "", islem.EvrakSira, neden);
                // Zero closed lines means nothing matched in the user's scope, so the client gets
                // 409 rather than an empty success.
                if (etkilenen <= 0)
                {
                    await ApiCariHandler.HataYaz(ctx, 409,
                        "Teklifin kapatılacak açık satırı yok; teklif bu arada siparişe dönmüş, kapatılmış ya da kapsamınız dışında olabilir.");
                    return;
                }
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx,
                    JsonSerializer.Serialize(new TeklifKalaniKapatIslemSonucu { EtkilenenSatir = etkilenen }));
            }
            catch (ZendeFen.Data.Abstract.TeklifCagirmaHatasi hata)
            {
                await ApiCariHandler.HataYaz(ctx, 409, hata.Message);
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/TeklifKalaniKapat] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Teklifin kalanı kapatılamadı.");
            }
        }

        /// <summary>
        /// Same parameter loading and permission rule as the offer-calling handler; keep the two in
        /// step if either changes.
        /// </summary>
        private static ZendeFen.Mikro.ParametreTanimlari.Parametreler KullaniciParametreleri(ApiKimlik kimlik)
        {
            var p = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
            ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "akilli", kimlik.KullaniciAdi, "", "");
            return p;
        }

        private static bool YetkiliMi(ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
            => p._GetParametre("EvrakGirisiAlinanSiparisTeklifCagir")?._GetBoolean ?? false;
    }
}
