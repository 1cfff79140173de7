/*
 * Part of ApiHandlerTestleri covering the HTTP endpoints for customer risk and due collections,
 * candidate customers, barcodes, and given and received quotations. Each test seeds tables through
 * _sql and grants the user's permissions with Izin. It then calls the API through the JSON helpers
 * and checks both the answers and what the tables hold afterwards. Calls within a test depend on
 * their order: a quotation must be approved before it can be called into an order, and it leaves
 * the callable list once its remainder is closed.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;
using Fenvelia.Tests.Evraklar;
using Fenvelia.Tests.ServisHandler;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;

namespace Fenvelia.Tests.Api;

/// <summary>
/// The /api/* groups over customer risk and collections due, candidate customers, barcodes and
/// given and received quotations (approve, report, recall).
/// </summary>
public partial class ApiHandlerTestleri
{
    /// <summary>
    /// A permission is a parameter named after the screen or action, stored under "akilli" for the
    /// test user with value "1".
    /// </summary>
    private void Izin(params string[] adlar)
    {
        foreach (var ad in adlar) Parametre("akilli", _kullanici, ad, "1");
    }

    /// <summary>
    /// Ham neither checks the status nor parses the body, so refusals such as 409 Conflict can be
    /// asserted.
    /// </summary>
    private async Task<(HttpStatusCode Durum, string Metin)> Ham(HttpMethod yontem, string yol, object? govde = null)
    {
        var istek = Istek(yontem, yol);
        if (govde != null) istek.Content = new StringContent(JsonSerializer.Serialize(govde), Encoding.UTF8, "application/json");
        var cevap = await _http.SendAsync(istek);
        return (cevap.StatusCode, await cevap.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Cari_riski_teminat_cek_ve_yapilacak_tahsilatlar()
    {
        Cari("C1", "Alfa");
        // Only C1's local-currency, uncancelled guarantees are expected back. The 999 in currency
        // 1, the cancelled 777 and C2's 50 are all left out.
        _sql.Calistir(_db,
            "INSERT INTO CARI_HESAP_TEMINATLARI (ct_carikodu, ct_tipi, ct_tutari, ct_doviz_cinsi, ct_iptal) VALUES " +
            "('C1', 1, 1000, 0, 0), ('C1', 2, 500, 0, 0), ('C1', 1, 999, 1, 0), ('C1', 2, 777, 0, 1), ('C2', 1, 50, 0, 0)");
        DateTime bugun = DateTime.Today;
        // Own cheques (sck_imza 0) are 300 unpaid, 100 with 40 paid, and 900 fully paid. Customer
        // cheques (sck_imza 1) are 200 five days past due, 700 thirty days past due, and 80 at
        // position 8.
        _sql.Calistir(_db,
            "INSERT INTO ODEME_EMIRLERI (sck_tip, sck_sahip_cari_cins, sck_sahip_cari_kodu, sck_imza, sck_sonpoz, sck_tutar, sck_odenen, sck_vade) VALUES " +
            "(0, 0, 'C1', 0, 0, 300, 0, @p0), (0, 0, 'C1', 0, 5, 100, 40, @p0), (0, 0, 'C1', 0, 4, 900, 900, @p0), " +
            "(0, 0, 'C1', 1, 1, 200, 0, @p1), (0, 0, 'C1', 1, 1, 700, 0, @p2), (0, 0, 'C1', 1, 8, 80, 0, @p0)",
            bugun.AddDays(20), bugun.AddDays(-5), bugun.AddDays(-30));

        var risk = await Json("/api/GetRiskBilgileri?cariKod=C1&cirolanmisCekRiskSuresi=10");
        Assert.Equal(new[] { "1:1000", "2:500" }, risk.GetProperty("Teminatlar").GetProperty("_teminatlar").EnumerateArray()
            .Select(t => t.GetProperty("teminat_tipi") + ":" + t.GetProperty("Tutar")));
        // own cheques still held 300 and the unpaid 60 of a part-paid one; the customer's endorsed
        // cheque counts for 10 days after its due date, the older one and the returned one not.
        Assert.Equal((360d, 200d), (risk.GetProperty("CekRiskiKendisi").GetDouble(), risk.GetProperty("CekRiskiMusterisi").GetDouble()));

        // payment plan 3: 45 days; debits 100 (cash), 200 (-30: 30 days), 300 (plan 3); one credit.
        _sql.Calistir(_db, "INSERT INTO ODEME_PLANLARI (odp_no, odp_adi, odp_aratop) VALUES (3, '45-90', '45-90')");
        _sql.Calistir(_db,
            "INSERT INTO CARI_HESAP_HAREKETLERI (cha_kod, cha_cari_cins, cha_tip, cha_meblag, cha_tarihi, cha_evrakno_seri, cha_evrakno_sira, cha_vade, cha_evrak_tip) VALUES " +
            "('C1', 0, 0, 100, @p0, 'F', 1, 0, 63), ('C1', 0, 0, 200, @p1, 'F', 2, -30, 63), ('C1', 0, 1, 50, @p1, 'T', 3, 0, 1), " +
            "('C1', 0, 0, 300, @p2, 'F', 4, 3, 63)",
            new DateTime(2024, 1, 1), new DateTime(2024, 2, 1), new DateTime(2024, 3, 1));

        // A balance of 450 is the whole newest invoice and 150 of the one before, oldest first.
        var acik = await Json("/api/GetYapilacakTahsilatlar?cariKod=C1&cariBakiye=450");
        // Bakiye is the running total in the returned order: 150, then 150 + 300 = 450. Invoice 1
        // and the credit T-3 are not listed.
        Assert.Equal(new[] { "2:150:150:2024-03-02", "4:300:450:2024-04-15" }, acik.EnumerateArray().Select(Satir));
        // A balance the debits do not cover leaves a carried-over row first.
        var devirli = await Json("/api/GetYapilacakTahsilatlar?cariKod=C1&cariBakiye=700");
        // The debits total 600, so 100 of the 700 is carried over as row −1, dated like the oldest
        // invoice. The running total then climbs to 200, 400 and 700.
        Assert.Equal(new[] { "-1:100:100:2024-01-01", "1:100:200:2024-01-01", "2:200:400:2024-03-02", "4:300:700:2024-04-15" },
            devirli.EnumerateArray().Select(Satir));
        // A zero balance leaves nothing to collect, so the list is empty.
        Assert.Empty((await Json("/api/GetYapilacakTahsilatlar?cariKod=C1&cariBakiye=0")).EnumerateArray());

        static string Satir(JsonElement t) => t.GetProperty("EvrakNoSira") + ":" + t.GetProperty("Meblag") + ":" + t.GetProperty("Bakiye") + ":"
            + t.GetProperty("VadeTarihi").GetDateTime().ToString("yyyy-MM-dd");
    }

    [Fact]
    public async Task Aday_cari_acilir_benzeri_ve_kullanilan_kodu_reddedilir()
    {
        Izin("EvrakGirisiTeklifAdayCari");
        Cari("ADAY.007", "Eski kart");
        // The suggestion continues the highest existing number under the prefix: ADAY.007 gives
        // ADAY.008.
        Assert.Equal("ADAY.008", (await Json("/api/GetAdayCariKodOnerisi?onek=ADAY.")).GetProperty("Kod").GetString());

        var acildi = await Gonder("/api/AdayCariAc", new { Kod = "ADAY.008", Unvan1 = "Yol Market", YetkiliCepTel = "5551112233" });
        // The title comes back upper-case.
        Assert.Equal(("ADAY.008", "YOL MARKET"), (acildi.GetProperty("Kod").GetString(), acildi.GetProperty("Unvan1").GetString()));

        // Code and title differ here, but the shared mobile number is reported as a duplicate of
        // the candidate ADAY.008, with status 409 and the match in Mukerrerler.
        var benzer = await Ham(HttpMethod.Post, "/api/AdayCariAc", new { Kod = "ADAY.009", Unvan1 = "Baska", YetkiliCepTel = "5551112233" });
        Assert.Equal(HttpStatusCode.Conflict, benzer.Durum);
        Assert.Equal("aday:ADAY.008", string.Join(",", JsonDocument.Parse(benzer.Metin).RootElement.GetProperty("Mukerrerler").EnumerateArray()
            .Select(m => m.GetProperty("Kaynak").GetString() + ":" + m.GetProperty("Kod").GetString())));
        // Even with MukerrerYoksay set, a code already in use is refused with 409.
        var kodVar = await Ham(HttpMethod.Post, "/api/AdayCariAc", new { Kod = "ADAY.007", Unvan1 = "Baska", MukerrerYoksay = true });
        Assert.Equal(HttpStatusCode.Conflict, kodVar.Durum);
        Assert.StartsWith("Bu kod kullanımda", kodVar.Metin);

        // The AI client's route takes the next free code when none is given.
        var aiIstek = new HttpRequestMessage(HttpMethod.Post, "/ai/aday-cari-olustur")
        {
            Content = new StringContent(JsonSerializer.Serialize(new { unvan1 = "Ucuncu Bufe", cep_tel = "5559990000" }), Encoding.UTF8, "application/json"),
        };
        // User name and password are URL-escaped so that non-ASCII characters fit in header
        // values.
        aiIstek.Headers.Add("X-KullaniciAdi", Uri.EscapeDataString(_kullanici));
        aiIstek.Headers.Add("X-Sifre", Uri.EscapeDataString(Sifre));
        aiIstek.Headers.Add("X-Veritabani", _db);
        var ai = JsonDocument.Parse(await (await _http.SendAsync(aiIstek)).Content.ReadAsStringAsync()).RootElement;
        // No code is sent and ADAY.008 is taken, so the route assigns ADAY.009.
        Assert.Equal("ADAY.009", ai.GetProperty("kart").GetProperty("Kod").GetString());
        // Two rows updated shows that both candidate cards were stored.
        Assert.Equal(2, _sql.Calistir(_db, "UPDATE ADAY_CARI_HESAPLAR SET adaycr_aciklama = 'x' WHERE adaycr_kod IN ('ADAY.008', 'ADAY.009')"));
    }

    [Fact]
    public async Task Barkod_yazilir_tekrari_yazilmaz_ve_okunur()
    {
        Stok("S1", "Kalem");
        var repo = MikroSqlFactory.CreateBarkodRepository(_sql.Baglanti, _db);
        // The first save returns true. The same barcode for another stock returns false, so the
        // first owner keeps it.
        Assert.True(await repo.KaydetAsync("8690001", "S1", 1, 7));
        Assert.False(await repo.KaydetAsync("8690001", "S2", 1, 7));

        var barkod = await Json("/api/GetBarkodBilgisi?barkod=8690001");
        Assert.Equal(("S1", 1), (barkod.GetProperty("bar_stokkodu").GetString(), barkod.GetProperty("bar_birimpntr").GetInt32()));
        Assert.Equal(new[] { "8690001" }, (await Json("/api/GetStokBarkodlari?stokKodu=S1")).EnumerateArray().Select(b => b.GetString()));
        // The common fields of the host ERP's record are filled by the writer.
        Assert.Equal(1, _sql.Calistir(_db, "UPDATE BARKOD_TANIMLARI SET bar_special1 = 'x' WHERE bar_kodu = '8690001' AND bar_create_user = 7 AND bar_fileid = 15"));
    }

    [Fact]
    public async Task Verilen_teklif_onaylanir_siparise_cagrilir_kalani_kapatilir_raporlanir()
    {
        Izin("Goster_AnaMenu_Verilen_Teklif_Onaylama", "Goster_AnaMenu_Teklif_Raporu", "EvrakGirisiAlinanSiparisTeklifCagir");
        Parametre("akilli", _kullanici, "MikroUserNo", "5");
        Cari("C1", "Alfa");
        Stok("S1", "Vida");
        _sql.Calistir(_db, "INSERT INTO KAPAMA_NEDENLERI_TANIMLARI (Kpm_kod) VALUES ('K1')");
        _sql.Calistir(_db,
            "INSERT INTO VERILEN_TEKLIFLER (tkl_Guid, tkl_evrakno_seri, tkl_evrakno_sira, tkl_satirno, tkl_evrak_tarihi, tkl_cari_kod, tkl_cari_tipi, " +
            "tkl_stok_kod, tkl_miktar, tkl_teslim_miktar, tkl_Brut_fiyat, tkl_vergi) VALUES " +
            "(@p0, 'T', 1, 0, @p2, 'C1', 0, 'S1', 1, 0, 100, 20), (@p1, 'T', 1, 1, @p2, 'C1', 0, 'S1', 2, 0, 200, 40)",
            Guid.NewGuid(), Guid.NewGuid(), new DateTime(2024, 5, 1));

        // Quotation T-1 appears once in the approval list even though it has two lines.
        Assert.Equal(new[] { "1" }, Dizi(await Json("/api/GetTeklifOnayListesi"), "EvrakSira"));
        // Approval touches both lines, and the approved quotation then leaves the list.
        Assert.Equal(2, (await Gonder("/api/TeklifOnayla", new { EvrakSeri = "T", EvrakSira = 1 })).GetProperty("EtkilenenSatir").GetInt32());
        Assert.Empty((await Json("/api/GetTeklifOnayListesi")).EnumerateArray());

        var teklifler = await Json("/api/GetCagrilabilirTeklifler?cariKodu=C1");
        // 300 is the brut amounts 100 + 200, without the 20 and 40 tax.
        Assert.Equal(300, teklifler[0].GetProperty("KalanNetTutar").GetDouble());
        Assert.Equal(new[] { "Vida:1", "Vida:2" }, (await Json("/api/GetCagrilabilirTeklifSatirlari?cariKodu=C1&seri=T&sira=1")).EnumerateArray()
            .Select(s => s.GetProperty("StokAdi").GetString() + ":" + s.GetProperty("Miktar")));

        // Closing the remainder with reason K1 touches both lines. With nothing left, the
        // quotation is no longer callable, and the report counts both lines as closed.
        Assert.Equal(2, (await Gonder("/api/TeklifKalaniKapat", new { EvrakSeri = "T", EvrakSira = 1, KapamaNedeni = "K1" })).GetProperty("EtkilenenSatir").GetInt32());
        Assert.Empty((await Json("/api/GetCagrilabilirTeklifler?cariKodu=C1")).EnumerateArray());
        Assert.Equal(2, (await Json("/api/GetTeklifRaporu"))[0].GetProperty("KapatilanSatir").GetInt32());
    }

    /// <summary>A given quote saved from the device (SaveOfflineEvrakV3) is written to the quotes, listed for approval and approved.</summary>
    [Fact]
    public async Task Cihazin_verilen_teklifi_tekliflere_yazilir_onaya_listelenir_ve_onaylanir()
    {
        Izin("Goster_AnaMenu_Verilen_Teklif_Onaylama");
        Parametre("akilli", _kullanici, "MikroUserNo", "5");
        Cari("C1", "Alfa");
        var teklif = EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.AlinanSiparis, "VT");
        // An order-type document flagged as a given quotation, which OfflineKaydet then sends the
        // way the device does.
        teklif.VerilenTeklifMi = true;
        teklif.OfflineGuid = Guid.NewGuid();

        var (basarili, hata, sira) = await SiparisIadePaletSunucusu.OfflineKaydet(_http, _db, _kullanici, Sifre, teklif);
        Assert.True(basarili, hata);
        Assert.Equal(1, sira);
        var bekleyen = Assert.Single((await Json("/api/GetTeklifOnayListesi")).EnumerateArray());
        Assert.Equal(("VT", 1, 2, 80d, 3d), (bekleyen.GetProperty("EvrakSeri").GetString(), bekleyen.GetProperty("EvrakSira").GetInt32(),
            bekleyen.GetProperty("SatirSayisi").GetInt32(), bekleyen.GetProperty("AraToplam").GetDouble(), bekleyen.GetProperty("Iskonto").GetDouble()));
        Assert.Equal(2, (await Gonder("/api/TeklifOnayla", new { EvrakSeri = "VT", EvrakSira = 1 })).GetProperty("EtkilenenSatir").GetInt32());
        // No order rows exist, so the flag sent the document to quotations only.
        Assert.Equal(0, _sql.Calistir(_db, "UPDATE SIPARISLER SET sip_aciklama = 'x'"));
    }

    [Fact]
    public async Task Alinan_teklif_onaylanir_raporlanir_siparise_cagrilir()
    {
        Izin("Goster_AnaMenu_Alinan_Teklif_Onaylama", "Goster_AnaMenu_Alinan_Teklif_Raporu", "EvrakGirisiVerilenSiparisAlinanTeklifCagir");
        Parametre("akilli", _kullanici, "MikroUserNo", "5");
        Cari("C1", "Tedarikci");
        Stok("S1", "Vida");
        _sql.Calistir(_db, "INSERT INTO TEKLIF_TANIMLARI (teklif_Guid, teklif_kodu, teklif_ismi) VALUES (@p0, 'AT1', 'Vida alimi')", Guid.NewGuid());
        _sql.Calistir(_db,
            "INSERT INTO ALINAN_TEKLIFLER (altkl_Guid, altkl_teklif_kodu, altkl_sira_no, altkl_satirno, altkl_tarihi, altkl_cari_kodu, altkl_cari_tipi, " +
            "altkl_hareket_kodu, altkl_miktar, altkl_birim_fiyati, altkl_tutar, altkl_vergi, altkl_durumu) VALUES " +
            "(@p0, 'AT1', 1, 0, @p2, 'C1', 0, 'S1', 1, 100, 100, 18, 0), (@p1, 'AT1', 1, 1, @p2, 'C1', 0, 'S1', 1, 50, 50, 9, 0)",
            Guid.NewGuid(), Guid.NewGuid(), new DateTime(2024, 5, 1));

        // Approving by quotation code and sequence touches both lines.
        var onay = await Gonder("/api/AlinanTeklifOnayla", new { TeklifKodu = "AT1", SiraNo = 1 });
        Assert.Equal(2, onay.GetProperty("EtkilenenSatir").GetInt32());
        Assert.Equal(2, (await Json("/api/GetAlinanTeklifRaporu"))[0].GetProperty("OnayliSatir").GetInt32());
        // The Onaylanan filter returns only the one approved quotation.
        Assert.Equal(1, (await Json("/api/GetAlinanTeklifRaporu?durum=Onaylanan")).GetArrayLength());

        var teklifler = await Json("/api/GetCagrilabilirAlinanTeklifler?cariKodu=C1");
        // The quotation code serves as the series, and 150 is 100 + 50 without the 18 and 9 tax.
        Assert.Equal(("AT1", 150d), (teklifler[0].GetProperty("EvrakSeri").GetString(), teklifler[0].GetProperty("KalanNetTutar").GetDouble()));
        var satirlar = await Json("/api/GetCagrilabilirAlinanTeklifSatirlari?cariKodu=C1&seri=AT1&sira=1");
        Assert.Equal(new[] { "Vida:100", "Vida:50" }, satirlar.EnumerateArray()
            .Select(s => s.GetProperty("StokAdi").GetString() + ":" + s.GetProperty("BrutTutar")));
    }
}
