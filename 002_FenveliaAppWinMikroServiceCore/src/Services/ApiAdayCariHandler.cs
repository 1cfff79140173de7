/*
 * Serves four HTTP endpoints for aday cari records: listing them, reading one card, suggesting a
 * code for a prefix, and opening a new card. Each handler resolves the caller with
 * ApiKimlik.CozVeDogrula and stops if that gives null. It then loads the caller's Parametreler,
 * requires one boolean permission, and builds a fresh AdayCariSqlRepository for the request.
 * AdayCariHatasi becomes 409 with its own message, and any other exception is logged and answered
 * with 500 and a fixed text.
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
    public static class ApiAdayCariHandler
	{
		public static async System.Threading.Tasks.Task GetAdaylar(HttpContext ctx)
		{
			// When the identity is null, nothing more is written here.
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
					await ApiCariHandler.HataYaz(ctx, 403, "Aday cari yetkiniz yok.");
					return;
				}
				// Coz asks for each field by name through this callback. A missing query key comes
				// back as an empty string, because an empty StringValues converts to string.Empty.
				AdayCariIstegi filtre = AdayCariIstegi.Coz(delegate(string ad)
				{
					return ctx.Request.Query[ad].ToString();
				});
				List<AdayCariListItem> liste = await Repo(kimlik, p).AdaylarAsync(filtre);
				await JsonYaz(ctx, liste);
			}
			catch (AdayCariHatasi f)
			{
				await ApiCariHandler.HataYaz(ctx, 409, f.Message);
			}
			catch (Exception f2)
			{
				LogHelper.LogError("[api/GetAdayCariler] " + f2);
				await ApiCariHandler.HataYaz(ctx, 500, "Aday cariler okunamadı.");
			}
		}

		public static async System.Threading.Tasks.Task GetAday(HttpContext ctx)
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
					await ApiCariHandler.HataYaz(ctx, 403, "Aday cari yetkiniz yok.");
					return;
				}
				AdayCariIstegi istek = AdayCariIstegi.Coz(delegate(string ad)
				{
					return ctx.Request.Query[ad].ToString();
				});
				// An empty Kod is rejected with 400 before any database work.
				if (istek.Kod.Length == 0)
				{
					await ApiCariHandler.HataYaz(ctx, 400, "Aday cari kodu eksik.");
					return;
				}
				AdayCariKarti kart = await Repo(kimlik, p).KartAsync(istek.Kod);
				await JsonYaz(ctx, kart);
			}
			catch (AdayCariHatasi f)
			{
				await ApiCariHandler.HataYaz(ctx, 409, f.Message);
			}
			catch (Exception f2)
			{
				LogHelper.LogError("[api/GetAdayCari] " + f2);
				await ApiCariHandler.HataYaz(ctx, 500, "Aday kartı okunamadı.");
			}
		}

		public static async System.Threading.Tasks.Task GetKodOnerisi(HttpContext ctx)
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
					await ApiCariHandler.HataYaz(ctx, 403, "Aday cari yetkiniz yok.");
					return;
				}
				AdayCariIstegi istek = AdayCariIstegi.Coz(delegate(string ad)
				{
					return ctx.Request.Query[ad].ToString();
				});
				// A 24-character prefix reaches KodOnerisiAsync, but a prefix of 25 characters or
				// more is answered with 400.
				if (istek.Onek.Length >= 25)
				{
					await ApiCariHandler.HataYaz(ctx, 400, "Kod öneki çok uzun (aday kodu en çok 25 karakter).");
					return;
				}
				AdayCariKodOnerisi oneri = await Repo(kimlik, p).KodOnerisiAsync(istek.Onek);
				await JsonYaz(ctx, oneri);
			}
			catch (AdayCariHatasi f)
			{
				await ApiCariHandler.HataYaz(ctx, 409, f.Message);
			}
			catch (Exception f2)
			{
				LogHelper.LogError("[api/GetAdayCariKodOnerisi] " + f2);
				await ApiCariHandler.HataYaz(ctx, 500, "Aday kodu önerilemedi.");
			}
		}

		public static async System.Threading.Tasks.Task Ac(HttpContext ctx)
		{
			ApiKimlik? kimlik = await ApiKimlik.CozVeDogrula(ctx);
			if (kimlik == null)
			{
				return;
			}
			AdayCariAcIstegi? istek;
			try
			{
				// The body is parsed before the permission check, so a malformed body gets 400
				// even from a caller without the permission. A parse exception is logged by its
				// message only and handled like a null body.
				istek = await ctx.Request.ReadFromJsonAsync<AdayCariAcIstegi>();
			}
			catch (Exception e)
			{
				LogHelper.LogError("[api/AdayCariAc] gövde okunamadı: " + e.Message);
				istek = null;
			}
			if (istek == null)
			{
				await ApiCariHandler.HataYaz(ctx, 400, "Aday kartı bilgisi okunamadı.");
				return;
			}
			// Normalize runs first so that Dogrula checks normalized values. Dogrula returns an
			// empty string on success, and any other text becomes the 400 message.
			istek.Normalize();
			string reddi = istek.Dogrula();
			if (reddi.Length > 0)
			{
				await ApiCariHandler.HataYaz(ctx, 400, reddi);
				return;
			}
			try
			{
				Parametreler p = KullaniciParametreleri(kimlik);
				if (!YetkiliMi(p))
				{
					await ApiCariHandler.HataYaz(ctx, 403, "Aday cari yetkiniz yok.");
					return;
				}
				AdayCariKarti kart = await Repo(kimlik, p).AcAsync(istek);
				await JsonYaz(ctx, kart);
			}
			catch (AdayCariHatasi ex) when (ex.MukerrerVar)
			{
				// Only errors with MukerrerVar set reach this clause. The status is set directly
				// so the JSON body can carry Mukerrerler along with the message.
				ctx.Response.StatusCode = 409;
				await JsonYaz(ctx, new AdayCariMukerrerCevabi
				{
					Ileti = ex.Message,
					Mukerrerler = ex.Mukerrerler.ToList()
				});
			}
			catch (AdayCariHatasi e)
			{
				await ApiCariHandler.HataYaz(ctx, 409, e.Message);
			}
			catch (Exception e2)
			{
				LogHelper.LogError("[api/AdayCariAc] " + e2);
				await ApiCariHandler.HataYaz(ctx, 500, "Aday kartı açılamadı.");
			}
		}

		private static AdayCariSqlRepository Repo(ApiKimlik kimlik, Parametreler p)
		{
			// The scope and card defaults passed to the factory are both derived from the same
			// user parameters.
			return MikroSqlFactory.CreateAdayCariRepository(kimlik.Baglanti, kimlik.MikroDbName, TeklifKapsami.KullanicininKi(p), AdayCariKartVarsayilanlari.KullanicininKi(p));
		}

		private static async System.Threading.Tasks.Task JsonYaz<T>(HttpContext ctx, T deger)
		{
			// Default System.Text.Json options are used, so property names are written exactly as
			// declared.
			ctx.Response.ContentType = "application/json; charset=utf-8";
			await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(deger));
		}

		private static Parametreler KullaniciParametreleri(ApiKimlik kimlik)
		{
			// The MobilKullanici defaults object is passed to ParametreOku along with the
			// connection, database, the fixed "akilli" argument and the user name, and that same
			// object is returned.
			Parametreler p = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
			ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "akilli", kimlik.KullaniciAdi, "", "");
			return p;
		}

		private static bool YetkiliMi(Parametreler p)
		{
			// A missing parameter counts as not permitted.
			return p._GetParametre("EvrakGirisiTeklifAdayCari")?._GetBoolean ?? false;
		}
	}
}
