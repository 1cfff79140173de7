/*
 * Runs the stock, customer discount group and order definition services over repositories that the
 * factory builds for a fresh database on the shared SQL server fixture. Each test seeds rows with
 * plain inserts and checks what the services read back through their repositories.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Services;

namespace Fenvelia.Tests.Servisler;

/// <summary>
/// 007 services over their real 004 repositories against the SQL stand-in (one job per group).
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class ServisTestleri
{
    private readonly SqlStandInFixture _sql;
    public ServisTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// A random 8-hex-character suffix gives each test its own database, so rows inserted by other
    /// tests never show up.
    /// </summary>
    private static string YeniDb() => "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    [Fact]
    public async Task Stok_servisi_toplu_kartlari_repository_uzerinden_okur()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad) VALUES (@p0, 'S1', 'Kalem', 'ADET'), (@p1, 'S2', 'Silgi', 'ADET')",
            Guid.NewGuid(), Guid.NewGuid());
        var servis = new StokService(MikroSqlFactory.CreateStokRepository(_sql.Baglanti, db));

        // The unknown code YOK is requested as well; the expectation shows it is left out of the
        // result instead of failing the call.
        var stoklar = await servis.GetStoklarTopluAsync(new[] { "S1", "S2", "YOK" }, enum_toptan_perakende.Toptan);

        // The result is keyed by stock code, so it is ordered by key before comparing.
        Assert.Equal(new[] { ("S1", "Kalem"), ("S2", "Silgi") },
            stoklar!.OrderBy(k => k.Key).Select(k => (k.Key, k.Value.sto_isim)));
    }

    [Fact]
    public async Task Cari_ve_siparis_tanim_servisleri_repository_uzerinden_okur()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_satis_isk_kod) VALUES ('C1', 'Alfa', 'B'), ('C2', 'Beta', 'A'), ('C3', 'Gama', 'B')");
        _sql.Calistir(db, "INSERT INTO KAPAMA_NEDENLERI_TANIMLARI (Kpm_Guid, Kpm_kod, Kpm_ismi) VALUES (@p0, 'ZM', 'Zaman'), (@p1, 'FY', 'Fiyat')",
            Guid.NewGuid(), Guid.NewGuid());

        var gruplar = await new CariIskontoGrupService(MikroSqlFactory.CreateCariIskontoGrupRepository(_sql.Baglanti, db)).GetIskontoGruplariAsync();
        var nedenler = await new SiparisTanimService(MikroSqlFactory.CreateSiparisTanimRepository(_sql.Baglanti, db)).GetKapamaNedenleriAsync();

        // The three customers carry only the codes B, A and B, and the groups are expected once
        // each and sorted: A, B.
        Assert.Equal(new[] { "A", "B" }, gruplar.Select(g => g.Kodu));
        // The reasons were inserted as ZM then FY and are expected back sorted by code.
        Assert.Equal(new[] { "FY", "ZM" }, nedenler);
    }
}
