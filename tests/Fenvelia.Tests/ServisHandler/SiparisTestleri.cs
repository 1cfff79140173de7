/*
 * Drives the order routes of the service held by the class fixture over HTTP and checks two
 * things: the gzip-compressed binary replies, and the rows left behind in a per-instance database.
 * Each test first calls SiparisIadePaletSunucusu.Kullanici for its user and database, inserts its
 * rows with _sql.Calistir, and then calls the routes. Gzip is the common reader for successful
 * replies. Every later Read call must follow the writer's field order exactly, or all the values
 * after it come out misaligned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>Order approval (E), inter-warehouse orders and goods in transit (F) through the service's routes.</summary>
[Collection(SqlStandInCollection.Ad)]
public class SiparisTestleri : IClassFixture<SiparisIadePaletSunucusu>
{
    private readonly SqlStandInFixture _sql;
    private readonly SiparisIadePaletSunucusu _sunucu;
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own database and user name
    /// from a six-hex-digit Guid suffix. This keeps tests that share the collection's SQL server
    /// from seeing each other's rows.
    /// </summary>
    private readonly string _db = "MikroDB_V16_H24SIP" + Guid.NewGuid().ToString("N").Substring(0, 6);
    private readonly string _kullanici = "h24_" + Guid.NewGuid().ToString("N").Substring(0, 6);

    public SiparisTestleri(SqlStandInFixture sql, SiparisIadePaletSunucusu sunucu)
    {
        _sql = sql;
        _sunucu = sunucu;
        SiparisIadePaletSunucusu.SqlAyari(sql);
    }

    /// <summary>One line of a normal sales order (sip_tip 0, sip_cins 0) of the customer.</summary>
    private void Siparis(string seri, int sira, DateTime tarih, string cari, double tutar, int onaylayan = 0, int cins = 0)
        => _sql.Calistir(_db,
            "INSERT INTO SIPARISLER (sip_evrakno_seri, sip_evrakno_sira, sip_tarih, sip_teslim_tarih, sip_tip, sip_cins, sip_musteri_kod, " +
            "sip_miktar, sip_teslim_miktar, sip_tutar, sip_doviz_kuru, sip_OnaylayanKulNo) VALUES (@p0, @p1, @p2, @p2, 0, @p5, @p3, 2, 0, @p4, 1, @p6)",
            seri, sira, tarih, cari, tutar, cins, onaylayan);

    /// <summary>
    /// Sends the request, gunzips the whole body with GenelUtility.FromGzip and asserts that the
    /// first byte reads as true. It returns the reader positioned just after that flag, so callers
    /// start at the payload.
    /// </summary>
    private async Task<BinaryReader> Gzip(HttpRequestMessage istek)
    {
        var cevap = await _sunucu.Http.SendAsync(istek);
        var r = new BinaryReader(new MemoryStream(GenelUtility.FromGzip(await cevap.Content.ReadAsByteArrayAsync())));
        Assert.True(r.ReadBoolean());
        return r;
    }

    private async Task<List<(string seri, int sira, string cari, double tutar)>> OnayListesi(int imlec, int adet)
    {
        var r = await Gzip(SiparisIadePaletSunucusu.Istek($"/GetSiparisOnaylamaListItemsV6/3/T1/T1/false/0/{imlec}/{adet}", _kullanici, _db));
        var liste = new List<(string, int, string, double)>();
        // The reply is an Int32 record count followed by fixed-layout records. Only series,
        // number, customer and amount are kept, but every other field must still be read to reach
        // the next record.
        for (int n = r.ReadInt32(); n > 0; n--)
        {
            string seri = r.ReadString(); int sira = r.ReadInt32(); r.ReadInt64(); r.ReadInt64();
            string cari = r.ReadString(); r.ReadString(); r.ReadString(); r.ReadString(); r.ReadString();
            double tutar = r.ReadDouble(); r.ReadDouble(); r.ReadDouble(); r.ReadDouble(); r.ReadInt32(); r.ReadInt32();
            liste.Add((seri, sira, cari, tutar));
        }
        return liste;
    }

    [Fact]
    public async Task Onay_listesi_temsilcinin_bekleyen_siparislerini_sayfa_sayfa_verir()
    {
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici);
        // C1's representative code is T1 and C2's is T2. The route asks for T1, so document S4 of
        // C2 is left out.
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_temsilci_kodu) VALUES ('C1', 'Bir', 'T1'), ('C2', 'İki', 'T2')");
        Siparis("S", 1, new DateTime(2025, 3, 1), "C1", 100);
        Siparis("S", 1, new DateTime(2025, 3, 1), "C1", 50);
        Siparis("S", 2, new DateTime(2025, 3, 3), "C1", 70);
        Siparis("S", 3, new DateTime(2025, 3, 2), "C1", 10);
        Siparis("S", 4, new DateTime(2025, 3, 4), "C2", 10);                 // another representative's customer
        Siparis("S", 5, new DateTime(2025, 3, 5), "C1", 10, onaylayan: 3);   // already approved
        Siparis("P", 6, new DateTime(2025, 3, 6), "C1", 10, cins: 2);        // proforma

        // Newest first, two documents a page; a document's lines add up.
        Assert.Equal(new[] { ("S", 2, "C1", 70d), ("S", 3, "C1", 10d) }, await OnayListesi(0, 2));
        // imlec is an offset in documents, not in lines. The first page holds S2 (March 3) and S3
        // (March 2). Offset 2 reaches S1 (March 1), whose two lines of 100 and 50 come back as one
        // document of 150. S5 is already approved and P6 has sip_cins 2, so neither appears.
        Assert.Equal(new[] { ("S", 1, "C1", 150d) }, await OnayListesi(2, 2));
    }

    [Fact]
    public async Task Onay_ve_red_siparisi_depoda_degistirir()
    {
        // The extra ("MikroUserNo", "7") setting is the value the approval is expected to write
        // into sip_OnaylayanKulNo, as the assertion below shows.
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici, ("MikroUserNo", "7"));
        Siparis("S", 1, new DateTime(2025, 3, 1), "C1", 100);
        Siparis("S", 2, new DateTime(2025, 3, 1), "C1", 100);
        // This route carries firm, user, password, series, number and database in the path. The
        // password is escaped with Uri.EscapeDataString so that it stays a single path segment.
        string onayla = $"/GetSiparisOnaylamaOnaylaV4/1/{_kullanici}/{Uri.EscapeDataString(SiparisIadePaletSunucusu.Sifre)}/S/1/{_db}/false/0";

        await Gzip(new HttpRequestMessage(HttpMethod.Get, onayla));
        // Rejecting S/2 with reason K9 is expected to set sip_kapat_fl and store K9 as the closing
        // reason, while leaving the approver at 0.
        await Gzip(SiparisIadePaletSunucusu.Istek("/GetSiparisOnaylamaReddetV5/S/2/K9/false/0", _kullanici, _db));

        using (var c = _sql.Ac(_db))
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "SELECT sip_evrakno_sira, sip_OnaylayanKulNo, sip_kapat_fl, sip_kapatmanedenkod FROM SIPARISLER ORDER BY sip_evrakno_sira";
            using var r = cmd.ExecuteReader();
            var satirlar = new List<(int, int, bool, string)>();
            while (r.Read()) satirlar.Add((Convert.ToInt32(r[0]), Convert.ToInt32(r[1]), Convert.ToBoolean(r[2]), (string)r[3]));
            Assert.Equal(new[] { (1, 7, false, ""), (2, 0, true, "K9") }, satirlar);
        }
        // An approved document waits for nothing more: the repository refuses it.
        var tekrar = await (await _sunucu.Http.GetAsync(onayla)).Content.ReadAsByteArrayAsync();
        // The repeated approval is read without Gzip, because that helper asserts a leading true.
        // Only the start of the message that GenelUtility.SunucuHataMetni extracts from the
        // decompressed bytes is compared.
        Assert.StartsWith("Hata : Onay bekleyen sipariş bulunamadı", GenelUtility.SunucuHataMetni(GenelUtility.FromGzip(tekrar)));
    }

    [Fact]
    public async Task Depolar_arasi_siparis_listesi_ve_evraki_okunur()
    {
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici);
        _sql.Calistir(_db, "INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (1, 'Merkez'), (2, 'Şube')");
        foreach (var (seri, sira, satir, stok, miktar, hedef) in new[] { ("D", 1, 0, "A", 3d, 2), ("D", 1, 1, "B", 4d, 2), ("D", 2, 0, "A", 1d, 3) })
            _sql.Calistir(_db,
                "INSERT INTO DEPOLAR_ARASI_SIPARISLER (ssip_evrakno_seri, ssip_evrakno_sira, ssip_satirno, ssip_stok_kod, ssip_miktar, ssip_cikdepo, ssip_girdepo, ssip_tarih, ssip_teslim_tarih) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, 1, @p5, @p6, @p6)", seri, sira, satir, stok, miktar, hedef, new DateTime(2025, 4, 1));

        var r = await Gzip(SiparisIadePaletSunucusu.Istek("/GetDepolarArasiSiparisEvrakListV5/1/2/0", _kullanici, _db));
        Assert.Equal(1, r.ReadInt32());
        Assert.Equal(("D", 1), (r.ReadString(), r.ReadInt32()));
        r.ReadInt64(); r.ReadInt64(); r.ReadString();
        // D1 has two lines going from depot 1 to depot 2, 3 + 4 = 7. D2 goes to depot 3, so the
        // request for 1 to 2 lists only one document.
        Assert.Equal(7d, r.ReadDouble());

        r = await Gzip(new HttpRequestMessage(HttpMethod.Get,
            $"/GetDepolarArasiSiparisEvrakV3/1/{_kullanici}/{Uri.EscapeDataString(SiparisIadePaletSunucusu.Sifre)}/D/1/{_db}"));
        // The document arrives as an Int32 length followed by that many bytes, which
        // Evrak.ReadFromByteArray parses with default Parametreler.
        var evrak = Evrak.ReadFromByteArray(new Parametreler(), r.ReadBytes(r.ReadInt32()));
        Assert.Equal(enum_GenelEvrakTipleri.DepolarArasiSiparis, evrak.evraktipi);
        Assert.Equal(new[] { "A", "B" }, evrak.GetDepolarArasiSiparisHareketleri().Select(s => s.ssip_stok_kod));
        // The depot names are expected to be resolved from the DEPOLAR rows inserted above, using
        // ssip_cikdepo 1 and ssip_girdepo 2.
        Assert.Equal(("Merkez", "Şube"), (evrak.KaynakDepo.dep_adi, evrak.HedefDepo.dep_adi));
    }

    [Fact]
    public async Task Nakliyedeki_urunler_yoldaki_transfer_satirlaridir()
    {
        SiparisIadePaletSunucusu.Kullanici(_sql, _db, _kullanici);
        foreach (var (stok, nakliye, hedef, durum, iptal) in new[] { ("A", 9, 2, 0, 0), ("B", 9, 2, 1, 0), ("C", 9, 3, 0, 0), ("D", 9, 2, 0, 1), ("E", 0, 2, 0, 0) })
            _sql.Calistir(_db,
                "INSERT INTO STOK_HAREKETLERI (sth_stok_kod, sth_evraktip, sth_tip, sth_cikis_depo_no, sth_nakliyedeposu, sth_giris_depo_no, sth_nakliyedurumu, sth_iptal, sth_miktar) " +
                "VALUES (@p0, 2, 2, 1, @p1, @p2, @p3, @p4, 5)", stok, nakliye, hedef, durum, iptal);

        // Only A matches every condition for transit depot 9 and target 2. B has sth_nakliyedurumu
        // 1, C goes to depot 3, D is cancelled and E has transit depot 0. The reply is therefore a
        // count of 1 and a single STOK_HAREKETLERI record.
        var r = await Gzip(SiparisIadePaletSunucusu.Istek("/GetNakliyedekiUrunlerV5/9/2", _kullanici, _db));
        Assert.Equal(1, r.ReadInt32());
        var h = STOK_HAREKETLERI.ReadFromBinaryReader(r);
        Assert.Equal(("A", 9, 5d), (h.sth_stok_kod, h.sth_nakliyedeposu, h.sth_miktar));
    }
}
