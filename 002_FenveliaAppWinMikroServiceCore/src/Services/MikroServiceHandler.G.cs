using System;
using System.Globalization;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part (G): reading a whole document for the device.
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>GetEvrakV2 on the firm's database from data/servisbilgileri.xml.</summary>
    public static Task GetEvrak(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evraktipi, string evrakseri, string evraksira)
        => GetEvrakV2(ctx, firmaid, kullanici_adi, sifre, evraktipi, evrakseri, evraksira, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>
    /// Reads the document (type as its number, series, number) with the user's parameters and
    /// answers, gzip-compressed, a BinaryWriter payload: true, the byte count and the document in
    /// the device's layout (<see cref="Evrak.WriteToByteArray(Evrak)"/>). A document with no lines
    /// comes back empty (no customer). A wrong user or an unreadable request answers
    /// <see cref="ResponseHelper.WriteBinaryError"/> with a "Hata ..." text.
    /// </summary>
    public static async Task GetEvrakV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string evraktipi, string evrakseri, string evraksira, string mikrodbname, enum_sip_cins sipcins = default)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }
        if (!int.TryParse(evraktipi, NumberStyles.Integer, CultureInfo.InvariantCulture, out int tip)
            || !int.TryParse(evraksira, NumberStyles.Integer, CultureInfo.InvariantCulture, out int sira))
        {
            await ResponseHelper.WriteBinaryError(ctx, "Hata : Evrak tipi veya sıra numarası geçersiz.");
            return;
        }

        byte[] veri;
        try
        {
            var parametreler = KullaniciParametreleri(kimlik);
            using var sqlDb = new SqlDB();
            sqlDb.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            var evrak = EvrakBelgeOkuma.Oku(parametreler, sqlDb.Connection, evrakseri ?? "", sira,
                (enum_GenelEvrakTipleri)tip, 0, sipcins, enum_sth_cins.Toptan, false);
            veri = Evrak.WriteToByteArray(evrak);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetEvrak] " + ex);
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }

        await GzipYaz(ctx, w =>
        {
            w.Write(true);
            w.Write(veri.Length);
            w.Write(veri);
        });
    }

    /// <summary>The user's parameters (program 'akilli') over the mobile defaults.</summary>
    private static Parametreler KullaniciParametreleri(MobilKimlik kimlik)
    {
        Parametreler parametreler = ParametrelerDefault.MobilKullanici(kimlik.Kullanici);
        ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, parametreler, "akilli", kimlik.Kullanici);
        return parametreler;
    }
}
