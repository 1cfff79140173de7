/*
 * Unit tests that call the library types directly, with no server involved.
 * AnaFiyatVeBirimTestleri traces how a gross price becomes a net price with charges, how line tax
 * is taken from the global tax table by index, how quantities convert between units, and how stock
 * and account cards survive a write and read-back. AnaYardimciTestleri covers encryption, signing,
 * gzip, server error detection, amounts in words, SQL dialect conversion, path checks and
 * distance. One test overwrites the static AppBase._vergitanimlari, and any other code reading
 * that table sees the new list.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Stoklar.StokSerino;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Vergiler;

namespace Fenvelia.Tests.Mikro;

/// <summary>Fiyat, KDV ve birim kuralları: satır tutarlarının dayandığı hesaplar.</summary>
public class AnaFiyatVeBirimTestleri
{
    [Fact]
    public void Net_fiyat_iskontolari_sirayla_duser_masraflari_ekler()
    {
        var f = new FiyatTanimlamasi
        {
            FiyatBrut = 200,
            Iskonto_1_UygulamaSekli = 0, Iskonto_1_YuzdeVeyaMiktar = 10,  // brütün %10'u: 20
            Iskonto_2_UygulamaSekli = 1, Iskonto_2_YuzdeVeyaMiktar = 50,  // kalan 180'in %50'si: 90
            Iskonto_3_UygulamaSekli = 2, Iskonto_3_YuzdeVeyaMiktar = 5,   // birim tutar: 5 → 85
            Masraf_1_UygulamaSekli = 1, Masraf_1_YuzdeVeyaMiktar = 20,    // 85'in %20'si: 17
        };
        // Charges apply to the net after all discounts: 200 − 20 − 90 − 5 = 85, and 20% of 85 is
        // 17. The precision argument 6 compares the doubles after rounding to six decimals.
        Assert.Equal(17, f.MasrafTutariToplam, 6);
        // 85 net plus 17 in charges gives 102.
        Assert.Equal(102, f.FiyatNetMasrafli, 6);
    }

    [Fact]
    public void Satir_kdv_tutari_masrafli_net_ve_miktar_uzerinden_vergi_gostergesiyle_hesaplanir()
    {
        // Replaces the shared static table. vergi_pntr indexes it from zero, so pointer 1 picks
        // the 20% entry: 3 × 50 × 20% = 30.
        AppBase._vergitanimlari = new List<VergiTanimi> { new() { Yuzde = 0 }, new() { Yuzde = 20 } };
        var stok = new Stok();
        stok.ekleme_bilgileri.Miktar = 3;
        stok.ekleme_bilgileri.vergi_pntr = 1;
        stok.ekleme_bilgileri.BirimFiyat = new FiyatTanimlamasi { FiyatBrut = 50 };
        Assert.Equal(30, stok.KdvTutariToplamNet(), 6);

        stok.ekleme_bilgileri.vergi_pntr = 7; // tanımsız gösterge
        // Pointer 7 lies outside the two-entry table and gives 0 instead of throwing.
        Assert.Equal(0, stok.KdvTutariToplamNet());
        // Adding 20% gives 100 × 1.20 = 120, and removing it gives 120 / 1.20 = 100.
        Assert.Equal(120, KdvCevirici.HaricindenDahile(100, 20), 6);
        Assert.Equal(100, KdvCevirici.DahildenHarice(120, 20), 6);
    }

    [Fact]
    public void Ana_birim_miktari_satir_birimine_katsayi_isaretine_gore_cevrilir()
    {
        // A negative factor means one line unit holds that many base units, so the base quantity
        // is divided (24 / 12 = 2). A positive factor multiplies it (2 × 1000 = 2000). Pointer 1
        // is the base unit and leaves the quantity unchanged.
        var stok = new Stok { sto_birim2_katsayi = -12, sto_birim3_katsayi = 1000 };
        stok.ekleme_bilgileri.sth_birim_pntr = 2;
        Assert.Equal(2, stok.MiktarCevir(24), 6);   // 1 koli = 12 adet
        stok.ekleme_bilgileri.sth_birim_pntr = 3;
        Assert.Equal(2000, stok.MiktarCevir(2), 6); // 1 kg = 1000 g
        stok.ekleme_bilgileri.sth_birim_pntr = 1;
        Assert.Equal(7, stok.MiktarCevir(7), 6);
    }

    [Fact]
    public void Fiyat_istegi_kdvyi_vergi_tanimindan_alir_kaynaklari_virgullu_tasir()
    {
        var vergiler = new List<VergiTanimi> { new() { Yuzde = 1 }, new() { Yuzde = 10 } };
        var stok = new Stok { sto_kod = "S1", sto_birim2_katsayi = -6 };
        var istek = FiyatIstegi.Olustur(stok, 1, 3, true, "C1", 2, "", "", 1, new DateTime(2024, 1, 2),
            new List<enum_Fiyat_Kaynagi> { (enum_Fiyat_Kaynagi)2, (enum_Fiyat_Kaynagi)0 }, vergiler, 0);
        // The 10 is the entry at index 1 of vergiler, not a rate passed in directly.
        Assert.Equal(10, istek.KdvYuzdesi);
        // The unit factor is copied from the stock card with its sign.
        Assert.Equal(-6, istek.Birim2Katsayi);
        // Sources are written as their numeric values, in list order, joined by commas.
        Assert.Equal("2,0", istek.KaynaklarCsv());
        Assert.Equal(istek.FiyatKaynaklari, FiyatIstegi.KaynaklariCoz(istek.KaynaklarCsv()));
        // An unparsable entry plus empty entries give an empty list, not a partial one.
        Assert.Empty(FiyatIstegi.KaynaklariCoz("x,,"));
    }

    [Fact]
    public void Stok_kopyasi_fiyat_tanimini_seri_numaralarini_ve_varyant_boyutlarini_korur()
    {
        var stok = new Stok { sto_kod = "S1", sto_birim2_katsayi = -12, VaryantBoyutlari = new[] { "", "RENK", null!, "", "" } };
        stok.ekleme_bilgileri.Miktar = 4;
        stok.ekleme_bilgileri.BirimFiyat = new FiyatTanimlamasi { FiyatBrut = 10, Iskonto_1_YuzdeVeyaMiktar = 50 };
        stok.ekleme_bilgileri.serino_tanimlari.Add(new STOK_SERINO_TANIMLARI { chz_serino = "SN-1", chz_al_tarih = new DateTime(2024, 5, 6) });

        // Writes with version 999 and reads back, checking that the nested price, the
        // serial-number list and the variant slots survive.
        Stok kopya = Stok.ReadFromByteArray(Stok.WriteToByteArray(stok, 999));

        Assert.Equal("S1", kopya.sto_kod);
        Assert.Equal(4, kopya.ekleme_bilgileri.Miktar);
        // Gross 10 with a 50% first discount in the default application mode reads back as a net
        // of 5.
        Assert.Equal(5, kopya.ekleme_bilgileri.BirimFiyat.FiyatNetMasrafli, 6);
        Assert.Equal("SN-1", Assert.Single(kopya.ekleme_bilgileri.serino_tanimlari).chz_serino);
        // Blank and null slots are left out of the code list, while VaryantBoyutKodu(1) still
        // addresses the original zero-based slot 1.
        Assert.Equal(new[] { "RENK" }, kopya.VaryantBoyutKodlari());
        Assert.Equal("RENK", kopya.VaryantBoyutKodu(1));
        Assert.True(kopya.VaryantTakipliMi());
    }

    [Fact]
    public void Yeni_cari_karti_adresleri_ile_ikili_bicimde_geri_okunur()
    {
        // Checks that a non-ASCII title, a currency value and an address with a double coordinate
        // all read back unchanged.
        var cari = new Cari { cari_kod = "120.01", cari_unvan1 = "Ünvan", cari_doviz_cinsi1 = 1 };
        cari.CariAdresleri.Add(new CariAdres { adr_adres_no = 2, adr_il = "İzmir", adr_gps_enlem = 38.4 });
        Cari okunan = Cari.ReadFromByteArray(Cari.WriteToByteArray(cari, 1));
        Assert.Equal("Ünvan", okunan.cari_unvan1);
        Assert.Equal(1, okunan.cari_doviz_cinsi1);
        CariAdres adres = Assert.Single(okunan.CariAdresleri);
        Assert.Equal((2, "İzmir", 38.4), (adres.adr_adres_no, adres.adr_il, adres.adr_gps_enlem));
    }
}

/// <summary>Ortak yardımcılar: şifreleme, gzip, sunucu hata metni, tutar yazısı, SQL lehçesi, dosya güvenliği.</summary>
public class AnaYardimciTestleri
{
    [Fact]
    public void Sifreleme_kodun_kendi_anahtariyla_geri_cozulur_ve_anahtar_ozeti_belirleyicidir()
    {
        const string anahtar = "ENCRYPTION_KEY_PLACEHOLDER";
        // Same key and text give the same output, so encrypted values can be compared directly. A
        // different key gives a different output, and the GenelPlatformAraclari instance decrypts
        // what the static method produced.
        string sifreli = GenelUtility.EncryptText(anahtar, "parola-ğüş", true);
        Assert.NotEqual("parola-ğüş", sifreli);
        Assert.Equal(sifreli, GenelUtility.EncryptText(anahtar, "parola-ğüş", true));
        Assert.Equal("parola-ğüş", GenelUtility.DecryptText(anahtar, sifreli, true));
        Assert.NotEqual(sifreli, GenelUtility.EncryptText("<GENEL_ANAHTAR>", "parola-ğüş", true));
        Assert.Equal("parola-ğüş", new GenelPlatformAraclari().DecryptText(anahtar, sifreli, true));
    }

    [Fact]
    public void Yonetim_imzasi_uretilir_ve_pencere_icinde_dogrulanir()
    {
        // Signs at a fixed UTC time. A check 4 minutes later passes and one 6 minutes later fails,
        // so the accepted window lies between the two. The operation name is part of the
        // signature, so IslemParamYaz does not match.
        var simdi = new DateTime(2025, 3, 4, 10, 0, 0, DateTimeKind.Utc);
        string damga = YonetimImza.ZamanDamgasiUret(simdi);
        string imza = YonetimImza.Uret("F1", "ali", YonetimImza.IslemParamOku, damga);
        Assert.True(YonetimImza.Dogrula("F1", "ali", YonetimImza.IslemParamOku, damga, imza, simdi.AddMinutes(4)));
        Assert.False(YonetimImza.Dogrula("F1", "ali", YonetimImza.IslemParamYaz, damga, imza, simdi));
        Assert.False(YonetimImza.Dogrula("F1", "ali", YonetimImza.IslemParamOku, damga, imza, simdi.AddMinutes(6)));
    }

    [Fact]
    public void Gzip_govde_acilir_gzip_olmayan_govde_aynen_doner()
    {
        byte[] veri = Encoding.UTF8.GetBytes(new string('x', 500) + "son");
        using var ms = new MemoryStream();
        using (var gz = new GZipStream(ms, CompressionMode.Compress, true)) gz.Write(veri, 0, veri.Length);
        // A gzip body is inflated back to the original 503 bytes.
        Assert.Equal(veri, GenelUtility.FromGzip(ms.ToArray()));

        byte[] duz = Encoding.UTF8.GetBytes("Hata : bağlantı");
        // A non-gzip body comes back as the very same array instance, and null gives an empty
        // array.
        Assert.Same(duz, GenelUtility.FromGzip(duz));
        Assert.Empty(GenelUtility.FromGzip(null!));
    }

    [Fact]
    public void Sunucu_hata_metni_duz_ve_ikili_hata_biciminde_taninir_veride_taninmaz()
    {
        // Plain text form: the surrounding spaces and double quotes are stripped.
        Assert.Equal("Hata : Lisans geçersiz", GenelUtility.SunucuHataMetni(Encoding.UTF8.GetBytes(" \"Hata : Lisans geçersiz\" ")));

        using (var ms = new MemoryStream())
        {
            var w = new BinaryWriter(ms);
            // Binary form: a false bool followed by a length-prefixed string is read as the error
            // text.
            w.Write(false);
            w.Write("Hata : SQL hatası");
            Assert.Equal("Hata : SQL hatası", GenelUtility.SunucuHataMetni(ms.ToArray()));
        }
        using (var ms = new MemoryStream())
        {
            var w = new BinaryWriter(ms);
            // Data that starts with an int header is not taken as an error, even though a string
            // follows.
            w.Write(1);          // sürüm başlığıyla başlayan gerçek veri
            w.Write("Hata");
            Assert.Null(GenelUtility.SunucuHataMetni(ms.ToArray()));
        }
        // Text that is not an error message gives null.
        Assert.Null(GenelUtility.SunucuHataMetni(Encoding.UTF8.GetBytes("OK")));
    }

    [Fact]
    public void Tutar_turkce_yaziyla_yazilir()
    {
        // Words run together with no spaces, followed by TL and Kr. The fraction .5 reads as fifty
        // kuruş, not five.
        Assert.Equal("BinİkiYüzOtuzDörtTLElliKr", GenelUtility.YaziIleTutar(1234.5));
        Assert.Equal("YüzOnBirMilyonTL", GenelUtility.YaziIleTutar(111_000_000));
        Assert.Equal("SıfırTLYirmiBeşKr", GenelUtility.YaziIleTutar(0.25));
        // Negative amounts get the Eksi prefix.
        Assert.Equal("EksiBirTL", GenelUtility.YaziIleTutar(-1));
    }

    [Fact]
    public void Kanonik_sorgudaki_on_kosullu_capraz_birlesim_mssqlde_ic_birlesim_olur()
    {
        // The canonical query's cross join with a leading condition becomes INNER JOIN … ON for
        // MSSQL. A plain CROSS JOIN with no condition passes through MssqlCevir unchanged.
        string sorgu = VaryantDepoDurumSorgulari.DepoDurumuMssql();
        Assert.Contains("INNER JOIN BEDEN_HAREKETLERI AS B ON (A.sth_Guid = B.BdnHar_Har_uid)", sorgu);
        Assert.DoesNotContain("CROSS JOIN", sorgu);
        Assert.Equal("SELECT a FROM T CROSS JOIN U", SorguLehcesi.MssqlCevir("SELECT a FROM T CROSS JOIN U"));
    }

    [Fact]
    public void Dosya_yolu_kok_disina_cikamaz_ve_baglanti_dosyalari_gizlidir()
    {
        string kok = Path.Combine(Path.GetTempPath(), "h6kok");
        // The path is normalised under the root: "a/../a/b.txt" stays inside and resolves to
        // root/a/b.txt, and an empty path gives the root itself.
        Assert.Equal(Path.Combine(Path.GetFullPath(kok), "a", "b.txt"), DosyaGuvenlik.GuvenliYolCoz(kok, "a/../a/b.txt"));
        Assert.Equal(Path.GetFullPath(kok), DosyaGuvenlik.GuvenliYolCoz(kok, ""));
        // A path that climbs out of the root gives null.
        Assert.Null(DosyaGuvenlik.GuvenliYolCoz(kok, "../disari.txt"));
        // The mixed-case connection file name is flagged in any folder, as is a .pfx file; the
        // service info file is not.
        Assert.True(DosyaGuvenlik.SirMi(Path.Combine(kok, "SqlBaglantiBilgileri.xml")));
        Assert.True(DosyaGuvenlik.SirMi("sertifika.pfx"));
        Assert.False(DosyaGuvenlik.SirMi("servisbilgileri.xml"));
    }

    [Fact]
    public void Iki_nokta_arasi_mesafe_kilometre_olarak_hesaplanir()
    {
        // Ankara – İstanbul kuş uçuşu yaklaşık 350 km
        double km = new Coordinates(39.925, 32.837).DistanceTo(new Coordinates(41.008, 28.978), UnitOfLength.Kilometers);
        // The 345–355 range allows for the Earth radius and rounding used by DistanceTo.
        Assert.InRange(km, 345, 355);
    }
}
