/*
 * Checks the return-request routes end to end. Each test seeds its own database and user through
 * the SQL fixture and sets AppBase._MikroDBName to that database. It then calls the shared server
 * over HTTP, through IadeTalepleriRestclient or the offline save helper, and compares what comes
 * back. The first test reads the request list and its lines, and also the empty list that a wrong
 * password gives. The second test saves an invoice against a request and reads back which request
 * lines are still open.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Api.RestServisleri;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>Purchase-return requests (I) read through the service by the 012 client.</summary>
[Collection(SqlStandInCollection.Ad)]
public class IadeTalepTestleri : IClassFixture<SiparisIadePaletSunucusu>
{
    private readonly SqlStandInFixture _sql;
    private readonly SiparisIadePaletSunucusu _sunucu;
    /// <summary>
    /// Six hex characters of a new Guid make the database name unique per instance; xUnit builds a
    /// new class instance for each fact, so each test writes into its own database and user.
    /// </summary>
    private readonly string _db = "MikroDB_V16_H24IADE" + Guid.NewGuid().ToString("N").Substring(0, 6);
    private readonly string _kullanici = "h24_" + Guid.NewGuid().ToString("N").Substring(0, 6);

    public IadeTalepTestleri(SqlStandInFixture sql, SiparisIadePaletSunucusu sunucu)
    {
        _sql = sql;
        _sunucu = sunucu;
        // Runs before any request so the shared server connects to the fixture's SQL instance.
        SiparisIadePaletSunucusu.SqlAyari(sql);
    }

    [Fact]
    public async Task Iade_talep_listesi_ve_satirlari_012_istemcisiyle_okunur()
    {
        // The user parameter limits invoicing to approved requests, which is why document IT 2
        // (approver number 0) is left out of the list below.
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici, ("AlisIadeTalepFisiFaturalastirmaSadeceOnaylanmislar", "1"));
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Tedarikçi')");
        _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('A', 'Vida'), ('B', 'Somun')");
        foreach (var (seri, sira, satir, stok, miktar, teslim, onay) in new[]
                 {
                     ("IT", 1, 0, "A", 5d, 0d, 3), ("IT", 1, 1, "B", 2d, 0d, 3), ("IT", 1, 2, "A", 4d, 4d, 3), // last line delivered
                     ("IT", 2, 0, "A", 1d, 0d, 0),                                                           // not approved
                 })
            _sql.Calistir(_db,
                "INSERT INTO IADE_TALEPLERI (itlp_evrak_seri, itlp_evrak_sira, itlp_satir_no, itlp_stok_kodu, itlp_miktari, itlp_teslim_miktari, " +
                "itlp_onaylayan_kulno, itlp_musteri_kodu, itlp_tip, itlp_cagrilabilir_fl, itlp_kapat_fl, itlp_tarihi) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 'C1', 0, 1, 0, @p7)",
                seri, sira, satir, stok, miktar, teslim, onay, new DateTime(2025, 5, 1));
        // The static database name is set after seeding and before the client calls; being static,
        // it is shared by everything that runs in this process.
        AppBase._MikroDBName = _db;

        var liste = await Task.Run(() => IadeTalepleriRestclient.GetIadeTalepleriListItem(_sunucu.Adres, "1", _kullanici, SiparisIadePaletSunucusu.Sifre, "C1"));
        var belge = Assert.Single(liste)!;
        Assert.Equal(("IT", 1, "Tedarikçi", 2, 7d), (belge.itlp_evrak_seri, belge.itlp_evrak_sira, belge.cari_unvan1, belge.SatirSayisi, belge.ToplamMiktar));

        var satirlar = await Task.Run(() => IadeTalepleriRestclient.GetIadeTalepSatirlari(_sunucu.Adres, "1", _kullanici, SiparisIadePaletSunucusu.Sifre, "IT", 1));
        // Only the two open lines come back, in line order, each with its stock name joined from
        // STOKLAR.
        Assert.Equal(new[] { ("A", "Vida"), ("B", "Somun") }, satirlar.Select(s => (s!.itlp_stok_kodu, s.sto_isim)));

        // A wrong password is refused with an error status; the client then gives an empty list.
        Assert.Empty(await Task.Run(() => IadeTalepleriRestclient.GetIadeTalepleriListItem(_sunucu.Adres, "1", _kullanici, "yanlis", "C1")));
    }

    [Fact]
    public async Task Iade_talebinden_kesilen_fatura_talep_satirlarinin_teslim_miktarini_artirir()
    {
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici);
        _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('S1', 'Vida'), ('S2', 'Somun')");
        // Three undelivered request lines: two S1 lines of 2 and 4, then one S2 line of 2, so the
        // invoiced S1 quantity has to be spread over S1 lines in line-number order.
        foreach (var (satir, stok, miktar) in new[] { (0, "S1", 2d), (1, "S1", 4d), (2, "S2", 2d) })
            _sql.Calistir(_db,
                "INSERT INTO IADE_TALEPLERI (itlp_Guid, itlp_evrak_seri, itlp_evrak_sira, itlp_satir_no, itlp_stok_kodu, itlp_miktari, itlp_musteri_kodu, " +
                "itlp_tip, itlp_cagrilabilir_fl, itlp_kapat_fl) VALUES (@p0, 'IT', 1, @p1, @p2, @p3, 'C1', 0, 1, 0)",
                Guid.NewGuid(), satir, stok, miktar);
        AppBase._MikroDBName = _db;

        // The invoice of the request (3 × S1, 2 × S2), as IadeTalepFaturasi marks it, saved through the offline route.
        var fatura = Fenvelia.Tests.Evraklar.EvrakMotoruTestleri.IkiSatirliEvrak(ZendeFen.Mikro.Evraklar.enum_GenelEvrakTipleri.AlisFaturasi, "F");
        // These three fields tie the invoice to request series IT number 1, whose lines are read
        // back after the save.
        fatura.iadetalepfaturalastirmami = true;
        fatura.iadetalepfaturalastirmaevrakseri = "IT";
        fatura.iadetalepfaturalastirmaevraksira = 1;
        // A fresh offline Guid marks this as a new document for the save route rather than a
        // repeated send.
        fatura.OfflineGuid = Guid.NewGuid();
        // The hata message is shown by the assertion when basarili is false.
        var (basarili, hata, _) = await SiparisIadePaletSunucusu.OfflineKaydet(_sunucu.Http, _db, _kullanici, SiparisIadePaletSunucusu.Sifre, fatura);
        Assert.True(basarili, hata);

        // S1's 3 fill the first S1 line (2) and 1 of the second; S2 is delivered in full. Only the open line is left to call.
        var satirlar = await Task.Run(() => IadeTalepleriRestclient.GetIadeTalepSatirlari(_sunucu.Adres, "1", _kullanici, SiparisIadePaletSunucusu.Sifre, "IT", 1));
        var acik = Assert.Single(satirlar)!;
        // The partly delivered line keeps its ordered quantity of 4 and records 1 as delivered, so
        // delivery is tracked in itlp_teslim_miktari per line and itlp_miktari is untouched.
        Assert.Equal((1, "S1", 4d, 1d), (acik.itlp_satir_no, acik.itlp_stok_kodu, acik.itlp_miktari, acik.itlp_teslim_miktari));
    }
}
