/*
 * Inserts stock-movement rows into a database named for this test instance, points
 * AppBase._MikroDBName at it, and asks EvdebexPaletlerRestClient for the pallets of document M-1
 * through the class fixture's service. The rows are picked so that one expected list shows that
 * duplicates collapse, cancelled rows and other documents drop out, and the codes come back in
 * pallet-code order.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Api.RestServisleri;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>Seal pallets (J) read through the service by the 012 client.</summary>
[Collection(SqlStandInCollection.Ad)]
public class PaletTestleri : IClassFixture<SiparisIadePaletSunucusu>
{
    private readonly SqlStandInFixture _sql;
    private readonly SiparisIadePaletSunucusu _sunucu;
    private readonly string _db = "MikroDB_V16_H24PALET" + Guid.NewGuid().ToString("N").Substring(0, 6);
    private readonly string _kullanici = "h24_" + Guid.NewGuid().ToString("N").Substring(0, 6);

    public PaletTestleri(SqlStandInFixture sql, SiparisIadePaletSunucusu sunucu)
    {
        _sql = sql;
        _sunucu = sunucu;
        SiparisIadePaletSunucusu.SqlAyari(sql);
    }

    [Fact]
    public async Task Muhur_paletleri_012_istemcisiyle_okunur()
    {
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici);
        // Of these five rows, M-1 holds P2 twice, P1 once and P3 only with sth_iptal 1, while P4
        // belongs to M-2, so the expected result is P1 followed by P2.
        foreach (var (belge, parti, iptal) in new[] { ("M-1", "P2", 0), ("M-1", "P1", 0), ("M-1", "P2", 0), ("M-1", "P3", 1), ("M-2", "P4", 0) })
            _sql.Calistir(_db, "INSERT INTO STOK_HAREKETLERI (sth_belge_no, sth_parti_kodu, sth_iptal, sth_evraktip, sth_stok_kod) VALUES (@p0, @p1, @p2, 13, 'A')",
                belge, parti, iptal);
        AppBase._MikroDBName = _db;

        var paletler = await Task.Run(() => EvdebexPaletlerRestClient.GetEvdebexPaletler(_sunucu.Adres, "1", _kullanici, SiparisIadePaletSunucusu.Sifre, "M-1"));
        Assert.Equal(new[] { ("M-1", "P1"), ("M-1", "P2") }, paletler.Select(p => (p.MuhurKodu, p.PaletKodu)));
    }
}
