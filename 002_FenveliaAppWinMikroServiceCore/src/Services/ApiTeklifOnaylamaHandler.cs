/*
 * Serves offer approval: listing offers awaiting approval, and approving or rejecting one offer.
 * Every endpoint authenticates the caller and loads that user's "akilli" parameters. Access is
 * gated by a separate approval permission, and the repository is limited to the scope those
 * parameters define. Approve and reject share IslemAsync. That method validates the JSON body,
 * resolves the approving user number, calls the matching repository method and reports the number
 * of affected lines. Repository approval errors map to 409 and anything else is logged and returns
 * 500.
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
    /// <summary>Teklif onaylama: onay bekleyen teklif listesi + onayla/reddet.
    /// Yetki: akilli.Goster_AnaMenu_Verilen_Teklif_Onaylama.</summary>
    public static class ApiTeklifOnaylamaHandler
    {
        public static async Task GetOnayListesi(HttpContext ctx)
        {
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;
            try
            {
                var parametreler = KullaniciParametreleri(kimlik);
                if (!YetkiliMi(parametreler))
                {
                    await ApiCariHandler.HataYaz(ctx, 403, "Teklif onaylama yetkiniz yok.");
                    return;
                }
                // The list request needs no required fields, so it is passed to the repository
                // after parsing without validation.
                var istek = TeklifOnaylamaIstegi.Coz(ad => ctx.Request.Query[ad].ToString());
                // The approver number is 0 here because listing writes nothing and needs no
                // approver.
                var repo = MikroSqlFactory.CreateTeklifOnaylamaRepository(
                    kimlik.Baglanti, kimlik.MikroDbName, 0,
                    TeklifOnaylamaIstegi.KullaniciKapsami(parametreler));
                var liste = await repo.ListeAsync(istek);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
            }
            catch (Exception ex)
            {
                LogHelper.LogError("[api/GetTeklifOnayListesi] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, "Onay bekleyen teklifler okunamadı.");
            }
        }

        /// <summary>
        /// Approve and reject differ only in the flag passed to IslemAsync.
        /// </summary>
        public static Task Onayla(HttpContext ctx) => IslemAsync(ctx, red: false);

        public static Task Reddet(HttpContext ctx) => IslemAsync(ctx, red: true);

        private static async Task IslemAsync(HttpContext ctx, bool red)
        {
            // This label is used only in log lines, so both actions can be told apart in the log.
            var uc = red ? "api/TeklifReddet" : "api/TeklifOnayla";
            var kimlik = await ApiKimlik.CozVeDogrula(ctx);
            if (kimlik == null) return;
            TeklifOnayIslemi? islem;
            // A body that fails to deserialize is logged and treated as missing, which gives 400.
            try { islem = await ctx.Request.ReadFromJsonAsync<TeklifOnayIslemi>(); }
            catch (Exception ex)
            {
                LogHelper.LogError($"[{uc}] gövde okunamadı: " + ex.Message);
                islem = null;
            }
            if (islem == null || islem.EvrakSira <= 0)
            {
                await ApiCariHandler.HataYaz(ctx, 400, "Teklif sıra bilgisi eksik.");
                return;
            }
            // Only rejection needs a closing reason; approval ignores the field.
            if (red && string.IsNullOrWhiteSpace(islem.KapamaNedeni))
            {
                await ApiCariHandler.HataYaz(ctx, 400, "Kapama nedeni seçilmeli.");
                return;
            }
            try
            {
                var parametreler = KullaniciParametreleri(kimlik);
                if (!YetkiliMi(parametreler))
                {
                    await ApiCariHandler.HataYaz(ctx, 403, "Teklif onaylama yetkiniz yok.");
                    return;
                }
                // Onaylamada kullanıcının Mikro kullanıcı numarası zorunludur.
                var onaylayanNo = parametreler._GetParametre("MikroUserNo")?._GetInt ?? 0;
                // Rejection may proceed with number 0 because only approval records an approver;
                // approval with no number is refused with 400 before the repository is built.
                if (!red && onaylayanNo <= 0)
                {
                    await ApiCariHandler.HataYaz(ctx, 400,
                        "Kullanıcının Mikro kullanıcı numarası tanımlı değil; onaylayan yazılamaz.");
                    return;
                }
                var repo = MikroSqlFactory.CreateTeklifOnaylamaRepository(
                    kimlik.Baglanti, kimlik.MikroDbName, onaylayanNo,
                    TeklifOnaylamaIstegi.KullaniciKapsami(parametreler));
                // The null-forgiving operator is backed by the rejection check above, which
                // guarantees a non-blank reason on this branch.
                var etkilenen = red
                    ? await repo.ReddetAsync(islem.EvrakSeri, islem.EvrakSira, islem.KapamaNedeni!)
                    : await repo.OnaylaAsync(islem.EvrakSeri, islem.EvrakSira);
                // Zero affected lines means the offer was not found in scope or no line was still
                // awaiting approval, so the client gets 409.
                if (etkilenen == 0)
                {
                    await ApiCariHandler.HataYaz(ctx, 409,
                        "Teklif bulunamadı ya da onay bekleyen açık satırı kalmadı (başka bir kullanıcı onaylamış/kapatmış olabilir).");
                    return;
                }
                ctx.Response.ContentType = "application/json; charset=utf-8";
                await ResponseHelper.WriteTextMessage(ctx,
                    JsonSerializer.Serialize(new TeklifOnayIslemSonucu { EtkilenenSatir = etkilenen }));
            }
            catch (ZendeFen.Data.Abstract.TeklifOnaylamaHatasi hata)
            {
                await ApiCariHandler.HataYaz(ctx, 409, hata.Message);
            }
            catch (Exception ex)
            {
                LogHelper.LogError($"[{uc}] " + ex);
                await ApiCariHandler.HataYaz(ctx, 500, red ? "Teklif reddedilemedi." : "Teklif onaylanamadı.");
            }
        }

        /// <summary>
        /// Builds the mobile-user defaults and overlays this user's stored "akilli" values; both
        /// the permission check and MikroUserNo come from the result.
        /// </summary>
        private static ZendeFen.Mikro.ParametreTanimlari.Parametreler KullaniciParametreleri(ApiKimlik kimlik)
        {
            var p = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
            ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "akilli", kimlik.KullaniciAdi, "", "");
            return p;
        }

        /// <summary>
        /// Uses a different permission key from the offer-calling handlers; a missing key denies
        /// access.
        /// </summary>
        private static bool YetkiliMi(ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
            => p._GetParametre("Goster_AnaMenu_Verilen_Teklif_Onaylama")?._GetBoolean ?? false;
    }
}
