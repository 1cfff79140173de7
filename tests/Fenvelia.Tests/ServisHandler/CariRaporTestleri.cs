/*
 * Exercises the customer balance, statement, detail and report endpoints of the CariRaporSunucusu
 * test server against the shared SQL fixture. Each test seeds its own database with plain SQL
 * inserts and creates a user holding just the rights under test. It then reads the results either
 * through the library's rest clients or through raw requests built by CariRaporSunucusu.Istek. The
 * rest clients take the database name from the static AppBase._MikroDBName, so tests that use them
 * set it after seeding and before the call. The expected numbers follow from the seeded rows and
 * are traced at the assertions.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Rapor;
using ZendeFen.Mikro.Rapor.Genel;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>Customer statement and detail and a report, read as the 012 clients read them.</summary>
[Collection(SqlStandInCollection.Ad)]
public class CariRaporTestleri : IClassFixture<CariRaporSunucusu>
{
    private readonly SqlStandInFixture _sql;
    private readonly CariRaporSunucusu _sunucu;
    /// <summary>
    /// xUnit makes a new instance for every test, so each test gets its own database and user name;
    /// six hex characters of a GUID keep the names short and distinct.
    /// </summary>
    private readonly string _db = "MikroDB_V16_H20CARI" + Guid.NewGuid().ToString("N").Substring(0, 6);
    private readonly string _kullanici = "h20_" + Guid.NewGuid().ToString("N").Substring(0, 6);

    public CariRaporTestleri(SqlStandInFixture sql, CariRaporSunucusu sunucu)
    {
        _sql = sql;
        _sunucu = sunucu;
        CariRaporSunucusu.SqlAyari(sql);
    }

    /// <summary>
    /// Inserts one movement for customer kind 0 with series A and the given sequence. The tests use
    /// tip 0 for debits and 1 for credits, and evrakTip 1 for collections. vade holds either a
    /// payment plan number or, when negative, a count of days, as the due dates expected below
    /// show.
    /// </summary>
    private void Hareket(string kod, int tip, double meblag, DateTime tarih, int sira, int vade = 0, bool iptal = false, int evrakTip = 63)
        => _sql.Calistir(_db,
            "INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_cari_cins, cha_kod, cha_tip, cha_meblag, cha_tarihi, cha_evrakno_seri, cha_evrakno_sira, cha_evrak_tip, cha_vade, cha_iptal) " +
            "VALUES (@p0, 0, @p1, @p2, @p3, @p4, 'A', @p5, @p6, @p7, @p8)", Guid.NewGuid(), kod, tip, meblag, tarih, sira, evrakTip, vade, iptal);

    /// <summary>
    /// Read once; seeded dates sit in this year and last year relative to it, so the turnover split
    /// holds in whatever year the tests run.
    /// </summary>
    private static readonly int Yil = DateTime.Today.Year;

    /// <summary>
    /// Customer C1 (payment plan 3: 30 days) with last year's invoice A-1 of 800 on plan 3, a
    /// collection of 500, this year's invoice A-3 of 1150.50 due 15 days after (cha_vade -15) and
    /// a cancelled invoice A-4 of 999: its true balance is 1450.50.
    /// </summary>
    private void CariVeHareketleri()
    {
        // A-1 points at plan 3 through cha_vade 3; with it A-1 falls due 30 days after 10 March,
        // on 9 April.
        _sql.Calistir(_db, "INSERT INTO ODEME_PLANLARI (odp_no, odp_adi, odp_aratop) VALUES (3, '30-60 gün', '30-60')");
        Hareket("C1", 0, 800, new DateTime(Yil - 1, 3, 10), 1, vade: 3);
        Hareket("C1", 1, 500, new DateTime(Yil - 1, 11, 20), 2, evrakTip: 1);
        Hareket("C1", 0, 1150.50, new DateTime(Yil, 1, 2), 3, vade: -15);
        // The cancelled 999 must drop out of every sum: 800 − 500 + 1150.50 = 1450.50, where
        // counting it would give 2449.50.
        Hareket("C1", 0, 999, new DateTime(Yil, 1, 3), 4, iptal: true);
    }

    /// <summary>
    /// Sends an authenticated GET for this test's user and database. On a non-success status the
    /// body goes into the failure message, so a server error shows its text.
    /// </summary>
    private async Task<JsonElement> Json(string yol)
    {
        var cevap = await _sunucu.Http.SendAsync(CariRaporSunucusu.Istek(HttpMethod.Get, yol, _kullanici, _db));
        var metin = await cevap.Content.ReadAsStringAsync();
        Assert.True(cevap.IsSuccessStatusCode, yol + " → " + metin);
        return JsonDocument.Parse(metin).RootElement;
    }

    [Fact]
    public void Ekstre_ve_cari_detay_012_istemcileriyle_okunur()
    {
        CariRaporSunucusu.Kullanici(_sql, _db, _kullanici, ("HakGormeCariBakiye", "1"), ("HakGormeCariSonAlacakHareketi", "1"));
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_vdaire_no) VALUES ('C1', 'Deneme Ltd', '111')");
        Hareket("C1", 0, 100, new DateTime(2025, 1, 5), 1);
        Hareket("C1", 0, 50, new DateTime(2025, 2, 1), 2);
        Hareket("C1", 1, 30, new DateTime(2025, 2, 10), 3);
        AppBase._MikroDBName = _db;

        // Starting on 1 February, the 100 of 5 January is carried over with balance 100; then +50
        // gives 150 and the credit of 30 gives 120.
        var ekstre = CariHesapHareketleriRestclient.GetCariHesapEkstre(_sunucu.Adres, "1", _kullanici, CariRaporSunucusu.Sifre,
            "C1", enum_cha_cari_cins.Carimiz, "", new DateTime(2025, 2, 1), new DateTime(2025, 12, 31));
        // The January debit is carried over; then the rows with the running balance.
        Assert.Equal(new[] { -1, 2, 3 }, ekstre.Select(e => e.cha_evrakno_sira));
        Assert.Equal(new[] { 100d, 150d, 120d }, ekstre.Select(e => e.bakiye));

        var detay = CariRestclient.GetCariDetaylari(_sunucu.Adres, "1", _kullanici, CariRaporSunucusu.Sifre,
            new CariDetayBilgileri { cari = new Cari { cari_kod = "C1" } });
        Assert.Equal("Deneme Ltd", detay.CariUnvan);
        // Balance 100 + 50 − 30 = 120. The last credit movement is the 30 of 10 February, which
        // the second granted right allows.
        Assert.Equal(120d, detay.Bakiye);
        Assert.Equal(30d, detay.SonAlacakHareketiTutari);
    }

    [Fact]
    public void Cari_detayi_kullanicinin_haklariyla_ciro_adat_cek_kredi_teminat_siparis_tahsilat_ve_notu_doldurur()
    {
        // Every right the detail checks is granted. Risk weights are 100% for balance, waybills
        // and both kinds of cheque and 50% for open orders, and cheque risk counts against
        // remaining credit.
        CariRaporSunucusu.Kullanici(_sql, _db, _kullanici, ("HakGormeCariBakiye", "1"), ("HakGormeCariSonBorcHareketi", "1"),
            ("HakGormeCariBuYilCirosu", "1"), ("HakGormeCariGecenYilCirosu", "1"), ("HakGormeCariAdatVadesi", "1"), ("HakGormeCariCekRiski", "1"),
            ("HakGormeCariTanimliKredisi", "1"), ("HakGormeCariKalanKredisi", "1"), ("HakGormeCariOncekiSiparisler", "1"),
            ("HakGormeCariYapilacakTahsilatlar", "1"), ("HakGormeCariYazBozTahtasi", "1"), ("risk_hesabi_bakiye_yuzdesi", "100"),
            ("risk_hesabi_irsaliye_yuzdesi", "100"), ("risk_hesabi_siparis_yuzdesi", "50"), ("risk_hesabi_kendi_ceki_yuzdesi", "100"),
            ("risk_hesabi_musteri_ceki_yuzdesi", "100"), ("KalanKrediHesabiCekRiskiDahil", "1"));
        var guid = Guid.NewGuid();
        // cari_fileid 31 matches TableID 31 of the note row inserted next, which finds the
        // customer through this Guid.
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_fileid, cari_kod, cari_unvan1, cari_satis_isk_kod, cari_temsilci_kodu, cari_odemeplan_no, cari_satis_fk) " +
            "VALUES (@p0, 31, 'C1', 'Deneme Ltd', 'ISK5', 'T1', 3, 2)", guid);
        _sql.Calistir(_db, "INSERT INTO mye_TextData (TableID, Record_uid, Data) VALUES (31, @p0, 'Pazartesi ara')", guid);
        _sql.Calistir(_db, "INSERT INTO CARI_PERSONEL_TANIMLARI (cari_per_kod, cari_per_adi, cari_per_soyadi) VALUES ('T1', 'Ayşe', 'Kaya')");
        _sql.Calistir(_db, "INSERT INTO STOK_SATIS_FIYAT_LISTE_TANIMLARI (sfl_sirano, sfl_aciklama) VALUES (2, 'Bayi')");
        CariVeHareketleri();
        // Unpaid cheques: 300 of its own, 250 of its customer; guarantee 5000; open order 6 × 20; waybill 80.
        _sql.Calistir(_db, "INSERT INTO ODEME_EMIRLERI (sck_Guid, sck_tip, sck_sahip_cari_cins, sck_sahip_cari_kodu, sck_sonpoz, sck_imza, sck_tutar, sck_odenen) " +
            "VALUES (@p0, 0, 0, 'C1', 0, 0, 400, 100), (@p1, 0, 0, 'C1', 2, 1, 250, 0)", Guid.NewGuid(), Guid.NewGuid());
        _sql.Calistir(_db, "INSERT INTO CARI_HESAP_TEMINATLARI (ct_Guid, ct_carikodu, ct_tipi, ct_tutari) VALUES (@p0, 'C1', 1, 5000)", Guid.NewGuid());
        _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim) VALUES (@p0, 'S1', 'Vida')", Guid.NewGuid());
        // 10 ordered and 4 delivered leave 6 open; 200 / 10 = 20 each, so 120 is open.
        _sql.Calistir(_db, "INSERT INTO SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_tutar, sip_tarih) " +
            "VALUES (@p0, 0, 0, 'C1', 'S1', 10, 4, 200, @p1)", Guid.NewGuid(), new DateTime(Yil - 1, 6, 1));
        // This stock movement of 80 for C1 is what appears as the uninvoiced waybill in the risk
        // sum.
        _sql.Calistir(_db, "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_cari_kodu, sth_tip, sth_evraktip, sth_tutar) VALUES (@p0, 'S1', 'C1', 1, 1, 80)", Guid.NewGuid());
        AppBase._MikroDBName = _db;

        var d = CariRestclient.GetCariDetaylari(_sunucu.Adres, "1", _kullanici, CariRaporSunucusu.Sifre,
            new CariDetayBilgileri { cari = new Cari { cari_kod = "C1" } });
        Assert.Equal(("ISK5", "Ayşe Kaya", "30-60 gün", "Bayi", "Pazartesi ara"), (d.IskontoKodu, d.TemsilciAdi, d.OdemePlaniText, d.FiyatListesiText, d.YazBozTahtasi));
        // This year's turnover is A-3 alone and last year's is A-1. The cancelled A-4 is the
        // latest debit but is not taken as the last debit movement.
        Assert.Equal((1450.5, 1150.5, 800d, 1150.5), (d.Bakiye, d.BuYilCirosu, d.GecenYilCirosu, d.SonBorcHareketiTutari));
        // Open: 300 of A-1 due on its plan's 30 days, 1150.50 of A-3 due 15 days after; weighted
        // by amount the 283 days between them put the adat 224 days after the first.
        Assert.Equal(new[] { ("A", 1, 300d, new DateTime(Yil - 1, 4, 9)), ("A", 3, 1150.5, new DateTime(Yil, 1, 17)) },
            d.YapilacakTahsilatlarItemSource.Select(t => (t.EvrakNoSeri, t.EvrakNoSira, t.Meblag, t.VadeTarihi)));
        // The 500 collection closes the oldest invoice first, leaving 300 of A-1. The 283 days
        // from 9 April to 17 January, weighted by amount, give 283 × 1150.50 / 1450.50 ≈ 224.5
        // days, landing on 19 November.
        Assert.Equal(new DateTime(Yil - 1, 11, 19), d.AdataVadesi);
        // The own cheque is 400 − 100 paid = 300. The unpaid 250 differs in sck_sonpoz and
        // sck_imza and is counted as the customer's.
        Assert.Equal((300d, 250d), (d.OdenmemisCekTutariKendisi, d.OdenmemisCekTutariMusterisi));
        Assert.Equal(5000, Assert.Single(d.CariTeminatlari._teminatlar).Tutar);
        // Risk: balance 1450.50 + waybill 80 + half the order 60 + cheques 550; left of 5000: 2859.50.
        Assert.Equal((2140.5, 2859.5), (d.RiskTutariToplam, d.KalanKrediTutari));
        var siparis = Assert.Single(d.OncekiSiparisler);
        Assert.Equal(("S1", 10d, 4d), (siparis.sip_stok_kod, siparis.sip_miktar, siparis.sip_teslim_miktar));
    }

    [Fact]
    public void Cari_detayi_bakiyeyi_ekstreyi_son_hareketleri_siparisi_ve_irsaliyeyi_yalniz_hakkiyla_doldurur()
    {
        CariRaporSunucusu.Kullanici(_sql, _db, _kullanici, ("HakGormeCariBakiye", "1"));
        // This second user is created with no rights at all; the added "n" keeps its name distinct
        // while staying unique per test.
        string haksiz = _kullanici + "n";
        CariRaporSunucusu.Kullanici(_sql, _db, haksiz);
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Deneme Ltd')");
        CariVeHareketleri();
        // Open order 6 × 20 and waybill 80.
        _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim) VALUES (@p0, 'S1', 'Vida')", Guid.NewGuid());
        _sql.Calistir(_db, "INSERT INTO SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_tutar, sip_tarih) " +
            "VALUES (@p0, 0, 0, 'C1', 'S1', 10, 4, 200, @p1)", Guid.NewGuid(), new DateTime(Yil, 1, 5));
        _sql.Calistir(_db, "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_cari_kodu, sth_tip, sth_evraktip, sth_tutar) VALUES (@p0, 'S1', 'C1', 1, 1, 80)", Guid.NewGuid());
        AppBase._MikroDBName = _db;
        CariDetayBilgileri Detay(string kullanici) => CariRestclient.GetCariDetaylari(_sunucu.Adres, "1", kullanici, CariRaporSunucusu.Sifre,
            new CariDetayBilgileri { cari = new Cari { cari_kod = "C1" } });

        var d = Detay(_kullanici);
        // With only the balance right, the first user sees 1450.50, while order, waybill, last
        // movements and statement stay zero or empty even though rows exist for them.
        Assert.Equal((1450.5, 0d, 0d, 0d, 0d, 0), (d.Bakiye, d.KarsilanmamisSiparisTutari, d.FaturalasmamisIrsaliyeTutari,
            d.SonBorcHareketiTutari, d.SonAlacakHareketiTutari, d.CariEkstreItems.Count));
        // Without any right, even the balance comes back as 0.
        var h = Detay(haksiz);
        Assert.Equal((0d, 0d, 0d, 0d, 0d, 0), (h.Bakiye, h.KarsilanmamisSiparisTutari, h.FaturalasmamisIrsaliyeTutari,
            h.SonBorcHareketiTutari, h.SonAlacakHareketiTutari, h.CariEkstreItems.Count));
    }

    [Fact]
    public async Task Ai_cari_detayi_acik_bakiyesi_olmayan_cariye_adat_vadesi_yazmaz()
    {
        CariRaporSunucusu.Kullanici(_sql, _db, _kullanici, ("HakGormeCariAdatVadesi", "1"));
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Deneme Ltd')");
        // A 500 debit and a 500 collection net to zero, so nothing is open and AdatVadesi comes
        // back empty even though the right is granted.
        Hareket("C1", 0, 500, new DateTime(Yil, 2, 1), 1);
        Hareket("C1", 1, 500, new DateTime(Yil, 2, 20), 2, evrakTip: 1);

        var cevap = await _sunucu.Http.SendAsync(CariRaporSunucusu.Istek(HttpMethod.Post, "/ai/cari-detay", _kullanici, _db,
            JsonContent.Create(new { cari_kodu = "C1", ekstre_baslangic_tarihi = $"{Yil}-01-01", ekstre_bitis_tarihi = $"{Yil}-12-31" })));
        var metin = await cevap.Content.ReadAsStringAsync();
        Assert.True(cevap.IsSuccessStatusCode, metin);
        var detay = JsonDocument.Parse(metin).RootElement;
        Assert.Equal(("C1", ""), (detay.GetProperty("CariKodu").GetString(), detay.GetProperty("AdatVadesi").GetString()));
    }

    [Fact]
    public async Task Iptal_edilen_hareket_hicbir_bakiye_ve_ekstrede_sayilmaz()
    {
        CariRaporSunucusu.Kullanici(_sql, _db, _kullanici);
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Deneme Ltd')");
        CariVeHareketleri();
        // The range spans last year and this year, so every seeded movement falls inside it.
        string aralik = $"baslangic={Yil - 1}-01-01&bitis={Yil}-12-31";

        Assert.Equal(1450.5, (await Json("/api/GetBakiye?cariKod=C1")).GetDouble());
        Assert.Equal(1450.5, (await Json("/api/GetCariHesapBakiye?cariKodu=C1&cariCins=0")).GetDouble());
        Assert.Equal(1450.5, (await Json("/api/GetCariBakiyeleriToplu?kodlar=C1")).GetProperty("Bakiyeler")[0].GetProperty("Bakiye").GetDouble());
        Assert.Equal(1450.5, (await Json("/api/GetCariListesi?arama=C1&agir=1")).GetProperty("Bakiyeler").GetProperty("Bakiyeler")[0].GetProperty("Bakiye").GetDouble());
        var ekstre = (await Json("/api/GetCariHesapEkstre?cariKodu=C1&cariCins=0&" + aralik)).EnumerateArray().ToList();
        // Only sequences 1 to 3 appear; the cancelled A-4 is left out of the rows as well as the
        // balance.
        Assert.Equal(new[] { 1, 2, 3 }, ekstre.Select(e => e.GetProperty("cha_evrakno_sira").GetInt32()));
        Assert.Equal(1450.5, ekstre[^1].GetProperty("bakiye").GetDouble());
        var cariEkstre = (await Json("/api/GetCariEkstre?cariKodu=C1&gruplar=0:0:TL&" + aralik)).EnumerateArray().ToList();
        Assert.Equal(1450.5, cariEkstre[^1].GetProperty("Bakiye").GetDouble());

        // The collections report lays the same balance over the open invoices.
        var govde = new MemoryStream();
        // The body is six strings followed by the options, with the customer code C1 fourth. The
        // writer leaves the stream open, so govde can still be read after the writer is disposed.
        using (var w = new BinaryWriter(govde, Encoding.UTF8, true))
        {
            foreach (var s in new[] { "", "", "", "C1", "", "" }) w.Write(s);
            RaporYapilacakTahsilatlarSecenekleri.WriteToBinaryWriter(new RaporYapilacakTahsilatlarSecenekleri
                { tarih_cinsi = enum_tarih_cinsi.OzelTarih, baslangic_tarihi = new DateTime(Yil - 1, 1, 1), bitis_tarihi = new DateTime(Yil, 12, 31) }, w, 1);
        }
        var cevap = await _sunucu.Http.SendAsync(CariRaporSunucusu.Istek(HttpMethod.Post, "/GetRaporYapilacakTahsilatlarV3", _kullanici, _db, new ByteArrayContent(govde.ToArray())));
        // The answer is gzip-compressed and is unpacked before the binary result is read.
        var rapor = RaporYapilacakTahsilatlarSonucHam.ReadFromBinaryReader(new BinaryReader(new MemoryStream(GenelUtility.FromGzip(await cevap.Content.ReadAsByteArrayAsync()))));
        // Open per invoice: A-1 keeps 300 after the 500 collection and A-3 its full 1150.50, while
        // the cancelled A-4 has no row.
        Assert.Equal(new[] { (1, 300d), (3, 1150.5) }, rapor.Satirlar.Select(s => (s.evrak_sira, s.kalan)));
    }

    [Fact]
    public async Task Ekstre_vadeleri_odeme_planina_ve_eksi_gun_sayisina_gore_cozulur()
    {
        CariRaporSunucusu.Kullanici(_sql, _db, _kullanici);
        // No CARI_HESAPLAR row is inserted here; both statements are expected to come from the
        // movements alone.
        CariVeHareketleri();
        string aralik = $"baslangic={Yil - 1}-01-01&bitis={Yil}-12-31";
        // A-1 on plan 3 falls on 10 March + 30 = 9 April, the collection with vade 0 keeps its own
        // date, and A-3 with −15 falls on 2 January + 15 = 17 January.
        string[] beklenen = { $"{Yil - 1}-04-09", $"{Yil - 1}-11-20", $"{Yil}-01-17" };

        var ekstre = await Json("/api/GetCariHesapEkstre?cariKodu=C1&cariCins=0&" + aralik);
        // Only the first ten characters, the yyyy-MM-dd part, are compared, so any time or offset
        // in the JSON string doesn't matter.
        Assert.Equal(beklenen, ekstre.EnumerateArray().Select(e => e.GetProperty("cha_vade").GetString()![..10]));
        var cariEkstre = await Json("/api/GetCariEkstre?cariKodu=C1&gruplar=0:0:TL&" + aralik);
        // GetCariEkstre has one leading row before the movement rows, skipped here.
        Assert.Equal(beklenen, cariEkstre.EnumerateArray().Skip(1).Select(e => e.GetProperty("VadeTarihi").GetString()![..10]));
    }

    [Fact]
    public void Stok_envanteri_012_istemcisiyle_okunur_ve_dosyaya_yazilir()
    {
        CariRaporSunucusu.Kullanici(_sql, _db, _kullanici);
        _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_kod, sto_isim, sto_birim1_ad) VALUES ('S1', 'Vida', 'Adet')");
        _sql.Calistir(_db, "INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (1, 'Merkez')");
        _sql.Calistir(_db, "INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_fiyati) VALUES ('S1', 1, 2.5)");
        // Tip 0 brings 10 into depot 1, tip 1 takes 4 out of depot 1, and tip 2 moves 1 from depot
        // 1 to depot 2: depot 1 holds 10 − 4 − 1 = 5 and depot 2 holds 1.
        foreach (var (tip, giris, cikis, miktar) in new[] { (0, 1, 0, 10d), (1, 0, 1, 4d), (2, 2, 1, 1d) })
            _sql.Calistir(_db, "INSERT INTO STOK_HAREKETLERI (sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar) VALUES ('S1', @p0, @p1, @p2, @p3)",
                tip, giris, cikis, miktar);
        AppBase._MikroDBName = _db;

        var ham = RaporStokEnvanterRestClient.GetRaporStokEnvanter(null!, _sunucu.Adres, "1", _kullanici, CariRaporSunucusu.Sifre,
            new RaporStokEnvanterSecenekleri(), "", "S1", "", "", "", "", "");
        var satirlar = ham.Satirlar.Select(s => (s.depo_no, s.depo_adi, s.miktar, s.birim_fiyat)).ToList();
        // Depot 2 has no DEPOLAR row, so its name is empty; both rows take the 2.5 price from list
        // 1.
        Assert.Equal(new[] { (1, "Merkez", 5d, 2.5), (2, "", 1d, 2.5) }, satirlar);

        // The file endpoint renders a result built right here rather than one read from the
        // database, and the CSV is checked only for the item name.
        var rapor = new RaporStokEnvanterSonuc { RaporAdi = "Envanter" };
        rapor.Satirlar.Add(new RaporStokEnvanterListItem { kodu = "S1", adi = "Vida", miktar1 = 6 });
        using var dosya = RaporStokEnvanterRestClient.GetRaporStokEnvanterFile(null!, _sunucu.Adres, "1", _kullanici, CariRaporSunucusu.Sifre,
            "csv", "envanter.repx", rapor);
        string metin = Encoding.UTF8.GetString(dosya.ToArray());
        Assert.Contains("Vida", metin);
    }
}
