/*
 * Serves two read endpoints for alınan teklif çağırma: the list of offers and the lines asked for
 * by one request. Both handlers resolve the caller, load their Parametreler and require the
 * EvrakGirisiVerilenSiparisAlinanTeklifCagir flag. They then parse the query into a
 * TeklifCagirmaIstegi, screen it with a rule from AlinanTeklifCagirmaSozlesmesi, query a
 * repository scoped by TeklifKapsami, and write the result as JSON.
 */
using System.Text.Json;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Teklif;
using Microsoft.AspNetCore.Http;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    public static class ApiAlinanTeklifCagirmaHandler
	{
		public static async System.Threading.Tasks.Task GetTeklifler(HttpContext ctx)
		{
			ApiKimlik? kimlik = await ApiKimlik.CozVeDogrula(ctx);
			if (kimlik == null)
			{
				return;
			}
			try
			{
				Parametreler p = KullaniciParametreleri(kimlik);
				if (!YetkiliMi(p))
				{
					await ApiCariHandler.HataYaz(ctx, 403, "Alınan tekliften sipariş yetkiniz yok.");
					return;
				}
				TeklifCagirmaIstegi istek = TeklifCagirmaIstegi.Coz(delegate(string ad)
				{
					return ctx.Request.Query[ad].ToString();
				});
				// ListeIstegiReddi returns an empty string for an acceptable request. Any other
				// text is sent back as the 400 message before the database is touched.
				string red = AlinanTeklifCagirmaSozlesmesi.ListeIstegiReddi(istek);
				if (red.Length > 0)
				{
					await ApiCariHandler.HataYaz(ctx, 400, red);
					return;
				}
				// The repository and its scope are rebuilt on every request from the caller's own
				// parameters.
				AlinanTeklifCagirmaSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifCagirmaRepository(kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(p));
				List<TeklifCagirmaListItem> teklifler = await repo.TekliflerAsync(istek);
				ctx.Response.ContentType = "application/json; charset=utf-8";
				await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(teklifler));
			}
			catch (AlinanTeklifCagirmaHatasi e)
			{
				// AlinanTeklifCagirmaHatasi is answered with 409 and its message and is not
				// logged. Other exceptions are logged under the route tag and answered with a
				// fixed 500 text.
				await ApiCariHandler.HataYaz(ctx, 409, e.Message);
			}
			catch (Exception e2)
			{
				LogHelper.LogError("[api/GetCagrilabilirAlinanTeklifler] " + e2);
				await ApiCariHandler.HataYaz(ctx, 500, "Çağrılabilir alınan teklifler okunamadı.");
			}
		}

		public static async System.Threading.Tasks.Task GetSatirlar(HttpContext ctx)
		{
			ApiKimlik? kimlik = await ApiKimlik.CozVeDogrula(ctx);
			if (kimlik == null)
			{
				return;
			}
			try
			{
				Parametreler p = KullaniciParametreleri(kimlik);
				if (!YetkiliMi(p))
				{
					await ApiCariHandler.HataYaz(ctx, 403, "Alınan tekliften sipariş yetkiniz yok.");
					return;
				}
				TeklifCagirmaIstegi istek = TeklifCagirmaIstegi.Coz(delegate(string ad)
				{
					return ctx.Request.Query[ad].ToString();
				});
				// Line requests are checked with SatirIstegiReddi, while the list endpoint uses
				// ListeIstegiReddi on the same parsed request type.
				string red = AlinanTeklifCagirmaSozlesmesi.SatirIstegiReddi(istek);
				if (red.Length > 0)
				{
					await ApiCariHandler.HataYaz(ctx, 400, red);
					return;
				}
				AlinanTeklifCagirmaSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifCagirmaRepository(kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(p));
				List<TeklifCagirmaSatiri> satirlar = await repo.SatirlarAsync(istek);
				ctx.Response.ContentType = "application/json; charset=utf-8";
				await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(satirlar));
			}
			catch (AlinanTeklifCagirmaHatasi e)
			{
				await ApiCariHandler.HataYaz(ctx, 409, e.Message);
			}
			catch (Exception e2)
			{
				LogHelper.LogError("[api/GetCagrilabilirAlinanTeklifSatirlari] " + e2);
				await ApiCariHandler.HataYaz(ctx, 500, "Alınan teklif satırları okunamadı.");
			}
		}

		private static Parametreler KullaniciParametreleri(ApiKimlik kimlik)
		{
			// ParametreOku receives the defaults object together with the caller's connection and
			// user name. The permission check reads whatever that object holds afterwards.
			Parametreler p = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
			ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "akilli", kimlik.KullaniciAdi, "", "");
			return p;
		}

		private static bool YetkiliMi(Parametreler p)
		{
			// An absent parameter yields false, so access is denied by default.
			return p._GetParametre("EvrakGirisiVerilenSiparisAlinanTeklifCagir")?._GetBoolean ?? false;
		}
	}
}
