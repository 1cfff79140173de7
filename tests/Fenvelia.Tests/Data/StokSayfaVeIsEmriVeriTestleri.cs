/*
 * Checks the stock-side repositories that MikroSqlFactory builds, plus the work order repository,
 * each test against its own fresh firm database. Three insert helpers write stock cards, stock
 * movements and order lines with fixed defaults for the columns the tests do not vary. Optional
 * arguments let each test set only what its case needs. Each test seeds rows, calls one or more
 * repository methods, and asserts on the filtering, ordering, paging or derived figures that come
 * back. Several expected values are computed from the seeded rows, such as unit prices from amount
 * over quantity and size stock from signed per-size quantities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar;

namespace Fenvelia.Tests.Data;

/// <summary>
/// The rest of the stock side against the SQL stand-in: list page, page definitions, cost,
/// products of the last documents, seal pallets, lots, variants, colour definitions and work
/// orders, each test over rows it inserts into its own firm database.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class StokSayfaVeIsEmriVeriTestleri
{
    private readonly SqlStandInFixture _sql;
    public StokSayfaVeIsEmriVeriTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// Each call gives a database name no other test uses, from a fixed prefix and 8 hex digits of
    /// a new Guid.
    /// </summary>
    private static string YeniDb() => "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    private void Stok(string db, string kod, string isim, string anaGrup = "", string altGrup = "", string marka = "", double standartMaliyet = 0)
        => _sql.Calistir(db,
            "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_anagrup_kod, sto_altgrup_kod, sto_marka_kodu, sto_standartmaliyet) " +
            "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
            Guid.NewGuid(), kod, isim, anaGrup, altGrup, marka, standartMaliyet);

    /// <summary>
    /// Writes one movement in series 'A' with sth_normal_iade, sth_iptal and sth_cins set to 0. An
    /// absent invoice id is written as Guid.Empty, which the dispatch test uses as "not invoiced".
    /// A caller may pass its own guid so that size rows can point back to the movement.
    /// </summary>
    private void Hareket(string db, string stok, int tip, int evrakTip, double miktar, double tutar, DateTime tarih, string cari = "",
        int sira = 1, int satir = 0, string belgeNo = "", string parti = "", Guid? fatura = null, int birim = 1, double iskonto1 = 0, Guid? guid = null,
        int girisDepo = 0, int cikisDepo = 0)
        => _sql.Calistir(db,
            "INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_evraktip, sth_miktar, sth_tutar, sth_tarih, sth_cari_kodu, " +
            "sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_belge_no, sth_parti_kodu, sth_fat_uid, sth_birim_pntr, sth_iskonto1, " +
            "sth_giris_depo_no, sth_cikis_depo_no, sth_normal_iade, sth_iptal, sth_cins) " +
            "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 'A', @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, 0, 0, 0)",
            guid ?? Guid.NewGuid(), stok, tip, evrakTip, miktar, tutar, tarih, cari, sira, satir, belgeNo, parti, fatura ?? Guid.Empty, birim, iskonto1,
            girisDepo, cikisDepo);

    private void Siparis(string db, string cari, int cins, int sira, int satir, string stok, double miktar, double fiyat, DateTime tarih, int doviz = 0)
        => _sql.Calistir(db,
            "INSERT INTO SIPARISLER (sip_Guid, sip_musteri_kod, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_stok_kod, " +
            "sip_miktar, sip_birim_pntr, sip_b_fiyat, sip_doviz_cinsi, sip_tarih, sip_iptal) VALUES (@p0, @p1, 0, @p2, 'S', @p3, @p4, @p5, @p6, 2, @p7, @p8, @p9, 0)",
            Guid.NewGuid(), cari, cins, sira, satir, stok, miktar, fiyat, doviz, tarih);

    // ---- stock list page and page definitions ----

    [Fact]
    public async Task Stok_listesi_gruba_aramaya_gore_daralir_ve_imlecle_sayfalanir()
    {
        var db = YeniDb();
        Stok(db, "K3", "Kurşun Kalem", "KIR", "KLM");
        Stok(db, "K1", "Tükenmez Kalem", "KIR", "KLM");
        Stok(db, "K2", "Dolma Kalem", "KIR", "KLM");
        Stok(db, "D1", "Defter", "KIR", "DFT");
        Stok(db, "M1", "Masa Kalemliği", "MOB");
        var repo = MikroSqlFactory.CreateStokListelemeRepository(_sql.Baglanti, db);
        // Main group KIR with sub group KLM leaves K1, K2 and K3, read in code order, two to a
        // page.
        var istek = new StokListelemeIstegi { Secenek = enum_StokListelemeSecenekleri.AnaGrup, AktifGrup = "KIR", AktifAltGrup = "KLM", SayfaBoyutu = 2 };

        var ilk = await repo.GetListeAsync(istek);
        // The cursor returned by a page is fed back to get the next page.
        istek.Imlec = ilk.SonrakiImlec;
        var ikinci = await repo.GetListeAsync(istek);
        var aranan = await repo.GetListeAsync(new StokListelemeIstegi { Arama = "kalem" });

        Assert.Equal(new[] { "K1:Tükenmez Kalem", "K2:Dolma Kalem" }, ilk.Satirlar.Select(s => s.sto_kod + ":" + s.sto_isim));
        Assert.Equal((2, true), (ilk.SonrakiImlec, ilk.DahaVarMi));
        // The first page gives cursor 2 and more rows waiting; the second starts after two rows,
        // returns only K3, moves the cursor to 3 and reports nothing left.
        Assert.Equal(("K3", 3, false), (string.Join(",", ikinci.Satirlar.Select(s => s.sto_kod)), ikinci.SonrakiImlec, ikinci.DahaVarMi));
        // A request with no option set applies no group filter, so "kalem" matches K1, K2, K3 and
        // "Masa Kalemliği" (M1), but not "Defter".
        Assert.Equal(new[] { "K1", "K2", "K3", "M1" }, aranan.Satirlar.Select(s => s.sto_kod));
    }

    [Fact]
    public async Task Sayfa_verileri_secenegin_tanimlari_ana_grupta_aktif_grubun_alt_gruplaridir()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO STOK_ANA_GRUPLARI (san_kod, san_isim) VALUES ('MOB', 'Mobilya'), ('KIR', 'Kırtasiye')");
        _sql.Calistir(db, "INSERT INTO STOK_ALT_GRUPLARI (sta_kod, sta_isim, sta_ana_grup_kod) VALUES ('KLM', 'Kalem', 'KIR'), ('DFT', 'Defter', 'KIR'), ('MS', 'Masa', 'MOB')");
        _sql.Calistir(db, "INSERT INTO STOK_MARKALARI (mrk_kod, mrk_ismi) VALUES ('M1', 'Marka Bir')");
        var repo = MikroSqlFactory.CreateStokSayfaVerileriRepository(_sql.Baglanti, db);

        var anaGruplar = await repo.GetAsync(new StokSayfaVerileriIstegi { Secenek = enum_StokListelemeSecenekleri.AnaGrup });
        var altGruplar = await repo.GetAsync(new StokSayfaVerileriIstegi { Secenek = enum_StokListelemeSecenekleri.AnaGrup, AktifGrup = "KIR" });
        var markalar = await repo.GetAsync(new StokSayfaVerileriIstegi { Secenek = enum_StokListelemeSecenekleri.Marka });
        var tumu = await repo.GetAsync(new StokSayfaVerileriIstegi());

        // With no active group, the main-group option returns the main groups sorted by code.
        Assert.Equal(new[] { "KIR:Kırtasiye", "MOB:Mobilya" }, anaGruplar.Tanimlar.Select(t => t.Key + ":" + t.Value));
        // With KIR active, it returns only KIR's sub groups, sorted by code, so MOB's MS is left
        // out.
        Assert.Equal(new[] { "DFT:Defter", "KLM:Kalem" }, altGruplar.Tanimlar.Select(t => t.Key + ":" + t.Value));
        Assert.Equal("Marka Bir", Assert.Single(markalar.Tanimlar).Value);
        // A default request returns no definitions.
        Assert.Empty(tumu.Tanimlar);
    }

    // ---- cost ----

    [Fact]
    public async Task Maliyet_hesaplama_sekline_gore_sarttan_son_alistan_ya_da_standart_maliyetten_gelir()
    {
        var db = YeniDb();
        var bugun = DateTime.Today;
        _sql.Calistir(db,
            "INSERT INTO SATINALMA_SARTLARI (sas_stok_kod, sas_cari_kod, sas_basla_tarih, sas_bitis_tarih, sas_brut_fiyat) VALUES " +
            "('S1', 'T1', @p0, @p1, 40), ('S1', 'T2', @p2, @p3, 99)",
            bugun.AddDays(-10), bugun.AddDays(10), bugun.AddYears(-2), bugun.AddYears(-1));
        // This row is a purchase with quantity 4, amount 100 and discount 20, dated five days ago;
        // the one below is an older purchase of 70.
        Hareket(db, "S1", 0, 3, 4, 100, bugun.AddDays(-5), iskonto1: 20, sira: 1);
        Hareket(db, "S1", 0, 3, 1, 70, bugun.AddDays(-30), sira: 2);
        // Type 1 with document type 4 is not taken as a purchase, even though it is the newest row
        // at one day ago.
        Hareket(db, "S1", 1, 4, 1, 500, bugun.AddDays(-1), sira: 3);
        Stok(db, "S1", "Vida", standartMaliyet: 7.5);
        var repo = MikroSqlFactory.CreateStokMaliyetRepository(_sql.Baglanti, db);
        var kodlar = new List<string> { "S1", "YOK" };

        // Method 1 reads the purchase condition that is valid today: T1's 40 runs from ten days
        // ago to ten days ahead, while T2's 99 ended a year ago.
        var sarttan = await repo.GetAsync(new StokMaliyetIstegi { StokKodlari = kodlar, HesaplamaSekli = 1 });
        var sonAlistan = await repo.GetAsync(new StokMaliyetIstegi { StokKodlari = kodlar, HesaplamaSekli = 2 });
        var standart = await repo.GetAsync(new StokMaliyetIstegi { StokKodlari = kodlar, HesaplamaSekli = 3 });

        Assert.Equal(40, sarttan.Bul("S1"), 6);
        // The latest purchase: 100 for 4 pieces less 20 discount is 20 a piece.
        Assert.Equal(20, sonAlistan.Bul("S1"), 6);
        Assert.Equal(7.5, standart.Bul("S1"), 6);
        // Both a code that was asked for but has no data and a code that was never asked for give
        // 0.
        Assert.Equal((0d, 0d), (standart.Bul("YOK"), standart.Bul("HIC_ISTENMEDI")));
    }

    // ---- products of the last documents ----

    [Fact]
    public async Task Son_siparis_ve_son_proforma_urunleri_miktar_birim_ve_fiyatiyla_gelir()
    {
        var db = YeniDb();
        Stok(db, "S1", "Çay");
        Stok(db, "S2", "Şeker");
        Siparis(db, "C1", 0, 1, 0, "S9", 1, 1, new DateTime(2024, 1, 1));
        Siparis(db, "C1", 0, 2, 1, "S2", 3, 12.5, new DateTime(2024, 2, 1), doviz: 1);
        Siparis(db, "C1", 0, 2, 0, "S1", 5, 40, new DateTime(2024, 2, 1));
        Siparis(db, "C1", 2, 3, 0, "S2", 8, 11, new DateTime(2024, 3, 1));
        // The Siparis helper's cins argument is 0 for the order rows and 2 for the proforma row;
        // C2's row and the January order are not in the expected results below.
        Siparis(db, "C2", 0, 4, 0, "S1", 9, 9, new DateTime(2024, 4, 1));
        var repo = MikroSqlFactory.CreateSonEvrakUrunRepository(_sql.Baglanti, db);

        var siparis = await repo.GetSonUrunlerAsync(enum_SonUrunKaynagi.Siparis, 0, 0, "C1");
        var proforma = await repo.GetSonUrunlerAsync(enum_SonUrunKaynagi.Proforma, 0, 0, "C1");

        Assert.Equal(new[] { ("S1", "Çay", 5d, 40d), ("S2", "Şeker", 3d, 12.5d) },
            siparis.Select(u => (u.sto_kod, u.sto_isim, u.ekleme_bilgileri.Miktar, u.ekleme_bilgileri.BirimFiyat.FiyatBrut)));
        // The unit pointer is 2 because the helper always writes 2; the currency of 1 was set only
        // on the S2 line.
        Assert.Equal((2, 1), (siparis[1].ekleme_bilgileri.sth_birim_pntr, siparis[1].ekleme_bilgileri.BirimFiyat.DovizCinsi));
        // C1's only cins 2 row is order 3, so the proforma gives S2 with quantity 8.
        Assert.Equal(new[] { ("S2", 8d) }, proforma.Select(u => (u.sto_kod, u.ekleme_bilgileri.Miktar)));
    }

    [Fact]
    public async Task Son_satis_irsaliyesi_faturalanmis_ya_da_faturalanmamis_olarak_ayrilir()
    {
        var db = YeniDb();
        Stok(db, "S1", "Un");
        Hareket(db, "S1", 1, 1, 4, 100, new DateTime(2024, 1, 1), cari: "C1", sira: 1, fatura: Guid.NewGuid());
        Hareket(db, "S1", 1, 1, 2, 30, new DateTime(2024, 2, 1), cari: "C1", sira: 2, satir: 1);
        Hareket(db, "S2", 1, 1, 1, 9, new DateTime(2024, 2, 1), cari: "C1", sira: 2, satir: 0);
        // Dispatch 1 has an invoice id, dispatch 2 has Guid.Empty, and dispatch 3 belongs to C2.
        Hareket(db, "S1", 1, 1, 7, 7, new DateTime(2024, 3, 1), cari: "C2", sira: 3);
        var repo = MikroSqlFactory.CreateStokHareketSorguRepository(_sql.Baglanti, db);

        var faturali = await repo.GetSonIrsaliyeUrunleriAsync(true, "C1");
        var faturasiz = await repo.GetSonIrsaliyeUrunleriAsync(false, "C1");

        // The invoiced dispatch 1 gives a unit price of 100 / 4 = 25.
        Assert.Equal(new[] { ("S1", 4d, 25d) }, faturali.Select(u => (u.sto_kod, u.ekleme_bilgileri.Miktar, u.ekleme_bilgileri.BirimFiyat.FiyatBrut)));
        // Dispatch 2's lines come in line order, S2 then S1; S2 has no stock card, so its name
        // comes back as an empty string.
        Assert.Equal(new[] { ("S2", ""), ("S1", "Un") }, faturasiz.Select(u => (u.sto_kod, u.sto_isim)));
        // 30 for 2 pieces gives 15.
        Assert.Equal(15, faturasiz[1].ekleme_bilgileri.BirimFiyat.FiyatBrut, 6);
    }

    [Fact]
    public async Task Muhur_paletleri_irsaliyenin_parti_kodlari_tekil_ve_sirali_gelir()
    {
        var db = YeniDb();
        var t = new DateTime(2024, 1, 1);
        Hareket(db, "S1", 0, 13, 1, 0, t, belgeNo: "MH-1", parti: "P2");
        Hareket(db, "S2", 0, 13, 1, 0, t, belgeNo: "MH-1", parti: "P1");
        Hareket(db, "S3", 0, 13, 1, 0, t, belgeNo: "MH-1", parti: "P2");
        Hareket(db, "S4", 0, 13, 1, 0, t, belgeNo: "MH-1", parti: "");
        Hareket(db, "S5", 0, 3, 1, 0, t, belgeNo: "MH-1", parti: "P9");
        Hareket(db, "S6", 0, 13, 1, 0, t, belgeNo: "MH-2", parti: "P8");

        var paletler = await MikroSqlFactory.CreateStokHareketSorguRepository(_sql.Baglanti, db).GetMuhurPaletleriAsync("MH-1");

        // Only document-type 13 rows of MH-1 count; their lot codes P2, P1, P2 and "" become the
        // unique, sorted, non-empty list P1, P2.
        Assert.Equal(new[] { "P1", "P2" }, paletler.Select(p => p.PaletKodu));
        Assert.All(paletler, p => Assert.Equal(("MH-1", true, false), (p.MuhurKodu, p.IrsaliyedeVar, p.Okutuldu)));
    }

    // ---- lots ----

    [Fact]
    public async Task Parti_kodlari_lotlari_ve_partiden_stoklar_okunur()
    {
        var db = YeniDb();
        _sql.Calistir(db,
            "INSERT INTO PARTILOT (pl_stokkodu, pl_partikodu, pl_lotno, pl_aciklama, pl_iptal) VALUES " +
            "('S1', 'P2', 1, 'İkinci', 0), ('S1', 'P1', 2, 'Birinci b', 0), ('S1', 'P1', 1, 'Birinci a', 0), ('S1', 'P3', 1, 'İptal', 1), " +
            "('S2', 'P1', 5, 'Başka stok', 0)");
        var repo = MikroSqlFactory.CreatePartiLotRepository(_sql.Baglanti, db);

        var partiler = await repo.GetPartiKodlariAsync("S1");
        var p1Lotlari = await repo.GetLotNolariAsync("S1", "P1");
        var tumLotlar = await repo.GetLotNolariAsync("S1", "");
        var p1Stoklari = await repo.GetPartiKoduStoklariAsync("P1");

        // P3 is cancelled and S2 is another stock, so S1 has only P1 and P2. P1 carries "Birinci
        // a", the description of its lot 1.
        Assert.Equal(new[] { "P1:Birinci a", "P2:İkinci" }, partiler.Select(g => g.Kodu + ":" + g.Ismi));
        Assert.Equal(new[] { "1:Birinci a", "2:Birinci b" }, p1Lotlari.Select(g => g.Kodu + ":" + g.Ismi));
        // An empty lot code gives all of S1's lots that are not cancelled, so three entries come
        // back and P3's lot is left out.
        Assert.Equal(new[] { "1", "2", "1" }, tumLotlar.Select(g => g.Kodu));
        // Lot code P1 returns every stock holding it, with the lot number of each row.
        Assert.Equal(new[] { ("S1", 1), ("S1", 2), ("S2", 5) }, p1Stoklari.Select(s => (s.StokKodu, s.LotNo)));
    }

    // ---- variants and colour/size definitions ----

    [Fact]
    public async Task Varyant_karti_kirilimlari_adiyla_ve_depo_durumu_baglantilara_gore_gelir()
    {
        var db = YeniDb();
        Guid kirmizi = Guid.NewGuid(), mavi = Guid.NewGuid(), baska = Guid.NewGuid();
        _sql.Calistir(db, "INSERT INTO VARYANT_TANIMLARI (Varyant_Guid, Varyant_Tip, Varyant_Kod, Varyant_Isim) VALUES (@p0, 1, 'RENK', 'Renkler')", Guid.NewGuid());
        _sql.Calistir(db,
            "INSERT INTO VARYANT_BAGLANTI_TANIMLARI (VBag_Guid, VBag_VaryantKod, VBag_KirilimKod, VBag_Tip) VALUES " +
            "(@p0, 'RENK', 'MV', 1), (@p1, 'RENK', 'KR', 1), (@p2, 'BEDEN', 'XL', 2)", mavi, kirmizi, baska);
        // The name has to match both code and type: the type-2 "Yanlış tip" row for MV must not
        // replace "Mavi".
        _sql.Calistir(db, "INSERT INTO VARYANT_KIRILIM_TANIMLARI (VaryantKrlm_Kod, VaryantKrlm_Tip, VaryantKrlm_Isim) VALUES ('KR', 1, 'Kırmızı'), ('MV', 1, 'Mavi'), ('MV', 2, 'Yanlış tip')");
        Guid giris = Guid.NewGuid(), cikis = Guid.NewGuid();
        Hareket(db, "S1", 0, 13, 10, 0, new DateTime(2024, 1, 1), guid: giris, girisDepo: 1);
        Hareket(db, "S1", 1, 1, 3, 0, new DateTime(2024, 1, 2), guid: cikis, cikisDepo: 1);
        // The size rows split the movements by variant link: the incoming movement holds 6 red and
        // 4 blue, and the outgoing one holds 3 red.
        _sql.Calistir(db,
            "INSERT INTO BEDEN_HAREKETLERI (BdnHar_Guid, BdnHar_Tipi, BdnHar_Har_uid, BdnHar_HarGor, BdnHar_VarBaglantiUId1) VALUES " +
            "(@p0, 11, @p1, 6, @p2), (@p3, 11, @p1, 4, @p4), (@p5, 11, @p6, 3, @p2)",
            Guid.NewGuid(), giris, kirmizi, Guid.NewGuid(), mavi, Guid.NewGuid(), cikis);
        var repo = MikroSqlFactory.CreateVaryantRepository(_sql.Baglanti, db);

        var varyant = await repo.GetVaryantAsync("RENK");
        var kirilimlar = await repo.GetKirilimlarAsync("RENK");
        var durum = await repo.GetDepoDurumuAsync("S1", 1);

        Assert.Equal(("Renkler", 1), (varyant!.Varyant_Isim, varyant.Varyant_Tip));
        Assert.Null(await repo.GetVaryantAsync("YOK"));
        Assert.Equal(new[] { (kirmizi, "KR", "Kırmızı"), (mavi, "MV", "Mavi") }, kirilimlar.Select(k => (k.VBag_Guid, k.VBag_KirilimKod, k.VaryantKrlm_Isim)));
        // Depot 1 gets red 6 - 3 = 3 and blue 4. The figures come from the per-size quantities,
        // not from the movements' 10 and 3. Both sides are sorted by Guid because the order of the
        // rows is not fixed.
        Assert.Equal(new[] { (kirmizi, 3d), (mavi, 4d) }.OrderBy(x => x.Item1), durum.Select(d => (d.VBag_Guid1, d.Miktar)).OrderBy(x => x.Item1));
    }

    [Fact]
    public async Task Renk_ve_beden_tanimi_adlariyla_okunur_olmayan_kod_null_doner()
    {
        var db = YeniDb();
        _sql.Calistir(db, "INSERT INTO STOK_RENK_TANIMLARI (rnk_kodu, rnk_ismi, rnk_renk1, rnk_renk40) VALUES ('R1', 'Temel', 'Beyaz', 'Siyah')");
        _sql.Calistir(db, "INSERT INTO STOK_BEDEN_TANIMLARI (bdn_kodu, bdn_ismi, bdn_beden2) VALUES ('B1', 'Numara', '38')");
        var repo = MikroSqlFactory.CreateRenkBedenRepository(_sql.Baglanti, db);

        var renk = await repo.GetRenkTanimiAsync("R1");
        var beden = await repo.GetBedenTanimiAsync("B1");

        // RenkAdi picks colour column 1 or 40 by number, and column 2, which was never set, gives
        // an empty string.
        Assert.Equal(("Temel", "Beyaz", "Siyah", ""), (renk.rnk_ismi, renk.RenkAdi(1), renk.RenkAdi(40), renk.RenkAdi(2)));
        Assert.Equal(("Numara", "38"), (beden.bdn_ismi, beden.BedenAdi(2)));
        Assert.Null(await repo.GetRenkTanimiAsync("YOK"));
    }

    // ---- work orders ----

    [Fact]
    public async Task Is_emirleri_acik_fason_ve_aramaya_gore_suzulur_plan_ve_uretim_satirlari_okunur()
    {
        var db = YeniDb();
        // Statuses 0 and 1 are open, IE-03 with status 2 is closed, IE-04 is an outsourced (fason)
        // order and IE-05 is cancelled.
        _sql.Calistir(db,
            "INSERT INTO ISEMIRLERI (is_Kod, is_Ismi, is_Fason_Fl, is_EmriDurumu, is_iptal) VALUES " +
            "('IE-02', 'Masa üretimi', 0, 1, 0), ('IE-01', '', 0, 0, 0), ('IE-03', 'Kapanan', 0, 2, 0), ('IE-04', 'Fason boya', 1, 1, 0), ('IE-05', 'İptal', 0, 1, 1)");
        _sql.Calistir(db,
            "INSERT INTO URETIM_MALZEME_PLANLAMA (upl_isemri, upl_satirno, upl_uretim_tuket, upl_kodu, upl_miktar, upl_depno, upl_urstokkod, upl_uret_miktar) VALUES " +
            "('IE-02', 2, 0, 'VIDA', 40, 1, 'MASA', 10), ('IE-02', 0, 1, 'MASA', 10, 1, 'MASA', 10), ('IE-02', 1, 0, 'TAHTA', 5, 2, 'MASA', 10), ('IE-01', 0, 0, 'CIVI', 1, 1, 'X', 1)");
        _sql.Calistir(db,
            "INSERT INTO ISEMRI_URETIM_TAKIPLERI (tkt_IsEmriKodu, tkt_SatirNo, tkt_UretimStokKodu, tkt_UretimMiktari, tkt_IsmerkeziKodu) VALUES " +
            "('IE-02', 1, 'MASA', 4, 'IM-2'), ('IE-02', 0, 'MASA', 6, ''), ('IE-01', 0, 'X', 1, 'IM-9')");
        // This repository is built directly over the connection factory from
        // MikroSqlFactory.Fabrika, not through a Create method.
        var repo = new IsEmriSqlRepository(MikroSqlFactory.Fabrika(_sql.Baglanti, db));

        var acik = await repo.GetListeAsync(true, false, null);
        var tumu = await repo.GetListeAsync(false, null, null);
        var aranan = await repo.GetListeAsync(true, null, "boya");
        var plan = await repo.GetPlanSatirlariAsync("IE-02");
        var uretim = await repo.GetUretimSatirlariAsync("IE-02");

        // Open and not fason leaves IE-01 and IE-02; IE-01 has an empty name, so its display name
        // falls back to its code.
        Assert.Equal(new[] { "IE-01:IE-01", "IE-02:Masa üretimi" }, acik.Select(i => i.is_Kod + ":" + i.GosterilecekAd));
        // Without the open filter, all orders that are not cancelled come back, sorted by code.
        Assert.Equal(new[] { "IE-01", "IE-02", "IE-03", "IE-04" }, tumu.Select(i => i.is_Kod));
        Assert.True(Assert.Single(aranan).is_Fason_Fl);
        // A lookup by code also skips cancelled orders, so IE-05 gives null.
        Assert.Equal("Fason boya", (await repo.GetByKodAsync("IE-04"))!.is_Ismi);
        Assert.Null(await repo.GetByKodAsync("IE-05"));
        Assert.Equal(new[] { ("TAHTA", 5d, 2), ("VIDA", 40d, 1) }, plan.Select(p => (p.upl_kodu, p.upl_miktar, p.upl_depno)));
        Assert.Equal(new[] { ("MASA", 6d, ""), ("MASA", 4d, "IM-2") }, uretim.Select(u => (u.tkt_UretimStokKodu, u.tkt_UretimMiktari, u.tkt_IsmerkeziKodu)));
    }
}
