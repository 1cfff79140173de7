using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Fenvelia.Tests.Evraklar;
using Xunit;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Yazdirma;

namespace Fenvelia.Tests.Yazdirma;

/// <summary>
/// Network printing of a stored document (004 EvrakYazdirmaHazirlayici with the 012 printing rules)
/// against the SQL stand-in: the user's Yazdirma* parameters and printer template are rows of
/// _FENVELIA_PARAMETRELER, the job is sent to a loopback listener standing for the printer.
/// </summary>
[Collection(SqlStandInCollection.Ad)]
public class EvrakYazdirmaTestleri
{
    private const string Kullanici = "h34";
    private readonly SqlStandInFixture _sql;

    public EvrakYazdirmaTestleri(SqlStandInFixture sql) => _sql = sql;

    /// <summary>
    /// A firm database with customer C1 and its sales invoice F-1 (3 × 10 less 10 %, 2 × 25, VAT 20 %:
    /// 92,40), the user's network printer at 127.0.0.1:<paramref name="port"/>, the invoice template
    /// FIS (customer name on top, code and quantity per line, total at the bottom) and the extra user
    /// parameters given.
    /// </summary>
    private string YeniDb(int port, params (string Ad, string Deger)[] parametreler)
    {
        var db = "MikroDB_V16_H34" + Guid.NewGuid().ToString("N").Substring(0, 8);
        _sql.Calistir(db, "INSERT INTO STOKLAR (sto_kod, sto_isim) VALUES ('S1', 'Vida'), ('S2', 'Somun')");
        _sql.Calistir(db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1) VALUES ('C1', 'Müşteri Şirketi')");
        Assert.Equal(1, EvrakMotoruTestleri.Kaydet(_sql, db, EvrakMotoruTestleri.IkiSatirliEvrak(enum_GenelEvrakTipleri.SatisFaturasi, "F")));

        foreach (var (ad, deger) in new[]
                 {
                     ("Vergi1Yuzde", "20"), ("YazdirmaNetworkPrinterKullan", "1"), ("YazdirmaNetworkPrinterIp", "127.0.0.1"),
                     ("YazdirmaNetworkPrinterPort", port.ToString()), ("YazdirmaSatisFaturasiSablonAdi", "FIS"),
                 }.Concat(parametreler))
            Parametre(db, "akilli", Kullanici, "", "", ad, deger);

        foreach (var (ad, deger) in new[] { ("SayfaKolonSayisi", "32"), ("DetayBaslangicSatiri", "2"), ("DetayBasiSatirSayisi", "1"), ("DetayinBittigiYereKaydir", "1") })
            Parametre(db, "YaziciAyarlari", "FIS", "GenelAyarlar", "", ad, deger);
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

    private Task<EvrakYazdirmaHazirligi> Hazirla(string db, string sablon = "", bool escPosKapali = false)
        => EvrakYazdirmaHazirlayici.HazirlaAsync(_sql.Baglanti, db, Kullanici,
            new EvrakYazdirmaIstegi { EvrakTipi = "SatisFaturasi", EvrakSeri = "F", EvrakSira = 1, SablonAdi = sablon, EscPosKapali = escPosKapali },
            enum_GenelEvrakTipleri.SatisFaturasi, CancellationToken.None);

    /// <summary>Prepares the invoice, sends the job to the listener and returns what the "printer" received.</summary>
    private static async Task<byte[]> Bas(TcpListener yazici, EvrakYazdirmaHazirligi h)
    {
        Assert.True(h.Hazir, h.Cevap.Hata + " " + h.Cevap.Ayrinti);
        var alinan = Task.Run(async () =>
        {
            using var c = await yazici.AcceptTcpClientAsync();
            using var ms = new MemoryStream();
            await c.GetStream().CopyToAsync(ms);
            return ms.ToArray();
        });
        await AgYaziciGonderimi.GonderAsync(h.Ip, h.Port, h.Is);
        return await alinan.WaitAsync(TimeSpan.FromSeconds(20));
    }

    private static TcpListener Yazici()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        return l;
    }

    private static int Port(TcpListener l) => ((IPEndPoint)l.LocalEndpoint).Port;

    private static string Metin(byte[] b) => Encoding.GetEncoding(857).GetString(b);

    [Fact]
    public async Task EscPos_yazicisina_evrak_satirlari_ve_toplami_kod_sayfasi_ve_kesmeyle_gider()
    {
        var yazici = Yazici();
        try
        {
            var db = YeniDb(Port(yazici), ("YazdirmaEscPosKullan", "1"), ("YazdirmaEscPosKodSayfasiNo", "61"));
            var h = await Hazirla(db);
            Assert.Equal(("EscPos", 857), (h.Cevap.Kip, h.Cevap.TextEncoder));

            var bayt = await Bas(yazici, h);
            Assert.Equal(h.Cevap.Bayt, bayt.Length);
            Assert.Equal(new byte[] { 0x1B, 0x40, 0x1B, 0x74, 61, 0x1B, 0x4D, 0, 0x1B, 0x33, 24 }, bayt.Take(11));
            Assert.Equal(new byte[] { 0x1D, 0x56, 1 }, bayt.Skip(bayt.Length - 3));
            var satirlar = Metin(bayt).Split('\n').Select(s => s.TrimEnd()).ToList();
            Assert.Contains(satirlar, s => s.EndsWith("Müşteri Şirketi"));
            Assert.Contains("S1         3,00", satirlar);
            Assert.Contains("S2         2,00", satirlar);
            Assert.Contains(new string(' ', 19) + "     92,40", satirlar);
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
            var h = await Hazirla(db, escPosKapali: true);
            Assert.Equal("NoktaVuruslu", h.Cevap.Kip);

            var bayt = await Bas(yazici, h);
            Assert.Equal(new byte[] { 0x1B, 0x40, 0x1B, 0x47, (byte)'\n' }, bayt.Take(5));
            Assert.Equal(0x0C, bayt[^1]);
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
        var db = YeniDb(9100, ("EFaturaAktif", "1"), ("EFaturaCarilerineFaturaKesilemez", "1"));
        _sql.Calistir(db, "UPDATE CARI_HESAPLAR SET cari_efatura_fl = 1 WHERE cari_kod = 'C1'");
        var h = await Hazirla(db);
        Assert.Equal((false, false, "efatura_yazdirilamaz"), (h.Hazir, h.Cevap.Basarili, h.Cevap.Hata));

        // An e-invoice customer printed with e-invoicing allowed takes the e-invoice template; two
        // names there ask for a choice, and only a listed name is taken.
        _sql.Calistir(db, "UPDATE _FENVELIA_PARAMETRELER SET ParametreDegeri = '0' WHERE ParametreAdi = 'EFaturaCarilerineFaturaKesilemez'");
        Parametre(db, "akilli", Kullanici, "", "", "YazdirmaSatisFaturasiEFaturaSablonAdi", "FIS; EFIS");
        h = await Hazirla(db);
        Assert.Equal("sablon_secilmeli", h.Cevap.Hata);
        Assert.Equal(new[] { "FIS", "EFIS" }, h.Cevap.Sablonlar);
        h = await Hazirla(db, "fis");
        Assert.Equal(("sablon_gecersiz", "fis"), (h.Cevap.Hata, h.Cevap.Ayrinti));
        h = await Hazirla(db, "FIS");
        Assert.True(h.Hazir);

        _sql.Calistir(db, "UPDATE _FENVELIA_PARAMETRELER SET ParametreDegeri = '0' WHERE ParametreAdi = 'YazdirmaNetworkPrinterKullan'");
        h = await Hazirla(db, "FIS");
        Assert.Equal((false, "ag_yazicisi_yok"), (h.Hazir, h.Cevap.Hata));
    }
}
