/*
 * Serves listing and opening of alınan teklif definitions. Both handlers require the
 * Goster_AnaMenu_Alinan_Teklif flag and refuse with 409 when MikroAPIileGonder is set, before any
 * repository is created. Listing passes 0 as the repository's last argument, while opening passes
 * the user's MikroUserNo. Results are serialized here and written through JsonYazAsync.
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
    public static class ApiAlinanTeklifGirisiHandler
	{
		public static async System.Threading.Tasks.Task GetTanimlar(HttpContext ctx)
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
					await ApiCariHandler.HataYaz(ctx, 403, "Alınan teklif girişi yetkiniz yok.");
					return;
				}
				// The permission check runs before this one, so an unauthorized user gets 403 even
				// when MikroAPIileGonder is set.
				if (MikroApiMi(p))
				{
					await ApiCariHandler.HataYaz(ctx, 409, "Mikro API ile gönderen kullanıcıda alınan teklif girişi desteklenmiyor; teklifi Mikro'dan girin.");
					return;
				}
				AlinanTeklifTanimIstegi istek = AlinanTeklifTanimIstegi.Coz(delegate(string ad)
				{
					return ctx.Request.Query[ad].ToString();
				});
				AlinanTeklifGirisiSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifGirisiRepository(kimlik.Baglanti, kimlik.MikroDbName, 0);
				List<AlinanTeklifTanimKarti> liste = await repo.TanimlarAsync(istek);
				await JsonYazAsync(ctx, JsonSerializer.Serialize(liste));
			}
			catch (AlinanTeklifGirisiHatasi ex)
			{
				await ApiCariHandler.HataYaz(ctx, 409, ex.Message);
			}
			catch (Exception ex2)
			{
				LogHelper.LogError("[api/GetAlinanTeklifGirisTanimlari] " + ex2);
				await ApiCariHandler.HataYaz(ctx, 500, "Teklif tanımları okunamadı.");
			}
		}

		public static async System.Threading.Tasks.Task TanimAc(HttpContext ctx)
		{
			ApiKimlik? kimlik = await ApiKimlik.CozVeDogrula(ctx);
			if (kimlik == null)
			{
				return;
			}
			AlinanTeklifTanimAcIstegi? istek;
			try
			{
				// The body is parsed and validated before authorization, so a bad body gets 400
				// whatever the caller's permissions. A parse failure is logged and handled like an
				// absent body.
				istek = await ctx.Request.ReadFromJsonAsync<AlinanTeklifTanimAcIstegi>();
			}
			catch (Exception e)
			{
				LogHelper.LogError("[api/AlinanTeklifTanimiAc] gövde okunamadı: " + e.Message);
				istek = null;
			}
			// A null body gets a fixed message. Otherwise TanimIstegiReddi returns an empty string
			// for an acceptable request.
			string reddi = ((istek == null) ? "Teklif tanımı bilgisi eksik." : AlinanTeklifGirisiSozlesmesi.TanimIstegiReddi(istek));
			// A null istek already produces a non-empty reddi. The extra null test lets nullable
			// analysis treat istek as non-null below.
			if (reddi != "" || istek == null)
			{
				await ApiCariHandler.HataYaz(ctx, 400, reddi);
				return;
			}
			try
			{
				Parametreler p = KullaniciParametreleri(kimlik);
				if (!YetkiliMi(p))
				{
					await ApiCariHandler.HataYaz(ctx, 403, "Alınan teklif girişi yetkiniz yok.");
					return;
				}
				if (MikroApiMi(p))
				{
					await ApiCariHandler.HataYaz(ctx, 409, "Mikro API ile gönderen kullanıcıda alınan teklif girişi desteklenmiyor; teklifi Mikro'dan girin.");
					return;
				}
				// A missing MikroUserNo parameter becomes 0, the same value the listing endpoint
				// passes.
				int girenSira = p._GetParametre("MikroUserNo")?._GetInt ?? 0;
				AlinanTeklifGirisiSqlRepository repo = MikroSqlFactory.CreateAlinanTeklifGirisiRepository(kimlik.Baglanti, kimlik.MikroDbName, girenSira);
				AlinanTeklifTanimKarti acilan = await repo.TanimAcAsync(istek);
				await JsonYazAsync(ctx, JsonSerializer.Serialize(acilan));
			}
			catch (AlinanTeklifGirisiHatasi ex)
			{
				await ApiCariHandler.HataYaz(ctx, 409, ex.Message);
			}
			catch (Exception ex2)
			{
				LogHelper.LogError("[api/AlinanTeklifTanimiAc] " + ex2);
				await ApiCariHandler.HataYaz(ctx, 500, "Teklif tanımı açılamadı.");
			}
		}

		/// <summary>
		/// The JSON arrives already serialized. This method only sets the UTF-8 JSON content type
		/// and writes the text.
		/// </summary>
		private static async System.Threading.Tasks.Task JsonYazAsync(HttpContext ctx, string json)
		{
			ctx.Response.ContentType = "application/json; charset=utf-8";
			await ResponseHelper.WriteTextMessage(ctx, json);
		}

		private static Parametreler KullaniciParametreleri(ApiKimlik kimlik)
		{
			Parametreler p = ParametrelerDefault.MobilKullanici(kimlik.KullaniciAdi);
			ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, p, "akilli", kimlik.KullaniciAdi, "", "");
			return p;
		}

		/// <summary>
		/// Here and in MikroApiMi, a missing flag reads as false, so access is denied and the Mikro
		/// API refusal is skipped.
		/// </summary>
		private static bool YetkiliMi(Parametreler p)
		{
			return p._GetParametre("Goster_AnaMenu_Alinan_Teklif")?._GetBoolean ?? false;
		}

		private static bool MikroApiMi(Parametreler p)
		{
			return p._GetParametre("MikroAPIileGonder")?._GetBoolean ?? false;
		}
	}
}
