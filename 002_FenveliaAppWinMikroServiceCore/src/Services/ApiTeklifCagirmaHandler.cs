/*
 * Serves the two read steps of turning an offer into an order: listing the offers a customer
 * account can pull from, and listing one offer's lines. Each endpoint authenticates the caller and
 * loads that user's parameters. It then checks the offer-to-order permission before reading the
 * request, validates the parsed query and builds a repository limited to the user's offer scope.
 * Domain errors from the repository become 409 with their own message; anything else is logged and
 * becomes 500.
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
    /// <summary>Tekliften sipariş çağırma: çağrılabilir teklifler (kullanıcı kapsamı sunucuda)
    /// ve bir teklifin satırları.</summary>
    public static class ApiTeklifCagirmaHandler
    {
        public static async Task GetTeklifler(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;
            try
            {
                // Parameters are loaded first because both the permission check and the
                // repository's scope come from them.
                var parametreler = KullaniciParametreleri(kimlik);
                if (!YetkiliMi(parametreler))
                {
                    await ApiCariHandler.HataYaz(ctx, 403, "Tekliften sipariş yetkiniz yok.");
                    return;
                }
                // The parser receives a delegate rather than the query itself, so it reads each
                // field by name.
                var istek = TeklifCagirmaIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
                // Without a customer account code the request is rejected with 400 before any
                // database work.
                if (istek.CariKodu.Length == 0)
                {
                    await ApiCariHandler.HataYaz(ctx, 400, "Cari bilgisi eksik.");
                    return;
                }
                var repo = MikroSqlFactory.CreateTeklifCagirmaRepository(
                    kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(parametreler));
                // The log tag below does not match this method's name, so search logs by that tag.
                var liste = await repo.TekliflerAsync(istek);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (ZendeFen.Data.Abstract.TeklifCagirmaHatasi hata)
            {
                await ApiCariHandler.HataYaz(ctx, 409, hata.Message);
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetCagrilabilirTeklifler] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Çağrılabilir teklifler okunamadı.");
            }
        }

        public static async Task GetSatirlar(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;
            try
            {
                var parametreler = KullaniciParametreleri(kimlik);
                if (!YetkiliMi(parametreler))
                {
                    await ApiCariHandler.HataYaz(ctx, 403, "Tekliften sipariş yetkiniz yok.");
                    return;
                }
                var istek = TeklifCagirmaIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
                // A line list needs both the account and a positive offer sequence number; zero or
                // negative means it was missing.
                if (istek.CariKodu.Length == 0 || istek.EvrakSira <= 0)
                {
                    await ApiCariHandler.HataYaz(ctx, 400, "Cari ya da teklif sıra bilgisi eksik.");
                    return;
                }
                var repo = MikroSqlFactory.CreateTeklifCagirmaRepository(
                    kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(parametreler));
                var liste = await repo.SatirlarAsync(istek);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (ZendeFen.Data.Abstract.TeklifCagirmaHatasi hata)
            {
                await ApiCariHandler.HataYaz(ctx, 409, hata.Message);
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetCagrilabilirTeklifSatirlari] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Teklif satırları okunamadı.");
            }
        }

        /// <summary>
        /// Starts from the mobile-user defaults and overlays values stored in the "akilli" group
        /// for this user, so unsaved settings keep their defaults.
        /// </summary>
        private static ZendeFen.Mikro.ParametreTanimlari.Parametreler KullaniciParametreleri(ApiKimlik kimlik)
        {
            var p = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
            ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "akilli", kimlik.KullaniciAdi, "", "");
            return p;
        }

        /// <summary>
        /// A missing permission parameter reads as false, so access is denied by default.
        /// </summary>
        private static bool YetkiliMi(ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
            => p._GetParametre("EvrakGirisiAlinanSiparisTeklifCagir")?._GetBoolean ?? false;
    }
}
