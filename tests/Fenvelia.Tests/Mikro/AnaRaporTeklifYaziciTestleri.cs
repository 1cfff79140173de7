/*
 * Checks the binary wire formats between report clients and the server, the service version check,
 * quote-to-order rules, printer byte output and stock-level arithmetic. AnaRaporVeServisTestleri
 * runs clients against YerelSunucu, a loopback HttpListener whose callback gets the path and body
 * and returns the reply bytes, and against SahteRestServisi, which answers address and version
 * lookups. ServisDurumu caches service state globally, so those tests clear it with Gecersizlestir
 * first. IkiliGeri writes with a BinaryWriter and reads back, asserting that every byte was
 * consumed. The remaining classes call the rules directly, with SahteDepoOkuyucu supplying fixed
 * quantities.
 */
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Rapor.Genel;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;
using ZendeFen.Mikro.TablolarV16;
using ZendeFen.Mikro.Teklif;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Yazdirma;
using ZendeFen.Mikro.Yazdirma.EscPos;

namespace Fenvelia.Tests.Mikro;

/// <summary>
/// Rapor ve tablo istemcileri ile servis ön kontrolü: istemcinin yazdığını sunucu, sunucunun
/// yazdığını istemci okur; servis sürümü eşiğe göre karar verir. Servis durumu önbelleği ortak
/// olduğundan bu testler tek sınıfta, sırayla çalışır.
/// </summary>
public class AnaRaporVeServisTestleri
{
    /// <summary>
    /// The callback decodes the request as seven BinaryWriter strings, in the order the filter
    /// arguments were passed, followed by the options. It answers with a gzipped result that the
    /// client must inflate.
    /// </summary>
    [Fact]
    public async Task Envanter_raporu_istemcisi_istegi_sunucunun_okudugu_bicimde_yazar_gzipli_yaniti_okur()
    {
        var ham = new RaporStokEnvanterSonucHam();
        ham.Satirlar.Add(new RaporStokEnvanterSonucHam.Satir { stok_kodu = "S1", stok_adi = "Çay", depo_no = 3, miktar = 12.5, birim_fiyat = 40, birim2_katsayi = -6 });
        string[]? filtre = null;
        RaporStokEnvanterSecenekleri? gelenSecenek = null;
        using var sunucu = new YerelSunucu((yol, govde) =>
        {
            Assert.StartsWith("/GetRaporStokEnvanterV2/", yol);
            var r = new BinaryReader(new MemoryStream(govde));
            filtre = Enumerable.Range(0, 7).Select(_ => r.ReadString()).ToArray();
            gelenSecenek = RaporStokEnvanterSecenekleri.ReadFromBinaryReader(r);
            var ms = new MemoryStream();
            RaporStokEnvanterSonucHam.WriteToStream(ham, ms, 1);
            return Gzip(ms.ToArray());
        });
        // Clears the shared service-state cache so an earlier test's answer is not reused.
        ServisDurumu.Gecersizlestir();
        var rest = new SahteRestServisi(sunucu.Adres, "5");
        var secenek = new RaporStokEnvanterSecenekleri { gruplandirma = enum_stok_envanter_gruplandirma_secenekleri.Depo, degerleme_sekli = enum_stok_envanter_degerleme_sekli.SonAlisFiyati, fiyat_liste_no = 4 };

        // The client call blocks, so it runs on the thread pool while the listener loop answers
        // it.
        RaporStokEnvanterSonucHam okunan = await Task.Run(() => RaporStokEnvanterRestClient.GetRaporStokEnvanter(
            rest, sunucu.Adres, "1", "u", "p", secenek, "3", "S1", "AG", "UR", "MA", "RE", "KA"));

        Assert.Equal(new[] { "3", "S1", "AG", "UR", "MA", "RE", "KA" }, filtre);
        Assert.Equal((enum_stok_envanter_gruplandirma_secenekleri.Depo, enum_stok_envanter_degerleme_sekli.SonAlisFiyati, 4),
            (gelenSecenek!.gruplandirma, gelenSecenek.degerleme_sekli, gelenSecenek.fiyat_liste_no));
        var satir = Assert.Single(okunan.Satirlar);
        Assert.Equal(("S1", "Çay", 3, 12.5, 40d, -6d), (satir.stok_kodu, satir.stok_adi, satir.depo_no, satir.miktar, satir.birim_fiyat, satir.birim2_katsayi));
    }

    [Fact]
    public void Servis_kontrolu_erisilemeyeni_eski_surumu_ve_calisani_ayirir_cevabi_onbellekten_verir()
    {
        ServisDurumu.Gecersizlestir();
        var kapali = new SahteRestServisi("10.0.0.1:1400", null);
        // A null version makes GetStringResponse report an error, which becomes
        // ServiseErisilemedi.
        Assert.Equal(enum_servis_kontrol_sonuc.ServiseErisilemedi, new ServisKontrolu(1, kapali).Sonuc);

        ServisDurumu.Gecersizlestir();
        var acik = new SahteRestServisi("10.0.0.1:1400", "4261102");
        // The service reports 4261102. A client needing 4261105 gets ServisVersiyonuEski along
        // with the address, while one needing 4261102 gets Tamam, so equal versions pass.
        var eski = new ServisKontrolu(4261105, acik);
        Assert.Equal((enum_servis_kontrol_sonuc.ServisVersiyonuEski, "10.0.0.1:1400"), (eski.Sonuc, eski.ServisAdresi));
        Assert.Equal(enum_servis_kontrol_sonuc.Tamam, new ServisKontrolu(4261102, acik).Sonuc);
        // Only one /GetVersion request reached the fake across both checks; the second result came
        // from the ServisDurumu cache.
        Assert.Equal(1, acik.SurumSorgusu);
    }

    [Fact]
    public async Task Tablo_yapisi_istemcisi_tablo_adlarini_yazar_her_tablo_icin_bir_yanit_okur()
    {
        string[]? istenen = null;
        using var sunucu = new YerelSunucu((yol, govde) =>
        {
            // The path carries the firm id and database name as segments.
            Assert.Equal("/V16_GetTabloYapisiTopluV3/7/MikroDB_V16_X", yol);
            var r = new BinaryReader(new MemoryStream(govde));
            // The body starts with the user and the password, then an int count and that many
            // table names.
            Assert.Equal(("kul", "sifre"), (r.ReadString(), r.ReadString()));
            istenen = Enumerable.Range(0, r.ReadInt32()).Select(_ => r.ReadString()).ToArray();
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // The reply is a true flag and then one CREATE string per requested table, in request
            // order.
            w.Write(true);
            foreach (var t in istenen) w.Write("CREATE " + t);
            return ms.ToArray();
        });
        var tablolar = new List<TabloV16> { new("STOKLAR", 1), new("CARI_HESAPLAR", 2) };

        RestReturnStringList cevap = await Task.Run(() => new ServerFenveliaRestService().V16_GetTabloYapisiTopluV3(
            sunucu.Adres, "7", "MikroDB_V16_X", "kul", "sifre", tablolar, TimeSpan.FromSeconds(10)));

        Assert.False(cevap.HasError, cevap.ErrorMessage);
        Assert.Equal(new[] { "STOKLAR", "CARI_HESAPLAR" }, istenen);
        Assert.Equal(new[] { "CREATE STOKLAR", "CREATE CARI_HESAPLAR" }, cevap.ReturnList);
    }

    [Fact]
    public void Rapor_sonuclari_secenekleri_ve_ham_satirlari_ikili_bicimde_geri_okunur()
    {
        var satis = new RaporStokSatisSonuc { RaporAdi = "Satış" };
        satis.Secenekler.satis_satinalma = enum_rapor_satis_alis.Satinalma;
        satis.Secenekler.tutar2 = "NetKarYuzdesi";
        satis.Satirlar.Add(new RaporStokSatisListItem { kodu = "K", adi = "Ad", tutar1 = 10, miktar3 = 2, net_tutar = 9, net_maliyet = 7 });
        var s2 = IkiliGeri(w => RaporStokSatisSonuc.WriteToBinaryWriter(satis, w, 1), RaporStokSatisSonuc.ReadFromBinaryReader);
        Assert.Equal(("Satış", enum_rapor_satis_alis.Satinalma, "NetKarYuzdesi"), (s2.RaporAdi, s2.Secenekler.satis_satinalma, s2.Secenekler.tutar2));
        var l = Assert.Single(s2.Satirlar);
        Assert.Equal(("K", 10d, 2d, 9d, 7d), (l.kodu, l.tutar1, l.miktar3, l.net_tutar, l.net_maliyet));

        var siparis = new RaporStokSiparisSonuc();
        siparis.Secenekler.teslim_durumu = enum_siparis_teslim_durumu_secenekleri.Bekleyen;
        siparis.Satirlar.Add(new RaporStokSiparisListItem { kodu = "S", miktar1 = 4 });
        var p2 = IkiliGeri(w => RaporStokSiparisSonuc.WriteToBinaryWriter(siparis, w, 1), RaporStokSiparisSonuc.ReadFromBinaryReader);
        Assert.Equal((enum_siparis_teslim_durumu_secenekleri.Bekleyen, "S", 4d), (p2.Secenekler.teslim_durumu, p2.Satirlar[0].kodu, p2.Satirlar[0].miktar1));

        var tahsilatHam = new RaporYapilacakTahsilatlarSonucHam();
        tahsilatHam.Satirlar.Add(new RaporYapilacakTahsilatlarSonucHam.Satir { cari_kodu = "120", vade_tarihi = new DateTime(2025, 3, 1), doviz_cinsi = 1, kalan = 250 });
        var t2 = IkiliGeri(w => RaporYapilacakTahsilatlarSonucHam.WriteToBinaryWriter(tahsilatHam, w, 1), RaporYapilacakTahsilatlarSonucHam.ReadFromBinaryReader);
        Assert.Equal(("120", new DateTime(2025, 3, 1), 1, 250d), (t2.Satirlar[0].cari_kodu, t2.Satirlar[0].vade_tarihi, t2.Satirlar[0].doviz_cinsi, t2.Satirlar[0].kalan));
    }

    /// <summary>
    /// Rewinds before reading. The Position equals Length check catches a reader that reads fewer
    /// fields than the writer wrote.
    /// </summary>
    private static T IkiliGeri<T>(Action<BinaryWriter> yaz, Func<BinaryReader, T> oku)
    {
        var ms = new MemoryStream();
        yaz(new BinaryWriter(ms));
        ms.Position = 0;
        T sonuc = oku(new BinaryReader(ms));
        Assert.Equal(ms.Length, ms.Position);
        return sonuc;
    }

    private static byte[] Gzip(byte[] veri)
    {
        var ms = new MemoryStream();
        // leaveOpen is true so that disposing the gzip stream writes its footer while ms stays
        // readable for ToArray.
        using (var gz = new GZipStream(ms, CompressionLevel.Fastest, true)) gz.Write(veri, 0, veri.Length);
        return ms.ToArray();
    }

    /// <summary>Dizin sunucusu adresi ve /GetVersion yanıtı veren sahte servis (null sürüm = erişilemez).</summary>
    private sealed class SahteRestServisi : IServerFenveliaRestService
    {
        private readonly string _adres;
        private readonly string? _surum;
        /// <summary>
        /// Counts /GetVersion calls so a test can show that a later check was served from the
        /// cache.
        /// </summary>
        public int SurumSorgusu;
        public SahteRestServisi(string adres, string? surum) { _adres = adres; _surum = surum; }

        /// <summary>
        /// Every address lookup returns the single configured address.
        /// </summary>
        public RestReturnStringList GetServisBilgileri(string FirmaID, TimeSpan Timeout) => new() { ReturnList = { _adres } };
        public RestReturnStringList GetServisBilgileri(string FirmaID, TimeSpan Timeout, bool pinUyusmadi) => GetServisBilgileri(FirmaID, Timeout);
        public RestReturnString GetStringResponse(string uri, TimeSpan timeout)
        {
            SurumSorgusu++;
            Assert.Equal("http://" + _adres + "/GetVersion", uri);
            return _surum == null ? new RestReturnString { HasError = true, ErrorMessage = "bağlanılamadı" } : new RestReturnString { Return = _surum };
        }
        /// <summary>
        /// Members these tests never reach throw.
        /// </summary>
        public RestReturnStringList FirmaKurulum(string FirmaID, string KurulumSifresi, string DeviceID, TimeSpan Timeout) => throw new NotSupportedException();
        public RestReturnStringList V16_GetTabloYapisiTopluV2(string s, string f, string d, string k, string p, List<TabloV16> t, TimeSpan z) => throw new NotSupportedException();
        public RestReturnStringList V16_GetTabloYapisiTopluV3(string s, string f, string d, string k, string p, List<TabloV16> t, TimeSpan z) => throw new NotSupportedException();
    }

    /// <summary>Her isteğin yolunu ve gövdesini verip yanıt gövdesini alan yerel HTTP sunucusu.</summary>
    private sealed class YerelSunucu : IDisposable
    {
        private readonly HttpListener _dinleyici = new HttpListener();
        public string Adres { get; }

        public YerelSunucu(Func<string, byte[], byte[]> yanit)
        {
            // Binding port 0 makes the system pick a free port, which is then released so
            // HttpListener can take it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Adres = "127.0.0.1:" + port;
            _dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _dinleyici.Start();
            Task.Run(async () =>
            {
                while (_dinleyici.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContextAsync throws once Dispose stops the listener, and that ends the
                    // loop.
                    try { ctx = await _dinleyici.GetContextAsync(); } catch { return; }
                    var govde = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(govde);
                    byte[] cevap;
                    // Any exception from the callback, including a failed Assert, becomes a 500
                    // with the message as the body, so the client sees an error and the loop goes
                    // on.
                    try { cevap = yanit(ctx.Request.Url!.AbsolutePath, govde.ToArray()); ctx.Response.StatusCode = 200; }
                    catch (Exception ex) { cevap = Encoding.UTF8.GetBytes(ex.Message); ctx.Response.StatusCode = 500; }
                    // The length is set before writing, so the client knows where the body ends.
                    ctx.Response.ContentLength64 = cevap.Length;
                    ctx.Response.OutputStream.Write(cevap, 0, cevap.Length);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose() => _dinleyici.Stop();
    }
}

/// <summary>Tekliften sipariş çağırma: istek sözleşmesi, kalan ve kapsam kuralları.</summary>
public class AnaTeklifTestleri
{
    [Fact]
    public void Teklif_cagirma_istegi_sorgu_dizesinden_ayni_istek_olarak_cozulur_ve_normallesir()
    {
        // Normalize trims CariKodu. SorguDizesi escapes the values, so "a&b" survives the split on
        // '&' below.
        var istek = new TeklifCagirmaIstegi { CariKodu = " 120.01 ", AdayCarisi = true, EvrakSeri = "TK", EvrakSira = 42, Arama = "a&b", Imlec = 20, Adet = 10 };
        string sorgu = istek.Normalize().SorguDizesi();
        var alanlar = sorgu.Split('&').Select(p => p.Split('=')).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));

        // Coz reads each field through a lookup by name; names that are missing give null.
        var cozulen = TeklifCagirmaIstegi.Coz(ad => alanlar.TryGetValue(ad, out var d) ? d : null!);

        Assert.Equal(("120.01", true, "TK", 42, "a&b", 20, 10),
            (cozulen.CariKodu, cozulen.AdayCarisi, cozulen.EvrakSeri, cozulen.EvrakSira, cozulen.Arama, cozulen.Imlec, cozulen.Adet));
        // A request with only cariKodu set and every other field empty is refused with
        // TeklifBilgisiEksikIletisi.
        Assert.Equal(AlinanTeklifCagirmaSozlesmesi.TeklifBilgisiEksikIletisi,
            AlinanTeklifCagirmaSozlesmesi.SatirIstegiReddi(TeklifCagirmaIstegi.Coz(ad => ad == "cariKodu" ? "120" : "")));
    }

    [Fact]
    public void Teklif_satiri_dovizliyse_cagrilamaz_kalani_teslim_edilmeyen_kadardir_tutarlar_oranla_bolunur()
    {
        var satir = new TeklifCagirmaSatiri { TeklifGuid = Guid.NewGuid(), StokKodu = "S1", Miktar = 10, TeslimMiktar = 4, BrutTutar = 1000 };
        Assert.True(TeklifKarsilamaKurali.CagrilabilirMi(satir));
        // The remaining quantity is 10 − 4 = 6.
        Assert.Equal(6, satir.Kalan);
        // Oran scales by the share of the ordered quantity: 1000 × 2.5 / 10 = 250.
        Assert.Equal(250, satir.BrutTutar * satir.Oran(2.5));
        // Delivering 12 against 10 ordered leaves nothing to call.
        satir.TeslimMiktar = 12;
        Assert.False(TeklifKarsilamaKurali.CagrilabilirMi(satir));
        satir.TeslimMiktar = 0;
        // A line in another currency cannot be called even with nothing delivered.
        satir.DovizCinsi = 1;
        Assert.False(TeklifKarsilamaKurali.CagrilabilirMi(satir));
    }

    [Fact]
    public void Teklif_kapsami_cari_listesinin_kuralindan_gelir_yetkisiz_bolge_kullanicinin_bolgesine_iner()
    {
        var p = new Parametreler
        {
            ParametreListesi =
            {
                new Parametre("akilli", "u", "", "", 1, "CariSecimiDefaultSecenek", "BolgeKodunaGore"),
                new Parametre("akilli", "u", "", "", 2, "CariSecimiDefaultAktifGrup", "EGE,MARMARA"),
                new Parametre("akilli", "u", "", "", 3, "CariBolgeKodu", "IC"),
                new Parametre("akilli", "u", "", "", 4, "CariPersonelKodu", "T01"),
            }
        };

        // The default selection is by region with the active groups EGE and MARMARA.
        // KullanicininKi narrows AktifGrup to the user's own region, IC, and takes the
        // representative code.
        TeklifKapsami k = TeklifKapsami.KullanicininKi(p);

        Assert.Equal(((int)ZendeFen.Mikro.CariHesaplar.enum_CariListelemeSecenekleri.BolgeKodunaGore, "IC", "T01"), (k.CariListelemeSecenek, k.AktifGrup, k.TemsilciKodu));
    }
}

/// <summary>Yazıcı işleri ve depo mevcudu: cihaza giden baytlar ve miktar hesabı.</summary>
public class AnaYaziciVeDepoTestleri
{
    [Fact]
    public void Nokta_vuruslu_is_baslangic_satirlar_sayfa_basi_ve_bitis_parcalarindan_olusur()
    {
        var ayar = new NoktaVurusluYaziciAyarlari { BaslangicHexKomutlari = "1B 47", BitisHexKomutlari = "1B-40", SayfaBasiGonder = true, SonaEklenecekSatirSayisi = 1, TextEncoder = 857 };
        // Hex command strings accept both space and dash separators.
        AgYaziciIsi isi = AgYaziciGonderimi.NoktaVurusluIs(new[] { "ÇAY", "" }, ayar);

        // The first part holds the end commands, then the start commands, then a newline.
        Assert.Equal(new byte[] { 0x1B, 0x40, 0x1B, 0x47, (byte)'\n' }, isi.Parcalar[0]);
        // Two text lines plus SonaEklenecekSatirSayisi 1 make 3.
        Assert.Equal(3, isi.SatirSayisi);
        // Each line is encoded with code page 857 and ends in a newline.
        Assert.Equal(new byte[] { 0x80, 0x41, 0x59, (byte)'\n' }, isi.Parcalar[1]);
        // Parts 2 and 3 are the empty line and the extra line. Part 4 is the form feed sent
        // because SayfaBasiGonder is set, and part 5 is the end commands on their own.
        Assert.Equal(new byte[] { 0x0C }, isi.Parcalar[4]);
        Assert.Equal(new byte[] { 0x1B, 0x40 }, isi.Parcalar[5]);
    }

    [Fact]
    public void Zebra_tani_fisi_qr_kodu_kagida_sigan_modulle_ortalar_etiket_dili_sablondan_taninir()
    {
        // Read as Latin-1 so that each output byte maps to one character.
        string cikti = Encoding.Latin1.GetString(ZebraCpclTaniCiktisi.Olustur(80, "1B 40"));

        // 29 bayt → QR sürüm 3 (29 modül); 576 noktaya en büyük modül 8 → 232 nokta, x = 172.
        Assert.Contains("B QR 172 8 M 2 U 8\r\n", cikti);
        Assert.Contains("Kagit 80 mm (576 nokta)", cikti);
        // The language is recognised from the template's SIZE, TEXT and PRINT commands.
        Assert.Equal(EtiketYaziciDili.Tspl, EtiketDegerKacisi.DilTespit("SIZE 40 mm,30 mm\nTEXT 1,1,\"1\",0,1,1,\"[ad]\"\nPRINT 1"));
        // In Tspl a double quote inside a value is written as \["].
        Assert.Equal("A\\[\"]B", EtiketDegerKacisi.Kacir("A\"B", EtiketYaziciDili.Tspl));
    }

    [Fact]
    public void Depo_mevcudu_cikarilan_depolari_siparisleri_ve_yoldaki_mali_hesaba_katar()
    {
        var okuyucu = new SahteDepoOkuyucu();
        var istek = new DepoMevcuduIstegi { StokKodu = "S1", DepoNo = 0, CikartilacakDepolar = { 3, 7 }, AlinanSiparisleriDikkateAl = true, ProformaSiparisleriDikkateAl = true, VerilenSiparisleriDikkateAl = true, RafKirilimiIstensin = true };

        // Warehouse 0 holds 500 in the fake. Excluded warehouses 3 and 7 hold 120 + 30 = 150,
        // leaving 350. Net = 350 − 40 open orders − 10 proforma + 25 in transit = 325.
        DepoMevcuduSonucu s = DepoMevcuduHesabi.Hesapla(istek, okuyucu);

        Assert.Equal((350d, 150d, 325d), (s.DepoMiktari, s.CikartilanDepoMiktari, s.Net));
        // RafKirilimiIstensin brings in the shelf breakdown, which the fake gives as a single
        // shelf.
        Assert.Equal("R1", Assert.Single(s.RafKirilimi).Kod);
    }

    private sealed class SahteDepoOkuyucu : IDepoMevcuduOkuyucu
    {
        /// <summary>
        /// Only warehouses 0, 3 and 7 hold stock; any other number gives 0.
        /// </summary>
        public double DepoMiktari(string stokKodu, int depoNo, bool ozetTablodanOku) => depoNo switch { 0 => 500, 3 => 120, 7 => 30, _ => 0 };
        public double DepoMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo) => 0;
        public double AcikSiparisMiktari(string stokKodu, int depoNo) => 40;
        public double AcikSiparisMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo) => 0;
        public double ProformaSiparisMiktari(string stokKodu, int depoNo) => 10;
        public double ProformaSiparisMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo) => 0;
        public double YoldakiMalMiktari(string stokKodu, int depoNo) => 25;
        public double YoldakiMalMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo) => 0;
        public double SeriNoMevcudu(string stokKodu, int depoNo, string seriNo) => 0;
        public IEnumerable<GenelListDouble> DepoMiktariRafli(string stokKodu, int depoNo) => new[] { new GenelListDouble { Kod = "R1", Miktar = 5 } };
        public IEnumerable<GenelListDouble> DepoMiktariPartili(string stokKodu, int depoNo) => Array.Empty<GenelListDouble>();
    }
}
