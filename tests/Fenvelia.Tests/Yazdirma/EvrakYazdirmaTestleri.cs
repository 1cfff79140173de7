/*
 * Prints a stored sales invoice through the running service's print endpoint and checks both the
 * JSON answer and the raw bytes received by a loopback TCP listener that takes the printer's
 * place. Each test builds its own firm database: stock, customer and invoice rows, the user's
 * printing parameters, and a printer template stored as parameter rows. It then posts a print
 * request with the user's name, password and database in headers. The tests cover ESC/POS output
 * with an e-Archive notice and QR code, dot-matrix output when the request turns ESC/POS off, and
 * the refusals that come before any printing.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.Tests.Evraklar;
using Fenvelia.Tests.ServisHandler;
using Xunit;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.Yazdirma;

/// <summary>
/// Network printing of a stored document through the running service's /api/EvrakYazdir (004
/// EvrakYazdirmaHazirlayici with the 012 printing rules) over the SQL stand-in: the user's Yazdirma*
/// parameters and printer template are rows of _FENVELIA_PARAMETRELER, and a loopback listener
/// stands for the printer.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class EvrakYazdirmaTestleri : IClassFixture<SqlliServis>
{
    private const string Kullanici = "yazici", Sifre = "yaz 1";
    private readonly SqlStandInFixture _sql;
    private readonly SqlliServis _servis;

    public EvrakYazdirmaTestleri(SqlStandInFixture sql, SqlliServis servis)
    {
        _sql = sql;
        // Baslat is given the fixture's server address; the instance it returns supplies the HTTP
        // port that every request uses.
        _servis = servis.Baslat(sql.Sunucu);
    }

    /// <summary>
    /// A firm database with customer C1 and its sales invoice F-1 (3 × 10 less 10 %, 2 × 25, VAT 20 %:
    /// 92,40), the user's network printer at 127.0.0.1:<paramref name="port"/>, the invoice template
    /// FIS (customer name on top, code and quantity per line, total at the bottom) and the extra user
    /// parameters given.
    /// </summary>
    private string YeniDb(int port, params (string Ad, string Deger)[] parametreler)
    {
        var db = "MikroDB_V16_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('S1', 'Vida'), ('S2', 'Somun')");
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Müşteri Şirketi')");
        // The save must report 1 so that the later requests for invoice F-1 find it.
        Assert.Equal(1, EvrakMotoruTestleri.Kaydet(_sql, db, EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.SatisFaturasi, "F")));

        // User parameters are rows under program akilli for this user. The stored password is the
        // encrypted form of the one sent in the header, and each test's extra parameters are
        // appended after these defaults.
        foreach (var (ad, deger) in new[]
                 {
                     ("Sifre", GenelUtility.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", Sifre, true)),
                     ("Vergi1Yuzde", "20"), ("YazdirmaNetworkPrinterKullan", "1"), ("YazdirmaNetworkPrinterIp", "127.0.0.1"),
                     ("YazdirmaNetworkPrinterPort", port.ToString()), ("YazdirmaSatisFaturasiSablonAdi", "FIS"),
                 }.Concat(parametreler))
            Parametre(db, "akilli", Kullanici, "", "", ad, deger);

        // Template settings use program YaziciAyarlari with the template name FIS in the user
        // column, here 32 page columns and detail lines starting at row 2.
        foreach (var (ad, deger) in new[] { ("SayfaKolonSayisi", "32"), ("DetayBaslangicSatiri", "2"), ("DetayBasiSatirSayisi", "1"), ("DetayinBittigiYereKaydir", "1") })
            Parametre(db, "YaziciAyarlari", "FIS", "GenelAyarlar", "", ad, deger);
        // Each field is (name, region, row, column, width), stored as five rows under the field
        // name. hesap_kodu fills columns 1–6 and miktar is right-aligned in columns 8–15. So a
        // line prints S1 padded to 6, one gap column, then 3,00 padded to 8: S1 followed by nine
        // spaces and 3,00, as the tests expect.
        foreach (var (isim, bolge, satir, kolon, genislik) in new[]
                 {
                     ("cari.cari_unvan1", 0, 1, 1, 20), ("hesap_kodu", 1, 1, 1, 6), ("miktar", 1, 1, 8, 8), ("yekun", 2, 2, 20, 10),
                 })
        {
            Parametre(db, "YaziciAyarlari", "FIS", "Alan", isim, "Isim", isim);
            Parametre(db, "YaziciAyarlari", "FIS", "Alan", isim, "BasilacakAlan", bolge.ToString());
            Parametre(db, "YaziciAyarlari", "FIS", "Alan", isim, "Satir", satir.ToString());
            Parametre(db, "YaziciAyarlari", "FIS", "Alan", isim, "Kolon", kolon.ToString());
            Parametre(db, "YaziciAyarlari", "FIS", "Alan", isim, "Genislik", genislik.ToString());
        }
        return db;
    }

    private void Parametre(string db, string program, string user, string ana, string alt, string ad, string deger)
        => _sql.Calistir(db,
            "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreAdi, ParametreDegeri) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
            program, user, ana, alt, ad, deger);

    /// <summary>POST /api/EvrakYazdir for invoice F-1; the answer (EvrakYazdirmaCevabi) as JSON.</summary>
    private async Task<JsonElement> Yazdir(string db, string sablon = "", bool escPosKapali = false)
    {
        using var http = new HttpClient();
        var istek = new HttpRequestMessage(HttpMethod.Post, $"http://127.0.0.1:{_servis.AnaPort}/api/EvrakYazdir")
        {
            Content = new StringContent(JsonSerializer.Serialize(new
            {
                EvrakTipi = "SatisFaturasi", EvrakSeri = "F", EvrakSira = 1, SablonAdi = sablon, EscPosKapali = escPosKapali,
            }), Encoding.UTF8, "application/json"),
        };
        istek.Headers.Add("kullanici_adi", Kullanici);
        istek.Headers.Add("sifre", Sifre);
        istek.Headers.Add("veritabani", db);
        var cevap = await http.SendAsync(istek);
        Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
        return JsonDocument.Parse(await cevap.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>Prints the invoice and returns the answer and what the "printer" received.</summary>
    private async Task<(JsonElement Cevap, byte[] Bayt)> Bas(TcpListener yazici, string db, bool escPosKapali = false)
    {
        // The listener is read in parallel with the request. CopyToAsync finishes only when the
        // service closes the connection, so the bytes are the whole job, and a print that never
        // arrives fails after 20 seconds.
        var alinan = Task.Run(async () =>
        {
            using var c = await yazici.AcceptTcpClientAsync();
            using var ms = new MemoryStream();
            await c.GetStream().CopyToAsync(ms);
            return ms.ToArray();
        });
        var cevap = await Yazdir(db, escPosKapali: escPosKapali);
        // The answer is passed as the message so that a failure shows the service's error.
        Assert.True(cevap.GetProperty("Basarili").GetBoolean(), cevap.ToString());
        return (cevap, await alinan.WaitAsync(TimeSpan.FromSeconds(20)));
    }

    private static string Hata(JsonElement cevap) => cevap.GetProperty("Hata").GetString();

    private static TcpListener Yazici()
    {
        // Port 0 lets the system pick a free port, which Port reads back for the printer
        // parameters.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        return l;
    }

    private static int Port(TcpListener l) => ((IPEndPoint)l.LocalEndpoint).Port;

    /// <summary>
    /// Bytes are decoded with code page 857, the encoder the first test expects the answer to
    /// report.
    /// </summary>
    private static string Metin(byte[] b) => Encoding.GetEncoding(857).GetString(b);

    [Fact]
    public async Task EscPos_yazicisina_e_arsiv_faturasi_satirlari_toplami_ibaresi_ve_GIB_karekoduyla_gider()
    {
        var yazici = Yazici();
        try
        {
            var db = YeniDb(Port(yazici), ("YazdirmaEscPosKullan", "1"), ("YazdirmaEscPosKodSayfasiNo", "61"),
                ("EvrakGirisiEArsivAktif", "1"), ("YazdirmaSatisFaturasiEArsivSablonAdi", "FIS"), ("YazdirmaEscPosQrKod", "1"),
                ("YazdirmaEscPosQrIcerik", "1"), ("YazdirmaEscPosEArsivIbaresi", "e-Arşiv izni kapsamında"));
            _sql.Calistir(db, "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAdi, ParametreDegeri) VALUES ('IxmeTro', '', 'EMikroVKN', '1234567890')");
            _sql.Calistir(db, "UPDATE CARI_HESAPLAR SET cari_vdaire_no = '9876543210'");
            _sql.Calistir(db, "UPDATE CARI_HESAP_HAREKETLERI SET cha_uuid = 'e0c7b3f4-5a1d-4e8b-9f00-1a2b3c4d5e6f'");

            var (cevap, bayt) = await Bas(yazici, db);
            // The answer's byte count must equal what the listener actually received.
            Assert.Equal(("EscPos", 857, bayt.Length),
                (cevap.GetProperty("Kip").GetString(), cevap.GetProperty("TextEncoder").GetInt32(), cevap.GetProperty("Bayt").GetInt32()));
            // The configured code page number 61 appears as the fifth byte of the fixed job
            // header, and the job ends with a fixed three-byte tail.
            Assert.Equal(new byte[] { 0x1B, 0x40, 0x1B, 0x74, 61, 0x1B, 0x4D, 0, 0x1B, 0x33, 24 }, bayt.Take(11));
            Assert.Equal(new byte[] { 0x1D, 0x56, 1 }, bayt.Skip(bayt.Length - 3));
            var metin = Metin(bayt);
            var satirlar = metin.Split('\n').Select(s => s.TrimEnd()).ToList();
            // The customer name line may begin with header bytes, so only its end is compared.
            Assert.Contains(satirlar, s => s.EndsWith("Müşteri Şirketi"));
            Assert.Contains("S1         3,00", satirlar);
            Assert.Contains("S2         2,00", satirlar);
            // The total sits in columns 20–29: 19 spaces, then 92,40 right-aligned in 10. It is 3
            // × 10 less 10 % (27) plus 2 × 25 (50) = 77, plus 20 % VAT of 15,40.
            Assert.Contains(new string(' ', 19) + "     92,40", satirlar);
            Assert.Contains("e-Arşiv izni kapsamında", satirlar);
            // The QR (stored with GS ( k, below the text) holds the tax authority's JSON of the invoice.
            Assert.Contains("\u001d(k", metin);
            // The QR JSON uses decimal points. The goods total 80.00 is the gross 30 + 50, the VAT
            // base 77.00 is after the discount, and the ettn is the stored cha_uuid in upper case.
            Assert.Contains("{\"vkntckn\":\"1234567890\",\"avkntckn\":\"9876543210\",\"tip\":\"SATIS\",\"tarih\":\"2024-05-02\",\"no\":\"B-F\"," +
                "\"ettn\":\"E0C7B3F4-5A1D-4E8B-9F00-1A2B3C4D5E6F\",\"parabirimi\":\"\",\"malhizmettoplam\":\"80.00\",\"kdvmatrah(20)\":\"77.00\"," +
                "\"hesaplanankdv(20)\":\"15.40\",\"vergidahil\":\"92.40\",\"odenecek\":\"92.40\"}", metin);
            Assert.True(metin.IndexOf("92,40", StringComparison.Ordinal) < metin.IndexOf("vkntckn", StringComparison.Ordinal));
        }
        finally { yazici.Stop(); }
    }

    [Fact]
    public async Task EscPos_istekte_kapatilinca_nokta_vuruslu_is_baslangic_komutlari_ve_sayfa_basiyla_gider()
    {
        var yazici = Yazici();
        try
        {
            var db = YeniDb(Port(yazici), ("YazdirmaEscPosKullan", "1"), ("YazdirmaBaslangicHexKomutlari", "1B 47"),
                ("YazdirmaSayfaBasinaGonder", "1"), ("YazdirmaTextEncoder", "857"));
            // The template's stored grouping 0 (StokKodu, the default) prints each stock line.
            Parametre(db, "YaziciAyarlari", "FIS", "GenelAyarlar", "", "StokGruplandirmaSecenegi", "0");
            // Turning ESC/POS off in the request overrides the user's YazdirmaEscPosKullan = 1 and
            // gives dot-matrix mode.
            var (cevap, bayt) = await Bas(yazici, db, escPosKapali: true);
            Assert.Equal("NoktaVuruslu", cevap.GetProperty("Kip").GetString());
            // The configured start commands 1B 47 follow the two leading bytes, then a newline.
            // With YazdirmaSayfaBasinaGonder set, the job ends with byte 0x0C.
            Assert.Equal(new byte[] { 0x1B, 0x40, 0x1B, 0x47, (byte)'\n' }, bayt.Take(5));
            Assert.Equal(0x0C, bayt[^1]);
            // No 0x1D byte appears at all; that byte opens the QR command checked in the first
            // test.
            Assert.DoesNotContain((byte)0x1D, bayt);
            var metin = Metin(bayt);
            Assert.Contains("Müşteri Şirketi\n", metin);
            Assert.Contains("S1         3,00\nS2         2,00\n", metin);
            Assert.Contains("92,40\n", metin);
        }
        finally { yazici.Stop(); }
    }

    [Fact]
    public async Task E_fatura_carisinin_faturasi_sablon_secimi_ve_ag_yazicisi_olmadan_yazdirilmaz()
    {
        // Nothing listens on port 9100, so every request here must be refused before anything is
        // sent.
        var db = YeniDb(9100, ("EFaturaAktif", "1"), ("EFaturaCarilerineFaturaKesilemez", "1"));
        _sql.Calistir(db, "UPDATE CARI_HESAPLAR SET cari_efatura_fl = 1 WHERE cari_kod = 'C1'");
        var cevap = await Yazdir(db);
        // With e-invoicing on and invoices to e-invoice customers barred, marking C1 as one makes
        // the print fail with efatura_yazdirilamaz.
        Assert.Equal((false, "efatura_yazdirilamaz"), (cevap.GetProperty("Basarili").GetBoolean(), Hata(cevap)));

        // An e-invoice customer printed with e-invoicing allowed takes the e-invoice template; two
        // names there ask for a choice, and only a listed name is taken.
        _sql.Calistir(db, "UPDATE _FENVELIA_PARAMETRELER SET ParametreDegeri = '0' WHERE ParametreAdi = 'EFaturaCarilerineFaturaKesilemez'");
        Parametre(db, "akilli", Kullanici, "", "", "YazdirmaSatisFaturasiEFaturaSablonAdi", "FIS; EFIS");
        cevap = await Yazdir(db);
        Assert.Equal("sablon_secilmeli", Hata(cevap));
        Assert.Equal(new[] { "FIS", "EFIS" }, cevap.GetProperty("Sablonlar").EnumerateArray().Select(e => e.GetString()));
        // Matching is case-sensitive: lower-case fis is rejected, and Ayrinti echoes the name
        // given.
        cevap = await Yazdir(db, "fis");
        Assert.Equal(("sablon_gecersiz", "fis"), (Hata(cevap), cevap.GetProperty("Ayrinti").GetString()));

        // Even with a valid template chosen, turning the network printer off gives
        // ag_yazicisi_yok.
        _sql.Calistir(db, "UPDATE _FENVELIA_PARAMETRELER SET ParametreDegeri = '0' WHERE ParametreAdi = 'YazdirmaNetworkPrinterKullan'");
        Assert.Equal("ag_yazicisi_yok", Hata(await Yazdir(db, "FIS")));
    }
}
