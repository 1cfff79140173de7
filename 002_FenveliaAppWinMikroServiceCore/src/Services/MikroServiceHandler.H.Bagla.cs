using System;
using System.IO;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part (H): linking a waybill to its invoice and storing a customer's
/// GPS location. Both bodies begin, like SaveOfflineEvrakV3's, with the user name and password
/// (BinaryWriter strings); both answer gzip(BinaryWriter: bool done, string reason).
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>
    /// Links a waybill's not yet invoiced lines to the same customer's invoice
    /// (<see cref="EvrakData.EvrakBagla"/>). Body after the user: waybill type (int32,
    /// enum_GenelEvrakTipleri), series, number (int32), invoice type (int32), series, number (int32).
    /// Answer: true and "" when at least one line was linked, otherwise false and the reason.
    /// </summary>
    public static Task EvrakBagla(HttpContext ctx, string firmaid, string mikrodbname)
        => GovdeliIslem(ctx, mikrodbname, "EvrakBagla", (kimlik, r) =>
        {
            var irsTip = (enum_GenelEvrakTipleri)r.ReadInt32();
            string irsSeri = r.ReadString();
            int irsSira = r.ReadInt32();
            var fatTip = (enum_GenelEvrakTipleri)r.ReadInt32();
            string fatSeri = r.ReadString();
            int fatSira = r.ReadInt32();
            return c =>
            {
                using var trx = c.BeginTransaction();
                int n = EvrakData.EvrakBagla(c, trx, irsTip, irsSeri, irsSira, fatTip, fatSeri, fatSira);
                trx.Commit();
                return n > 0 ? "" : "İrsaliyenin faturaya bağlanacak satırı ya da fatura bulunamadı.";
            };
        });

    /// <summary>
    /// Stores a customer's address location (<see cref="CariKonumData.KonumYaz"/>). Body after the
    /// user: customer code, address number (int32), latitude, longitude (double).
    /// </summary>
    public static Task LokasyonEkle(HttpContext ctx, string firmaid, string mikrodbname)
        => GovdeliIslem(ctx, mikrodbname, "LokasyonEkle", (kimlik, r) =>
        {
            string cariKod = r.ReadString();
            int adresNo = r.ReadInt32();
            double enlem = r.ReadDouble(), boylam = r.ReadDouble();
            return c => CariKonumData.KonumYaz(c, cariKod, adresNo, enlem, boylam) ? "" : "Carinin bu adresi bulunamadı.";
        });

    /// <summary>
    /// Reads the body (user, password, then what <paramref name="oku"/> reads), checks the user,
    /// runs the work on the firm database and answers gzip(bool, string).
    /// </summary>
    private static async Task GovdeliIslem(HttpContext ctx, string mikrodbname, string ad,
        Func<MobilKimlik, BinaryReader, Func<Microsoft.Data.SqlClient.SqlConnection, string>> oku)
    {
        string kullanici, sifre;
        Func<Microsoft.Data.SqlClient.SqlConnection, string> is_;
        MobilKimlik? kimlik;
        try
        {
            using var ms = new MemoryStream();
            await ctx.Request.Body.CopyToAsync(ms);
            ms.Position = 0;
            using var r = new BinaryReader(ms);
            kullanici = r.ReadString();
            sifre = r.ReadString();
            string hata;
            (kimlik, hata) = await KullaniciDogrula(kullanici, sifre, mikrodbname);
            if (kimlik == null)
            {
                await ResponseHelper.WriteBinaryError(ctx, hata);
                return;
            }
            is_ = oku(kimlik, r);
        }
        catch (Exception ex) when (ex is EndOfStreamException || ex is IOException)
        {
            await ResponseHelper.WriteBinaryError(ctx, "Hata : İstek okunamadı.");
            return;
        }

        string neden;
        try
        {
            using var sqlDb = new SqlDB();
            sqlDb.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            neden = is_(sqlDb.Connection);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[" + ad + "] " + ex);
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }
        await GzipYaz(ctx, w =>
        {
            w.Write(neden.Length == 0);
            w.Write(neden);
        });
    }
}
