using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using ZendeFen.Core;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>
/// A loopback web host that maps the order approval (E), inter-warehouse order and goods in
/// transit (F), offline document save (H), return request (I) and seal pallet (J) routes through
/// MikroServiceEndpoints. It runs in the test process, so
/// the handlers read the test output's data/ folder (SQL settings: <see cref="SqlAyari"/>).
/// </summary>
public sealed class SiparisIadePaletSunucusu : IDisposable
{
    public const string Sifre = "iade ş%";
    private readonly WebApplication _app;
    public HttpClient Http { get; }
    /// <summary>host:port, as the 012 clients take the service address.</summary>
    public string Adres { get; }

    public SiparisIadePaletSunucusu()
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.WebHost.UseUrls("http://127.0.0.1:" + SqlliServis.BosPort());
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.QuerySecurityValidator>();
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.ImzaliSorguAyarlari>();
        builder.Services.AddGorevServisleri();
        _app = builder.Build();
        MikroServiceEndpoints.Map(_app);
        _app.StartAsync().GetAwaiter().GetResult();
        Adres = _app.Urls.First().Replace("http://", "");
        Http = new HttpClient { BaseAddress = new Uri(_app.Urls.First()) };
    }

    /// <summary>Points data/sqlbaglantibilgileri.xml of the test output at the SQL stand-in.</summary>
    public static void SqlAyari(SqlStandInFixture sql)
    {
        var data = Path.Combine(AppContext.BaseDirectory, "data");
        Directory.CreateDirectory(data);
        new SqlBaglantiBilgileri(sql.Sunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));
    }

    /// <summary>A mobile user with the password <see cref="Sifre"/> and the given parameters (program 'akilli').</summary>
    public static void Kullanici(SqlStandInFixture sql, string db, string kullanici, params (string ad, string deger)[] parametreler)
    {
        foreach (var (ad, deger) in parametreler.Prepend(("Sifre", GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true))))
            sql.Calistir(db, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES ('akilli', @p0, @p1, @p2)",
                kullanici, ad, deger);
    }

    /// <summary>A GET with the user in the X-* identity headers, as HeaderKimlikIstek sends them.</summary>
    public static HttpRequestMessage Istek(string yol, string kullanici, string db)
    {
        var istek = new HttpRequestMessage(HttpMethod.Get, yol);
        istek.Headers.Add("X-FirmaId", "1");
        istek.Headers.Add("X-KullaniciAdi", Uri.EscapeDataString(kullanici));
        istek.Headers.Add("X-Sifre", Uri.EscapeDataString(Sifre));
        istek.Headers.Add("X-Veritabani", db);
        return istek;
    }

    /// <summary>
    /// Sends the document to SaveOfflineEvrakV3 as the device sends an offline record (user, password,
    /// the record's fields and the document bytes); answers success, error text and the written number.
    /// </summary>
    public static async Task<(bool Basarili, string Hata, int Sira)> OfflineKaydet(HttpClient http, string db, string kullanici, string sifre, Evrak evrak)
    {
        var (basarili, hata, sira, _) = await OfflineKaydet(http, db, kullanici, sifre, new OfflineEvrakV2
        {
            OfflineRECno = 5, Tipi = enum_AndroidAktarimTipi.Evrak, AktarimDurumu = enum_EvrakAktarimDurumu.Aktarilacak, YeniKayit = true,
            Evrak = Evrak.WriteToByteArray(evrak),
        });
        return (basarili, hata, sira);
    }

    /// <summary>Sends one offline record to SaveOfflineEvrakV3; answers success, error text, the written number and the record as written.</summary>
    public static async Task<(bool Basarili, string Hata, int Sira, OfflineEvrakV2? Kayit)> OfflineKaydet(HttpClient http, string db, string kullanici, string sifre, OfflineEvrakV2 kayit)
    {
        var ms = new MemoryStream();
        using (var w = new BinaryWriter(ms, System.Text.Encoding.UTF8, true))
        {
            w.Write(kullanici); w.Write(sifre);
            w.Write(kayit.OfflineRECno); w.Write((int)kayit.Tipi); w.Write((int)kayit.AktarimDurumu); w.Write(kayit.YeniKayit);
            w.Write(kayit.Evrak.Length); w.Write(kayit.Evrak);
        }
        var govde = await (await http.PostAsync("/SaveOfflineEvrakV3/1/" + db, new ByteArrayContent(ms.ToArray()))).Content.ReadAsByteArrayAsync();
        // A refusal comes unzipped (ResponseHelper.WriteBinaryError), a result gzip-compressed.
        var r = new BinaryReader(new MemoryStream(govde.Length > 1 && govde[0] == 0x1f && govde[1] == 0x8b ? GenelUtility.FromGzip(govde) : govde));
        bool basarili = r.ReadBoolean();
        string hata = r.ReadString();
        if (r.BaseStream.Position == r.BaseStream.Length) return (basarili, hata, 0, null);
        int sira = r.ReadInt32();
        var yazilan = new OfflineEvrakV2
        {
            OfflineRECno = r.ReadInt32(), Tipi = (enum_AndroidAktarimTipi)r.ReadInt32(), AktarimDurumu = (enum_EvrakAktarimDurumu)r.ReadInt32(), YeniKayit = r.ReadBoolean(),
        };
        yazilan.Evrak = r.ReadBytes(r.ReadInt32());
        return (basarili, hata, sira, yazilan);
    }

    public void Dispose()
    {
        Http.Dispose();
        _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}

/// <summary>
/// The device services' write port joined to the service as the device joins it: each record
/// posted to SaveOfflineEvrakV3, its answer read back. <see cref="Son"/> is the last record sent.
/// </summary>
public sealed class OfflineKayitRotasi(HttpClient http, string db, string kullanici) : IEvrakYazmaRepository
{
    public OfflineEvrakV2? Son { get; private set; }

    public async Task<EvrakYazmaSonucu> KaydetAsync(OfflineEvrakV2 kayit, CancellationToken ct = default)
    {
        Son = kayit;
        var (basarili, hata, _, yazilan) = await SiparisIadePaletSunucusu.OfflineKaydet(http, db, kullanici, SiparisIadePaletSunucusu.Sifre, kayit);
        return new EvrakYazmaSonucu { Basarili = basarili, Hata = hata, Kayit = yazilan ?? kayit };
    }
}
