/*
 * Hosts the service routes on a loopback port and tests two paths against a database seeded with
 * user "evrak", its encrypted password, the VAT rate and two stocks. An offline document sent
 * twice by the client-side sender is written once, and _FENVELIA_OFFLINE_LOG records it as
 * written. GetEvrakV2 returns a saved invoice as a gzip answer that holds a serialized document,
 * which deserializes back to the same lines, GUIDs and totals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Endpoints;
using Fenvelia.App.Win.MikroService.Core.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZendeFen.Core;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.Evraklar;

/// <summary>
/// A web host on a loopback port mapping MikroServiceHandler's document routes (groups G and H)
/// through MikroServiceEndpoints.
/// </summary>
public sealed class EvrakServisTestSunucusu : IDisposable
{
    private readonly WebApplication _app;
    public HttpClient Http { get; }

    public EvrakServisTestSunucusu()
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.WebHost.UseUrls("http://127.0.0.1:" + ServisHandler.SqlliServis.BosPort());
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.QuerySecurityValidator>();
        builder.Services.AddSingleton<ZendeFen.Claude.Shared.ImzaliSorguAyarlari>();
        builder.Services.AddGorevServisleri();
        _app = builder.Build();
        MikroServiceEndpoints.Map(_app);
        _app.StartAsync().GetAwaiter().GetResult();
        Http = new HttpClient { BaseAddress = new Uri(_app.Urls.First()) };
    }

    public void Dispose()
    {
        Http.Dispose();
        _app.DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}

[Collection(SqlStandInCollection.Ad)]
public class EvrakServisTestleri : IClassFixture<EvrakServisTestSunucusu>
{
    private const string Kullanici = "evrak", Sifre = "s1";
    private static readonly object _ayarKilit = new();
    private readonly SqlStandInFixture _sql;
    private readonly HttpClient _http;

    public EvrakServisTestleri(SqlStandInFixture sql, EvrakServisTestSunucusu sunucu)
    {
        _sql = sql;
        _http = sunucu.Http;
        lock (_ayarKilit)
        {
            // ConfigHelper reads the SQL server from data/sqlbaglantibilgileri.xml under the program folder.
            var data = Path.Combine(AppContext.BaseDirectory, "data");
            Directory.CreateDirectory(data);
            new SqlBaglantiBilgileri(_sql.Sunucu, "sa", "x").Save(Path.Combine(data, "sqlbaglantibilgileri.xml"));
        }
    }

    private string YeniDb()
    {
        var db = EvrakMotoruTestleri.YeniDb();
        _sql.Calistir(db,
            "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES ('akilli', @p0, 'Sifre', @p1), ('akilli', @p0, 'Vergi1Yuzde', '20')",
            Kullanici, GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true));
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('S1', 'Vida'), ('S2', 'Somun')");
        return db;
    }

    /// <summary>
    /// Unzips a binary answer before reading; the wrong-password check below reads its answer
    /// without this step.
    /// </summary>
    private static BinaryReader Cevap(byte[] govde) => new BinaryReader(new MemoryStream(GenelUtility.FromGzip(govde)));

    [Fact]
    public async Task Ayni_offline_evrak_iki_kez_gonderilince_bir_kez_yazilir()
    {
        var db = YeniDb();
        var evrak = EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.SatisIrsaliyesi, "O");
        evrak.OfflineGuid = Guid.NewGuid();

        // The same document object, OfflineGuid included, is sent both times.
        foreach (var _ in new[] { 1, 2 })
        {
            var (basarili, hata, sira) = await ServisHandler.SiparisIadePaletSunucusu.OfflineKaydet(_http, db, Kullanici, Sifre, evrak);
            Assert.True(basarili, hata);
            // The repeat send is answered with the original sequence 1, not with a new number.
            Assert.Equal(1, sira);
        }

        using var c = _sql.Ac(db);
        using var cmd = c.CreateCommand();
        cmd.CommandText = "SELECT COUNT(*) FROM STOK_HAREKETLERI WHERE sth_evrakno_seri = 'O'";
        // 2 is the two lines of a single document, so the second send wrote nothing.
        Assert.Equal(2, Convert.ToInt32(cmd.ExecuteScalar()));
        // ExecuteScalar takes the flag from the first row of the log.
        cmd.CommandText = "SELECT offline_mikroya_yazildi FROM _FENVELIA_OFFLINE_LOG";
        Assert.True(Convert.ToBoolean(cmd.ExecuteScalar()));
    }

    [Fact]
    public async Task GetEvrakV2_kaydedilen_evragi_satirlari_ve_toplamlariyla_verir()
    {
        var db = YeniDb();
        var evrak = EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.SatisFaturasi, "G");
        Assert.Equal(1, EvrakMotoruTestleri.Kaydet(_sql, db, evrak));

        // The path gives the invoice type, series G, sequence 1 and the database.
        var govde = await _http.GetByteArrayAsync(
            $"/GetEvrakV2/1/{Kullanici}/{Sifre}/{(int)enum_GenelEvrakTipleri.SatisFaturasi}/G/1/{db}");
        var r = Cevap(govde);
        Assert.True(r.ReadBoolean());
        // The serialized document follows the flag as an Int32 length and then that many bytes.
        var okunan = ZendeFen.Mikro.Evraklar.Evrak.ReadFromByteArray(EvrakMotoruTestleri.Parametreler(), r.ReadBytes(r.ReadInt32()));

        // Matching sth_Guid shows that the line GUIDs held by the in-memory document are the ones
        // stored and returned.
        Assert.Equal(evrak.GetStokHareketleri().Select(h => (h.sth_stok_kod, h.sth_miktar, h.sth_tutar, h.sth_Guid)),
            okunan.GetStokHareketleri().Select(h => (h.sth_stok_kod, h.sth_miktar, h.sth_tutar, h.sth_Guid)));
        Assert.Equal(evrak.GetYekun(), okunan.GetYekun(), 6);
        Assert.Equal(evrak.GetKdvTutari(), okunan.GetKdvTutari(), 6);
        Assert.Equal(("C1", "G", 1), (okunan.CariKodu, okunan.EvrakNoSeri, okunan.EvrakNoSira));

        // A wrong password reads nothing.
        var hata = await _http.GetByteArrayAsync($"/GetEvrakV2/1/{Kullanici}/yanlis/{(int)enum_GenelEvrakTipleri.SatisFaturasi}/G/1/{db}");
        // The failure answer is read raw, without unzipping, and its first byte must read as
        // false.
        Assert.False(new BinaryReader(new MemoryStream(hata)).ReadBoolean());
    }
}
