using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;
using Fenvelia.App.Win.MikroService.Core.Configuration;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part: service info and health, settings, error log, APK download and
/// the user activity log. Text answers go through <see cref="ResponseHelper.WriteTextMessage"/>;
/// a check that fails answers a "Hata ..." text.
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>
    /// The service's version (/GetVersion). This service serves the routes that take the user from
    /// headers, so it answers the version from which clients use them.
    /// </summary>
    public const int ServisSurumu = HeaderKimlikDurum.AsgariServisSurumu;

    /// <summary>Settings (appsettings.json) with the E-Mikro e-document service's live and test addresses.</summary>
    public const string EMikroAdresAnahtari = "EMikro:Adres", EMikroTestAdresAnahtari = "EMikro:TestAdres";

    private static string DataKlasoru => Path.Combine(AppContext.BaseDirectory, "data");

    public static Task IsAlive(HttpContext ctx) => ResponseHelper.WriteTextMessage(ctx, "true");

    public static Task Lisans_IsAlive(HttpContext ctx) => ResponseHelper.WriteTextMessage(ctx, "true");

    public static Task GetVersion(HttpContext ctx)
        => ResponseHelper.WriteTextMessage(ctx, ServisSurumu.ToString(CultureInfo.InvariantCulture));

    public static Task GetErrorLog(HttpContext ctx) => HataGunluguYaz(ctx);

    public static Task Lisans_GetErrorLog(HttpContext ctx) => HataGunluguYaz(ctx);

    /// <summary>The error log LogHelper writes (data/logs/errorlog.log) as text; empty when there is none.</summary>
    private static async Task HataGunluguYaz(HttpContext ctx)
    {
        string yol = Path.Combine(DataKlasoru, "logs", "errorlog.log");
        string metin = "";
        try
        {
            if (File.Exists(yol))
            {
                using var fs = new FileStream(yol, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
                using var sr = new StreamReader(fs, Encoding.UTF8);
                metin = await sr.ReadToEndAsync();
            }
        }
        catch (IOException ex)
        {
            metin = "Hata : Hata günlüğü okunamadı: " + ex.Message;
        }
        await ResponseHelper.WriteTextMessage(ctx, metin);
    }

    /// <summary>What the service offers the app: its version, header identity, and the HTTPS port and certificate print.</summary>
    public static Task GetCapabilities(HttpContext ctx)
        => ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(new
        {
            surum = ServisSurumu,
            headerKimlik = true,
            httpsPort = TlsBilgi.HttpsPort,
            parmakIzi = TlsBilgi.ParmakIzi,
        }));

    /// <summary>The firms of data/servisbilgileri.xml as "id,db,id,db".</summary>
    public static async Task GetFirmalar(HttpContext ctx)
    {
        string firmalar;
        try { firmalar = ConfigHelper.GetFirmalar(); }
        catch (Exception ex)
        {
            await ResponseHelper.WriteTextMessage(ctx, "Hata : Firmalar okunamadı: " + ex.Message);
            return;
        }
        await ResponseHelper.WriteTextMessage(ctx, firmalar);
    }

    public static Task GetMikroDBName(HttpContext ctx, string firmaid)
        => ResponseHelper.WriteTextMessage(ctx, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>Opens and closes a connection to the SQL server's master database.</summary>
    public static Task CheckSqlConnection(HttpContext ctx)
        => SqlDene(ctx, "master", _ => { });

    /// <summary>Reads the firm database's parameter table.</summary>
    public static Task CheckSqlRead(HttpContext ctx, string firmaid)
        => SqlDene(ctx, ConfigHelper.GetMikroDbName(firmaid), db =>
        {
            using var cmd = db.Connection.CreateCommand();
            cmd.CommandText = "SELECT COUNT(*) FROM _FENVELIA_PARAMETRELER WITH (NOLOCK)";
            cmd.ExecuteScalar();
        });

    /// <summary>Writes a row into the firm database's parameter table in a transaction and rolls it back.</summary>
    public static Task CheckSqlWrite(HttpContext ctx, string firmaid)
        => SqlDene(ctx, ConfigHelper.GetMikroDbName(firmaid), db =>
        {
            db.TransactionBegin();
            using var cmd = db.Connection.CreateCommand();
            cmd.Transaction = db.Transaction;
            cmd.CommandText =
                "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreAdi, ParametreDegeri) " +
                "VALUES (@program, '', '', '', @adi, '')";
            cmd.Parameters.AddWithValue("@program", "CheckSqlWrite");
            cmd.Parameters.AddWithValue("@adi", "CheckSqlWrite");
            cmd.ExecuteNonQuery();
            db.Transaction.Rollback();
        });

    /// <summary>Runs <paramref name="is"/> on a connection to <paramref name="dbName"/>: "true", or the error as "Hata ..." text.</summary>
    private static async Task SqlDene(HttpContext ctx, string dbName, Action<SqlDB> @is)
    {
        if (string.IsNullOrWhiteSpace(dbName))
        {
            await ResponseHelper.WriteTextMessage(ctx, "Hata : Firma veritabanı bulunamadı.");
            return;
        }
        try
        {
            using var db = new SqlDB();
            db.ConnectionOpen(ConfigHelper.GetBaglantiBilgileri(), dbName);
            @is(db);
            db.ConnectionClose();
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await ResponseHelper.WriteTextMessage(ctx, "Hata : " + ex.Message);
            return;
        }
        await ResponseHelper.WriteTextMessage(ctx, "true");
    }

    /// <summary>
    /// Opens (and closes again) a session on the E-Mikro e-document service with the firm's E-Mikro
    /// parameters (IxmeTro group: EMikroVKN as user name, EMikroPassword; EMikroTestOrtami picks the
    /// test address). Answers "true", or why no session opened as "Hata ..." text.
    /// </summary>
    public static async Task CheckEMikroSession(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string mikrodbname)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteTextMessage(ctx, hata);
            return;
        }

        Parametreler firma = ParametrelerDefault.IxmeTro();
        try { ParametreData.ParametreOku(kimlik.Baglanti, kimlik.MikroDbName, firma, "IxmeTro"); }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await ResponseHelper.WriteTextMessage(ctx, "Hata : E-Mikro parametreleri okunamadı.");
            return;
        }

        var config = ctx.RequestServices.GetRequiredService<IConfiguration>();
        string adres = config[firma._GetParametre("EMikroTestOrtami")._GetBoolean ? EMikroTestAdresAnahtari : EMikroAdresAnahtari] ?? "";
        if (adres.Trim().Length == 0)
        {
            await ResponseHelper.WriteTextMessage(ctx, "Hata : E-Mikro servis adresi tanımlı değil.");
            return;
        }

        try
        {
            XNamespace tns = "http://tempuri.org/";
            XElement login = await EMikroCagir(adres, "login", ctx,
                new XElement(tns + "userName", firma._GetParametre("EMikroVKN")._GetString),
                new XElement(tns + "password", firma._GetParametre("EMikroPassword")._GetString),
                new XElement(tns + "version", ServisSurumu.ToString(CultureInfo.InvariantCulture)),
                new XElement(tns + "isOnlySelf", "false"));
            string oturum = (string?)login.Element(tns + "loginResult") ?? "";
            if (oturum.Length == 0)
            {
                await ResponseHelper.WriteTextMessage(ctx, "Hata : E-Mikro oturumu açılamadı.");
                return;
            }
            await EMikroCagir(adres, "logout", ctx, new XElement(tns + "sessionId", oturum));
        }
        catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is System.Xml.XmlException
                                   || ex is InvalidOperationException || ex is UriFormatException)
        {
            LogHelper.LogError("E-Mikro oturum kontrolü: " + ex.Message);
            await ResponseHelper.WriteTextMessage(ctx, "Hata : E-Mikro oturumu açılamadı: " + ex.Message);
            return;
        }
        await ResponseHelper.WriteTextMessage(ctx, "true");
    }

    /// <summary>
    /// One SOAP 1.1 call (the e-document contract's unwrapped messages: the parts stand directly in
    /// the body). Returns the answer's body; a fault throws with its text.
    /// </summary>
    private static async Task<XElement> EMikroCagir(string adres, string islem, HttpContext ctx, params XElement[] parcalar)
    {
        XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        var zarf = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
            new XElement(soap + "Body", parcalar)));
        using var istek = new HttpRequestMessage(HttpMethod.Post, adres)
        {
            Content = new StringContent(zarf.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml")
        };
        istek.Headers.Add("SOAPAction", "\"" + islem + "\"");
        using var cevap = await DisServisIstemcisi.SendAsync(istek, ctx.RequestAborted);
        XElement govde = XDocument.Parse(await cevap.Content.ReadAsStringAsync(ctx.RequestAborted)).Root?.Element(soap + "Body")
                         ?? throw new InvalidOperationException("SOAP gövdesi yok (HTTP " + (int)cevap.StatusCode + ").");
        XElement? hata = govde.Element(soap + "Fault");
        if (hata != null)
            throw new InvalidOperationException((string?)hata.Element("faultstring") ?? "SOAP hatası");
        return govde;
    }

    /// <summary>The app's install file, data/foraandroid.apk; 404 when the service has none.</summary>
    public static async Task GetApkFile(HttpContext ctx)
    {
        string yol = Path.Combine(DataKlasoru, "foraandroid.apk");
        if (!File.Exists(yol))
        {
            ctx.Response.StatusCode = StatusCodes.Status404NotFound;
            return;
        }
        await ResponseHelper.WriteFileStream(ctx, File.OpenRead(yol), "application/vnd.android.package-archive");
    }

    /// <summary>Writes the user's activity into the service log after checking the user: "true", or a "Hata ..." text.</summary>
    public static async Task SaveLog(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string etkinlik_adi)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, ConfigHelper.GetMikroDbName(firmaid));
        if (kimlik == null)
        {
            await ResponseHelper.WriteTextMessage(ctx, hata);
            return;
        }
        LogHelper.LogError($"[etkinlik] {DateTime.Now:yyyy-MM-dd HH:mm:ss} firma={firmaid} kullanici={kimlik.Kullanici} etkinlik={etkinlik_adi}");
        await ResponseHelper.WriteTextMessage(ctx, "true");
    }
}
