using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using DevExpress.XtraReports.UI;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part (G): a document rendered with a form, the general document list
/// and an invoice's stock movements.
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>GetGenelEvrakRaporV2 on the firm's database from data/servisbilgileri.xml.</summary>
    public static Task GetGenelEvrakRapor(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string format, string dosyaismi, string evraktipi, string evrakseri, string evraksira)
        => GetGenelEvrakRaporV2(ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, evraktipi, evrakseri, evraksira,
            ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>GetGenelEvrakRaporV3 for a document that is no given quote.</summary>
    public static Task GetGenelEvrakRaporV2(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string format, string dosyaismi, string evraktipi, string evrakseri, string evraksira, string mikrodbname)
        => GetGenelEvrakRaporV3(ctx, firmaid, kullanici_adi, sifre, format, dosyaismi, evraktipi, evrakseri, evraksira,
            mikrodbname, "false");

    /// <summary>
    /// Reads the document (type as its number, series, number; <paramref name="teklifmi"/> "true"
    /// or "1" reads the given quote) and answers it rendered in <paramref name="format"/>: the
    /// report's data are the document's lines (<see cref="GenelEvrakData.ConvertEvrak"/>), its
    /// layout is the form <paramref name="dosyaismi"/> of the firm's form folder (data/formlar/&lt;firmaid&gt;;
    /// a name that is no file there renders without a layout). A wrong user, a bad request or a
    /// document without lines answers a "Hata ..." text.
    /// </summary>
    public static async Task GetGenelEvrakRaporV3(HttpContext ctx, string firmaid, string kullanici_adi, string sifre,
        string format, string dosyaismi, string evraktipi, string evrakseri, string evraksira, string mikrodbname,
        string teklifmi, enum_sip_cins sipcins = default)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteTextMessage(ctx, hata);
            return;
        }
        if (!int.TryParse(evraktipi, NumberStyles.Integer, CultureInfo.InvariantCulture, out int tip)
            || !int.TryParse(evraksira, NumberStyles.Integer, CultureInfo.InvariantCulture, out int sira))
        {
            await ResponseHelper.WriteTextMessage(ctx, "Hata : Evrak tipi veya sıra numarası geçersiz.");
            return;
        }
        bool teklif = teklifmi == "1" || string.Equals(teklifmi, "true", StringComparison.OrdinalIgnoreCase);

        byte[] dosya;
        try
        {
            var parametreler = KullaniciParametreleri(kimlik);
            using var sqlDb = new SqlDB();
            sqlDb.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            var evrak = EvrakBelgeOkuma.Oku(parametreler, sqlDb.Connection, evrakseri ?? "", sira,
                (enum_GenelEvrakTipleri)tip, 0, sipcins, enum_sth_cins.Toptan, teklif);
            if (evrak == null || evrak.GetKalemSayisi() == 0)
            {
                await ResponseHelper.WriteTextMessage(ctx, "Hata : Evrak bulunamadı: " + evrakseri + "-" + evraksira);
                return;
            }
            GenelEvrak genel = GenelEvrakData.ConvertEvrak(sqlDb.Connection, evrak, enum_satir_gruplandirma_secenekleri.TUM_SATIRLAR);
            dosya = GenelEvrakRaporuOlustur(FirmaKlasoru(FormKlasoru, firmaid), format, dosyaismi, genel);
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetGenelEvrakRapor] " + ex);
            await ResponseHelper.WriteTextMessage(ctx, "Hata : Rapor dosyası oluşturulamadı: " + ex.Message);
            return;
        }
        await ResponseHelper.WriteBinaryStream(ctx, new MemoryStream(dosya));
    }

    private static byte[] GenelEvrakRaporuOlustur(string? formKlasoru, string format, string dosyaismi, GenelEvrak genel)
    {
        using var rapor = new XtraReport { Name = genel.evrakno_seri + "-" + genel.evrakno_sira, DataSource = genel.satirlar };
        string? form = formKlasoru == null || string.IsNullOrWhiteSpace(dosyaismi) ? null : DosyaGuvenlik.GuvenliYolCoz(formKlasoru, dosyaismi);
        if (form != null && File.Exists(form) && !DosyaGuvenlik.SirMi(form))
            rapor.LoadLayout(form);
        using MemoryStream ms = ReportHelper.ExportReport(rapor, format);
        return ms.ToArray();
    }

    /// <summary>
    /// The general document list. The user comes in the headers (X-KullaniciAdi, X-Sifre,
    /// X-Veritabani, or X-FirmaId for the firm's database), the request in the body as the list
    /// request's query text (<see cref="GenelEvrakListesiIstegi.SorguDizesi"/>). Answer: the list
    /// as JSON; a wrong user or a failure answers a "Hata ..." text.
    /// </summary>
    public static async Task GetGenelEvrakList(HttpContext ctx)
    {
        var kimlik = await BaslikKimligi(ctx);
        if (kimlik == null) return;
        try
        {
            string govde;
            using (var okuyucu = new StreamReader(ctx.Request.Body))
                govde = await okuyucu.ReadToEndAsync();
            var alanlar = QueryHelpers.ParseQuery(govde.StartsWith("?") ? govde : "?" + govde);
            var istek = GenelEvrakListesiIstegi.Coz(ad => alanlar.TryGetValue(ad, out var v) ? v.ToString() : null);
            var liste = await MikroSqlFactory.CreateGenelEvrakListesiRepository(kimlik.Baglanti, kimlik.MikroDbName).GetListeAsync(istek);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste.ToList()));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetGenelEvrakList] " + ex);
            await ResponseHelper.WriteTextMessage(ctx, "Hata : Evrak listesi okunamadı: " + ex.Message);
        }
    }

    /// <summary>
    /// The stock movements of one invoice. The user comes in the headers as for
    /// <see cref="GetGenelEvrakList"/>, the body is <see cref="GetFaturaStokHareketleriSettings"/>
    /// as JSON (the invoice's cha_guid, or cha_recno on V15 databases). Answer: the movements as
    /// JSON, in line order.
    /// </summary>
    public static async Task GetFaturaStokHareketleri(HttpContext ctx)
    {
        var kimlik = await BaslikKimligi(ctx);
        if (kimlik == null) return;
        try
        {
            var ayar = await JsonSerializer.DeserializeAsync<GetFaturaStokHareketleriSettings>(ctx.Request.Body)
                       ?? new GetFaturaStokHareketleriSettings { cha_guid = Guid.Empty };
            var istek = new EvrakStokHareketIstegi
            {
                FaturaGuid = ayar.cha_guid,
                FaturaRecNo = ayar.cha_recno,
                GuidIle = MikroUtility.GetMikroVersiyon(kimlik.MikroDbName) > 15,
                Siralama = (int)enum_StokHareketleriOrdeBy.SatirNo,
            };
            List<STOK_HAREKETLERI> liste = await MikroSqlFactory.CreateEvrakStokHareketRepository(kimlik.Baglanti, kimlik.MikroDbName)
                .GetFaturaHareketleriAsync(istek);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(liste));
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[GetFaturaStokHareketleri] " + ex);
            await ResponseHelper.WriteTextMessage(ctx, "Hata : Fatura stok hareketleri okunamadı: " + ex.Message);
        }
    }

    /// <summary>
    /// The user of a legacy route without credentials in the path, from the headers (the firm's
    /// database when X-Veritabani is empty); a wrong user is answered here and gives null.
    /// </summary>
    private static async Task<MobilKimlik?> BaslikKimligi(HttpContext ctx)
    {
        string db = FenveliaKimlik.Veritabani(ctx);
        if (string.IsNullOrWhiteSpace(db) && !string.IsNullOrWhiteSpace(FenveliaKimlik.FirmaId(ctx)))
            db = ConfigHelper.GetMikroDbName(FenveliaKimlik.FirmaId(ctx));
        var (kimlik, hata) = await KullaniciDogrula(FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx), db);
        if (kimlik == null)
            await ResponseHelper.WriteTextMessage(ctx, hata);
        return kimlik;
    }
}
