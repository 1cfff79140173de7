using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZendeFen.Mikro.AppCore;
using ZendeFen.Mikro.Data.Routing;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Services;

namespace Fenvelia.Tests.AppCore;

/// <summary>
/// The host's offline part: 008's routing core over the device's synced SQLite copy, the 012 local
/// reader registered beside it, and the 010 access class reading definitions with no network.
/// </summary>
public class YerelKopyaTestleri
{
    [Fact]
    public void Kasa_tanimlari_cevrimdisi_yerel_kopyadan_okunur_kopya_gidince_onbellekten_gelir()
    {
        var dosya = Path.Combine(Path.GetTempPath(), "h26_kasalar_" + Guid.NewGuid().ToString("N") + ".db");
        using (var c = new SqliteConnection("Data Source=" + dosya))
        {
            c.Open();
            using var k = c.CreateCommand();
            // KASALAR as TabloHelperV16 mirrors it (the columns the readers use).
            k.CommandText = "CREATE TABLE KASALAR (kas_Guid TEXT, kas_iptal INTEGER, kas_kod TEXT, kas_isim TEXT, kas_tip INTEGER, kas_doviz_cinsi INTEGER);" +
                "INSERT INTO KASALAR VALUES ('" + Guid.NewGuid() + "', 0, 'K2', 'Merkez TL', 0, 0), ('" + Guid.NewGuid() + "', 0, 'K1', 'Şube TL', 0, 0)," +
                " ('" + Guid.NewGuid() + "', 0, 'K3', 'Çek', 1, 0), ('" + Guid.NewGuid() + "', 1, 'K4', 'Kapalı', 0, 0), ('" + Guid.NewGuid() + "', 0, 'K5', 'Dolar', 0, 1);";
            k.ExecuteNonQuery();
        }
        SqliteConnection.ClearAllPools();

        var services = new ServiceCollection();
        var secenekler = new SqliteOptions { DbPath = dosya };
        services.AddRoutingCore(secenekler);
        services.AddSingleton<KasaSqliteRepository>();
        services.AddRoutingDispatchers().AddMikroServices().AddMikroErisim();
        using var sp = services.BuildServiceProvider();
        var kasalar = sp.GetRequiredService<KasaErisimi>();

        Assert.Equal(new[] { "K1", "K2", "K5" }, kasalar.Liste(enum_kas_tip.NakitKasasi, 0, "").Select(x => x.kas_kod));
        Assert.Equal(new[] { "K2" }, kasalar.Liste(enum_kas_tip.NakitKasasi, 0, "K2, K3").Select(x => x.kas_kod));
        Assert.Equal("Merkez TL", kasalar.Getir("K2").kas_isim);

        // The copy is replaced by a firm without one: the last good answers come from the cache.
        sp.GetRequiredService<SqliteConnectionFactory>().ChangeDatabase(Path.Combine(Path.GetTempPath(), "h26_yok_" + Guid.NewGuid().ToString("N") + ".db"));
        File.Delete(dosya);
        Assert.Equal("Merkez TL", kasalar.Getir("K2").kas_isim);
        Assert.Equal("", kasalar.Getir("K9").kas_kod);
    }
}
