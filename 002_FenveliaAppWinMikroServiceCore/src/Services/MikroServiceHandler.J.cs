using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.StokHareket;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part (J): the pallets of an opening seal, with the query of
/// /api/GetMuhurPaletleri (StokHareketSorguSqlRepository). The body is what
/// EvdebexPaletlerRestClient reads: a plain BinaryWriter stream of the pallet count and the pallets;
/// a wrong user or a failed read answers another status than 200 (as in part I).
/// </summary>
public static partial class MikroServiceHandler
{
    public static async Task GetEvdebexPaletler(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string mikrodbname, string acilismuhuru)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await HataDurumuYaz(ctx, StatusCodes.Status401Unauthorized, hata);
            return;
        }
        List<MUHUR_PALETLERI> paletler;
        try
        {
            paletler = await MikroSqlFactory.CreateStokHareketSorguRepository(kimlik.Baglanti, kimlik.MikroDbName)
                .GetMuhurPaletleriAsync(acilismuhuru ?? "");
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetEvdebexPaletler] " + ex);
            await HataDurumuYaz(ctx, StatusCodes.Status500InternalServerError, "Hata : " + ex.Message);
            return;
        }
        await DuzYaz(ctx, w =>
        {
            w.Write(paletler.Count);
            foreach (MUHUR_PALETLERI p in paletler)
                MUHUR_PALETLERI.WriteToBinaryWriter(p, w, MUHUR_PALETLERI.Versiyon);
        });
    }
}
