using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.AppCore;
using ZendeFen.Mikro.Data.Routing;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;

namespace Fenvelia.Tests.AppCore;

/// <summary>
/// 008/010 have no host in the tree; these tests do the host's part: a container with 008's
/// routing core, a routed repository whose "api" leg is the 004 SQL repository on the SQL
/// stand-in, the 007 service and the 010 access class, then one stock-on-hand lookup.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class AppCoreOrnekTestleri
{
    private readonly SqlStandInFixture _sql;
    public AppCoreOrnekTestleri(SqlStandInFixture sql) => _sql = sql;

    private sealed class Baglanti : IConnectivityState
    {
        public bool IsOnline { get; init; }
        public bool OfflineModePreferred => false;
    }

    private sealed class ModSaglayici : IVeriKaynagiModuSaglayici
    {
        public VeriKaynagiModu Mod { get; init; }
        public string ModKaynagi => "cihaz";
    }

    /// <summary>The device's local copy that has not been synced yet: every read fails.</summary>
    private sealed class BosYerelKopya : IDepoMevcuduRepository
    {
        public Task<DepoMevcuduSonucu> HesaplaAsync(DepoMevcuduIstegi istek, CancellationToken ct = default)
            => throw new InvalidOperationException("yerel kopya yok");
    }

    private string StokluDb()
    {
        var db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        var t = new DateTime(2024, 1, 1);
        foreach (var (tip, miktar, giris, cikis) in new[] { (0, 100d, 1, 0), (1, 30d, 0, 1) })
            _sql.Calistir(db,
                "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_evraktip, sth_miktar, sth_tarih, sth_giris_depo_no, sth_cikis_depo_no, sth_cins, sth_normal_iade) " +
                "VALUES (@p0, 'S1', @p1, 13, @p2, @p3, @p4, @p5, 0, 0)",
                Guid.NewGuid(), tip, miktar, t, giris, cikis);
        return db;
    }

    [Fact]
    public async Task Host_kurulumu_ile_depo_mevcudu_api_bacagindan_sql_sunucusundan_okunur()
    {
        var db = StokluDb();
        var services = new ServiceCollection();
        services.AddSingleton<IConnectivityState>(new Baglanti { IsOnline = true });
        services.AddApiCore(p => p.AlwaysApi.Add(nameof(IDepoMevcuduRepository)));
        services.AddKeyedSingleton<IDepoMevcuduRepository>(RoutingKeys.Api, MikroSqlFactory.CreateDepoMevcuduRepository(_sql.Baglanti, db));
        services.AddKeyedSingleton<IDepoMevcuduRepository>(RoutingKeys.Sqlite, new BosYerelKopya());
        services.AddRoutingDispatchers().AddMikroServices().AddMikroErisim();
        using var sp = services.BuildServiceProvider();

        var sonuc = await sp.GetRequiredService<DepoMevcuduErisimi>().HesaplaAsync(new DepoMevcuduIstegi { StokKodu = "S1", DepoNo = 1 });

        Assert.Equal(70, sonuc.DepoMiktari);
    }

    [Fact]
    public async Task Yonlendirme_kaynak_secer_otomatikte_duser_kaynak_yoksa_servis_bos_doner()
    {
        var db = StokluDb();
        const string op = "IDepoMevcuduRepository.HesaplaAsync";
        RepositoryRouter Router(VeriKaynagiModu mod, bool online, Action<DataSourcePolicy>? ayar = null)
        {
            var services = new ServiceCollection();
            services.AddKeyedSingleton<IDepoMevcuduRepository>(RoutingKeys.Api, MikroSqlFactory.CreateDepoMevcuduRepository(_sql.Baglanti, db));
            services.AddKeyedSingleton<IDepoMevcuduRepository>(RoutingKeys.Sqlite, new BosYerelKopya());
            var policy = new DataSourcePolicy();
            ayar?.Invoke(policy);
            return new RepositoryRouter(services.BuildServiceProvider(), new Baglanti { IsOnline = online }, policy, new ModSaglayici { Mod = mod });
        }
        var istek = new DepoMevcuduIstegi { StokKodu = "S1", DepoNo = 1 };

        Assert.Equal(DataSource.Api, Router(VeriKaynagiModu.YalnizCevrimici, true).Karar(op).Kaynak);
        Assert.Equal(DataSource.Sqlite, Router(VeriKaynagiModu.YalnizCevrimici, true, p => p.AlwaysSqlite.Add(nameof(IDepoMevcuduRepository))).Karar(op).Kaynak);
        Assert.Equal(DataSource.Sqlite, Router(VeriKaynagiModu.OtomatikCevrimiciOnce, false).Karar(op).Kaynak);

        // Online-first with the API up reads the API; offline-first without a synced copy tries the
        // local copy first and falls back to the API when it fails.
        var dusen = await Router(VeriKaynagiModu.OtomatikCevrimdisiOnce, true)
            .CalistirAsync<IDepoMevcuduRepository, DepoMevcuduSonucu>(r => r.HesaplaAsync(istek), op);
        Assert.Equal(70, dusen.DepoMiktari);

        // Online-only without a network: no source; the 007 service turns that into null.
        var kaynakYok = Router(VeriKaynagiModu.YalnizCevrimici, false);
        Assert.False(kaynakYok.Karar(op).KaynakVar);
        var kaynakYokServisleri = new ServiceCollection();
        kaynakYokServisleri.AddSingleton<IRepositoryRouter>(kaynakYok);
        kaynakYokServisleri.AddRoutingDispatchers().AddMikroServices();
        using var sp = kaynakYokServisleri.BuildServiceProvider();
        Assert.Null(await sp.GetRequiredService<DepoMevcuduService>().HesaplaAsync(istek));
    }

    /// <summary>
    /// 008's dispatcher for the interface sends each call to the leg the policy names: the SQL
    /// stand-in's stock through the api leg, the unsynced local copy's failure through the sqlite leg.
    /// </summary>
    [Fact]
    public async Task Dagitici_cagriyi_politikanin_sectigi_bacaga_gonderir()
    {
        var db = StokluDb();
        IDepoMevcuduRepository Dagitici(string arayuzIcin)
        {
            var services = new ServiceCollection();
            services.AddSingleton<IConnectivityState>(new Baglanti { IsOnline = true });
            services.AddApiCore(p => (arayuzIcin == RoutingKeys.Api ? p.AlwaysApi : p.AlwaysSqlite).Add(nameof(IDepoMevcuduRepository)));
            services.AddKeyedSingleton<IDepoMevcuduRepository>(RoutingKeys.Api, MikroSqlFactory.CreateDepoMevcuduRepository(_sql.Baglanti, db));
            services.AddKeyedSingleton<IDepoMevcuduRepository>(RoutingKeys.Sqlite, new BosYerelKopya());
            services.AddRoutingDispatchers();
            return services.BuildServiceProvider().GetRequiredService<IDepoMevcuduRepository>();
        }
        var istek = new DepoMevcuduIstegi { StokKodu = "S1", DepoNo = 1 };

        Assert.Equal(70, (await Dagitici(RoutingKeys.Api).HesaplaAsync(istek)).DepoMiktari);
        var hata = await Assert.ThrowsAsync<InvalidOperationException>(() => Dagitici(RoutingKeys.Sqlite).HesaplaAsync(istek));
        Assert.Equal("yerel kopya yok", hata.Message);
    }
}
