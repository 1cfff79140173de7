/*
 * Runs a real web host on a free loopback port with the service routes mapped, and points the
 * service at the fixture's SQL server through a connection file. It then calls the report, list,
 * link and location routes over HTTP against a firm database that already holds invoice F and
 * waybill I. Requests log in as user "rapor", whose encrypted password and VAT rate are stored in
 * _FENVELIA_PARAMETRELER. Credentials travel in the URL path, in X- headers, or as the first two
 * strings of a binary body, depending on the route. Binary answers come back gzip-compressed, with
 * a success flag first.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZendeFen.Core;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.Evraklar;

/// <summary>
/// A web host on a loopback port mapping MikroServiceHandler's document report, list and link
/// routes (groups G and H) through MikroServiceEndpoints.
/// </summary>
public sealed class EvrakRaporTestSunucusu : IDisposable
{
    private readonly WebApplication _app;
    public HttpClient Http { get; }

    /// <summary>
    /// Sets the content root to the test output folder and registers the singletons the mapped
    /// endpoints resolve.
    /// </summary>
    public EvrakRaporTestSunucusu()
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        // BosPort supplies the port to bind, and the client below takes its base address from the
        // URL the host actually bound.
        builder.WebHost.UseUrls("http://127.0.0.1:" + ServisHandler.SqlliServis.BosPort());
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.QuerySecurityValidator>();
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.ImzaliSorguAyarlari>();
        builder.Services.AddGorevServisleri();
        _app = builder.Build();
        MikroServiceEndpoints.Map(_app);
        // Started synchronously because a fixture constructor cannot await.
        _app.StartAsync().GetAwaiter().GetResult();
        Http = new HttpClient { BaseAddress = new Uri(_app.Urls.First()) };
    }

    /// <summary>
    /// The client is disposed before the host is shut down and disposed.
    /// </summary>
    public void Dispose()
    {
        Http.Dispose();
        _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}

[Collection(SqlStandInCollection.Ad)]
public class EvrakRaporServisTestleri : IClassFixture<EvrakRaporTestSunucusu>
{
    private const string Kullanici = "rapor", Sifre = "s1";
    /// <summary>
    /// Static, so instances of this class rewrite the shared connection file one at a time.
    /// </summary>
    private static readonly object _ayarKilit = new();
    private readonly SqlStandInFixture _sql;
    private readonly HttpClient _http;

    public EvrakRaporServisTestleri(SqlStandInFixture sql, EvrakRaporTestSunucusu sunucu)
    {
        _sql = sql;
        _http = sunucu.Http;
        lock (_ayarKilit)
        {
            var data = Path.Combine(AppContext.BaseDirectory, "data");
            Directory.CreateDirectory(data);
            // Every instance rewrites the file under the output folder's data directory, so the
            // host reaches this fixture's server with the sa login.
            new SqlBaglantiBilgileri(_sql.Sunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));
        }
    }

    /// <summary>A firm database with the user, two stocks, the customer and its invoice "F" (and waybill "I").</summary>
    private string YeniDb()
    {
        var db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // The parameters are stored per program and user: the login password in its encrypted form
        // and the 20 % VAT rate.
        _sql.Calistir(db,
            "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES ('akilli', @p0, 'Sifre', @p1), ('akilli', @p0, 'Vergi1Yuzde', '20')",
            Kullanici, GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true));
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('S1', 'Vida'), ('S2', 'Somun')");
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Müşteri')");
        Assert.Equal(1, EvrakMotoruTestleri.Kaydet(_sql, db, EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.SatisFaturasi, "F")));
        Assert.Equal(1, EvrakMotoruTestleri.Kaydet(_sql, db, EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.SatisIrsaliyesi, "I")));
        return db;
    }

    /// <summary>
    /// Builds a POST carrying the user, password and database in headers. The body may be null, and
    /// a caller can switch the method to GET afterwards.
    /// </summary>
    private HttpRequestMessage BaslikliIstek(string yol, string db, HttpContent govde)
    {
        var istek = new HttpRequestMessage(HttpMethod.Post, yol) { Content = govde };
        istek.Headers.Add("X-KullaniciAdi", Kullanici);
        istek.Headers.Add("X-Sifre", Sifre);
        istek.Headers.Add("X-Veritabani", db);
        return istek;
    }

    /// <summary>
    /// BinaryWriter writes each string length-prefixed in UTF-8: user, then password, then the
    /// caller's fields. The stream is left open so ToArray can run after the writer is disposed and
    /// flushed.
    /// </summary>
    private static byte[] Govde(Action<BinaryWriter> yaz)
    {
        var ms = new MemoryStream();
        using (var w = new BinaryWriter(ms, Encoding.UTF8, true))
        {
            w.Write(Kullanici); w.Write(Sifre);
            yaz(w);
        }
        return ms.ToArray();
    }

    [Fact]
    public async Task Genel_evrak_raporu_evragin_satirlarini_yazar_listede_fatura_bulunur()
    {
        var db = YeniDb();
        // The path gives txt output, a layout file name, the invoice type, series F, sequence 1
        // and the database.
        string rapor = await _http.GetStringAsync(
            $"/GetGenelEvrakRaporV3/1/{Kullanici}/{Sifre}/txt/yok.repx/{(int)enum_GenelEvrakTipleri.SatisFaturasi}/F/1/{db}/false");
        var satirlar = rapor.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        // One header row plus one row for each of the invoice's two lines.
        Assert.Equal(3, satirlar.Length);
        // Columns are found by header name, and the \r left by CRLF line ends is trimmed first.
        var kolonlar = satirlar[0].TrimEnd('\r').Split('\t').ToList();
        int kod = kolonlar.IndexOf("hesap_kodu"), miktar = kolonlar.IndexOf("miktar");
        Assert.Equal(new[] { ("S1", "3"), ("S2", "2") },
            satirlar.Skip(1).Select(s => s.TrimEnd('\r').Split('\t')).Select(h => (h[kod], h[miktar])));

        // Sequence 9 was never saved. GetStringAsync would throw on an error status, so the route
        // answers with a successful status and text beginning "Hata".
        var hata = await _http.GetStringAsync($"/GetGenelEvrakRaporV3/1/{Kullanici}/{Sifre}/txt/yok.repx/1/F/9/{db}/false");
        Assert.StartsWith("Hata", hata);

        var cevap = await _http.SendAsync(BaslikliIstek("/GetGenelEvrakList", db,
            new StringContent(new GenelEvrakListesiIstegi { EvrakTip = (int)enum_cha_evrak_tip.SatisFaturasi, CariKodu = "C1" }.SorguDizesi())));
        var liste = JsonSerializer.Deserialize<JsonElement[]>(await cevap.Content.ReadAsStringAsync())!;
        var fatura = Assert.Single(liste);
        Assert.Equal(("F", 1, "Müşteri"), (fatura.GetProperty("cha_evrakno_seri").GetString(), fatura.GetProperty("cha_evrakno_sira").GetInt32(),
            fatura.GetProperty("cari_unvan1").GetString()));

        // A search keeps the invoices whose control column (here the document number) holds it.
        _sql.Calistir(db, "INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_cari_cins, cha_kod, cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira, cha_belge_no, cha_tarihi) " +
            "VALUES (@p0, 0, 'C1', 63, 'G', 1, '34ABC12', @p1)", Guid.NewGuid(), new DateTime(2024, 5, 3));
        // Lower-case "34abc" still finds "34ABC12", so the match on the control column ignores
        // case and takes a part of the value.
        var arama = new GenelEvrakListesiIstegi { EvrakTip = 63, Arama = "34abc", KontrolAlani = "cha_belge_no" }.SorguDizesi();
        cevap = await _http.SendAsync(BaslikliIstek("/GetGenelEvrakList", db, new StringContent(arama)));
        Assert.Equal("G", Assert.Single(JsonSerializer.Deserialize<JsonElement[]>(await cevap.Content.ReadAsStringAsync())!).GetProperty("cha_evrakno_seri").GetString());
        // The same query string, sent as GET to the API route with the header credentials, finds
        // the same row.
        var api = BaslikliIstek("/api/GetGenelEvrakListesi?" + arama, db, null!);
        api.Method = HttpMethod.Get;
        cevap = await _http.SendAsync(api);
        Assert.Equal("G", Assert.Single(JsonSerializer.Deserialize<JsonElement[]>(await cevap.Content.ReadAsStringAsync())!).GetProperty("cha_evrakno_seri").GetString());
    }

    [Fact]
    public async Task Irsaliye_faturaya_baglaninca_faturanin_stok_hareketlerinde_gorunur()
    {
        var db = YeniDb();
        Guid faturaGuid;
        using (var c = _sql.Ac(db))
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "SELECT cha_Guid FROM CARI_HESAP_HAREKETLERI WHERE cha_evrakno_seri = 'F'";
            // The invoice's GUID is read straight from its account row and becomes the key the
            // stock movement route is asked for.
            faturaGuid = (Guid)cmd.ExecuteScalar()!;
        }

        // Returns series plus stock code for each line, for example "FS1".
        async Task<string[]> Hareketler()
        {
            var c = await _http.SendAsync(BaslikliIstek("/GetFaturaStokHareketleri", db,
                new StringContent(JsonSerializer.Serialize(new { cha_guid = faturaGuid, cha_recno = 0 }))));
            return JsonSerializer.Deserialize<JsonElement[]>(await c.Content.ReadAsStringAsync())!
                .Select(h => h.GetProperty("sth_evrakno_seri").GetString() + h.GetProperty("sth_stok_kod").GetString()).ToArray();
        }
        Assert.Equal(new[] { "FS1", "FS2" }, await Hareketler());

        // Source first (waybill type, series I, sequence 1), then target (invoice type, series F,
        // sequence 1).
        var bagla = Govde(w =>
        {
            w.Write((int)enum_GenelEvrakTipleri.SatisIrsaliyesi); w.Write("I"); w.Write(1);
            w.Write((int)enum_GenelEvrakTipleri.SatisFaturasi); w.Write("F"); w.Write(1);
        });
        var r = new BinaryReader(new MemoryStream(GenelUtility.FromGzip(
            await (await _http.PostAsync("/EvrakBagla/1/" + db, new ByteArrayContent(bagla))).Content.ReadAsByteArrayAsync())));
        // The message argument is read before the assertion runs, so the answer must carry a
        // string after the flag even on success.
        Assert.True(r.ReadBoolean(), r.ReadString());
        // Sorted because the route's line order is not what is being tested; the waybill's lines
        // now appear under the invoice.
        Assert.Equal(new[] { "FS1", "FS2", "IS1", "IS2" }, (await Hareketler()).OrderBy(x => x));

        // Linked lines are not linked again.
        r = new BinaryReader(new MemoryStream(GenelUtility.FromGzip(
            await (await _http.PostAsync("/EvrakBagla/1/" + db, new ByteArrayContent(bagla))).Content.ReadAsByteArrayAsync())));
        // Sending the same body again reports failure, because the waybill's lines are already
        // linked.
        Assert.False(r.ReadBoolean());
    }

    [Fact]
    public async Task Lokasyon_carinin_adresine_yazilir()
    {
        var db = YeniDb();
        // Address 1 of C1 exists without coordinates, so the route has a row to update.
        _sql.Calistir(db, "INSERT INTO CARI_HESAP_ADRESLERI (adr_cari_kod, adr_adres_no) VALUES ('C1', 1)");
        // After the credentials: customer code, address number, then latitude and longitude as
        // doubles.
        var govde = Govde(w => { w.Write("C1"); w.Write(1); w.Write(39.925); w.Write(32.837); });
        var r = new BinaryReader(new MemoryStream(GenelUtility.FromGzip(
            await (await _http.PostAsync("/LokasyonEkle/1/" + db, new ByteArrayContent(govde))).Content.ReadAsByteArrayAsync())));
        Assert.True(r.ReadBoolean(), r.ReadString());
        using var c = _sql.Ac(db);
        using var cmd = c.CreateCommand();
        cmd.CommandText = "SELECT adr_gps_enlem, adr_gps_boylam FROM CARI_HESAP_ADRESLERI WHERE adr_cari_kod = 'C1'";
        using var o = cmd.ExecuteReader();
        Assert.True(o.Read());
        Assert.Equal((39.925, 32.837), (o.GetDouble(0), o.GetDouble(1)));
    }
}
