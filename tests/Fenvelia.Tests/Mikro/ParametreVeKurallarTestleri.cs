/*
 * Pins down the parameter store and a set of pure business rules by running them on fixed inputs.
 * The first class writes and reads parameter sets through a stream in both format versions. It
 * also checks typed get/set access by name, the default sets for mobile users and collection
 * templates, and how stored rows are applied by key. The second class checks the rules one by one:
 * due-date resolution, license replies, old-to-new endpoint mapping, Turkish-aware search, decimal
 * separators, the duplicate-record decision, raster logo packing and recipe explosion. Every test
 * builds its own inputs and shares no state with the others.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZendeFen.Mikro;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Yazdirma.EscPos;

namespace Fenvelia.Tests.Mikro;

/// <summary>Parametre deposu: dosyaya yazma/okuma, adla okuma, varsayılan kümeler ve kayıtlı değerlerin uygulanması.</summary>
public class ParametreDeposuTestleri
{
    [Fact]
    public void Parametreler_akisa_yazilip_okununca_satirlar_anahtarlar_ve_kullanim_alani_korunur()
    {
        // A known Guid lets the test confirm that the row key survives the version 2 round trip.
        var guid = Guid.NewGuid();
        var yazilan = new Parametreler
        {
            KullanimAlani = "MobilRaporStokSatis",
            ParametreListesi =
            {
                new Parametre("MobilRapor", "R1", "StokSatis", "", 1, "RaporAdi", "Satışlar ğüşiöç") { EskiID = 7 },
                new Parametre("MobilRapor", "R1", "StokSatis", "", 2, "RaporJson", "{\"a\":1}") { IDGuid = guid },
            }
        };

        using var ms = new MemoryStream();
        // The last argument is the format version; version 2 also carries the usage area and each
        // row's EskiID and IDGuid.
        Parametreler.WriteToStream(yazilan, ms, 2);
        // Rewind the stream; without this the reader would start at the end and find nothing.
        ms.Position = 0;
        Parametreler okunan = Parametreler.ReadFromStream(ms);

        Assert.Equal("MobilRaporStokSatis", okunan.KullanimAlani);
        Assert.Equal(2, okunan.ParametreListesi.Count);
        // _GetParametre finds a row by ParametreAdi, not by ParametreID.
        Parametre ilk = okunan._GetParametre("RaporAdi");
        // The whole row is compared as one tuple; the Turkish letters in the value show that the
        // string encoding survives the round trip.
        Assert.Equal(("MobilRapor", "R1", "StokSatis", "", 1, "Satışlar ğüşiöç", 7, (Guid?)null),
            (ilk.ParametreProgram, ilk.ParametreUser, ilk.ParametreAnaGrubu, ilk.ParametreAltGrubu, ilk.ParametreID, ilk._GetString, ilk.EskiID, ilk.IDGuid));
        Assert.Equal(guid, okunan._GetParametre("RaporJson").IDGuid);

        // Sürüm 1 kullanım alanını ve satır anahtarlarını taşımaz; okuyucu aynı akışı yine çözer.
        using var ms1 = new MemoryStream();
        // The same reader handles this stream, so ReadFromStream must take the version from the
        // stream itself rather than from the caller.
        Parametreler.WriteToStream(yazilan, ms1, 1);
        ms1.Position = 0;
        Parametreler eski = Parametreler.ReadFromStream(ms1);
        // Fields that version 1 does not carry come back as their empty values: "" for the usage
        // area and null for IDGuid.
        Assert.Equal("", eski.KullanimAlani);
        Assert.Equal("{\"a\":1}", eski._GetParametre("RaporJson")._GetString);
        Assert.Null(eski._GetParametre("RaporJson").IDGuid);
    }

    [Fact]
    public void Tipli_okuyucular_metin_degeri_cevirir_bilinmeyen_ad_bos_deger_verir()
    {
        var p = new Parametreler
        {
            ParametreListesi =
            {
                new Parametre("akilli", "ali", "", "", 1, "Bayrak", "1"),
                new Parametre("akilli", "ali", "", "", 2, "Oran", "2,5"),
                new Parametre("akilli", "ali", "", "", 3, "Sayi", "abc"),
            }
        };

        // The text "1" reads as true.
        Assert.True(p._GetParametre("Bayrak")._GetBoolean);
        // "2,5" reads as 2.5, so the double reader accepts a comma as the decimal separator.
        Assert.Equal(2.5, p._GetParametre("Oran")._GetDouble);
        // Text that is not a number gives 0 instead of throwing.
        Assert.Equal(0, p._GetParametre("Sayi")._GetInt);

        // An unknown name returns an empty Parametre instead of null, so callers can read typed
        // values from it without checking.
        Parametre yok = p._GetParametre("Tanimsiz");
        Assert.Equal(("", 0, false, 0d), (yok._GetString, yok._GetInt, yok._GetBoolean, yok._GetDouble));
        // The lookup of an unknown name does not add a row; the list still holds the three rows it
        // started with.
        Assert.Equal(3, p.ParametreListesi.Count);

        // Setters write back into ParametreDegeri as text, changing the row in place.
        p._GetParametre("Bayrak")._SetBoolean = false;
        p._GetParametre("Oran")._SetDouble = 0.75;
        p._GetParametre("Sayi")._SetInt = -4;
        // In list order, false becomes "0", 0.75 becomes "0.75" with a dot even though "2,5" was
        // read with a comma, and -4 becomes "-4".
        Assert.Equal(new[] { "0", "0.75", "-4" }, p.ParametreListesi.Select(x => x.ParametreDegeri));
    }

    [Fact]
    public void Mobil_kullanici_kumesi_kodun_gosterdigi_varsayilanlarla_gelir_ve_kayitli_degerler_anahtarla_uygulanir()
    {
        // Builds the full default set for one mobile user; every row carries program "akilli" and
        // that user name.
        Parametreler p = ParametrelerDefault.MobilKullanici("ali");

        Assert.All(p.ParametreListesi, x => Assert.Equal(("akilli", "ali"), (x.ParametreProgram, x.ParametreUser)));
        // Names and IDs must each be unique within the set, so a lookup by name finds a single row
        // and applying stored rows by ID hits a single target.
        Assert.Equal(p.ParametreListesi.Count, p.ParametreListesi.Select(x => x.ParametreAdi).Distinct().Count());
        Assert.Equal(p.ParametreListesi.Count, p.ParametreListesi.Select(x => x.ParametreID).Distinct().Count());
        // Masaüstü editörü bu adları "?? true", "?? 80", "!= false" ile okur.
        Assert.True(p._GetParametre("YapayZekaKullanabilir")._GetBoolean);
        // The paper width is kept as text, so it is checked through _GetString.
        Assert.Equal("80", p._GetParametre("YazdirmaEscPosKagitGenisligi")._GetString);
        Assert.True(p._GetParametre("YazdirmaEscPosKesme")._GetBoolean);
        // -1 is the default code page number.
        Assert.Equal(-1, p._GetParametre("YazdirmaEscPosKodSayfasiNo")._GetInt);
        Assert.Contains(p.ParametreListesi, x => x.ParametreAdi == "CariPersonelKodu");

        // hedef is the row object inside p, so the values Uygula applies show up on it directly.
        Parametre hedef = p._GetParametre("CariPersonelKodu");
        var kayitli = new Parametre("akilli", "ali", "", "", hedef.ParametreID, "CariPersonelKodu", "P01") { EskiID = 12 };
        var baskaKullanici = new Parametre("akilli", "veli", "", "", hedef.ParametreID, "CariPersonelKodu", "P99");
        // Only the stored row of the same user matches by key, so the count is 1; the row stored
        // for the other user is ignored.
        Assert.Equal(1, ParametreUygulama.Uygula(p, new[] { kayitli, baskaKullanici }));
        // Applying copies the stored value into both the current and the DB value and takes the
        // stored EskiID of 12.
        Assert.Equal(("P01", "P01", 12), (hedef._GetString, hedef.ParametreDBDegeri, hedef.EskiID));
    }

    [Fact]
    public void Tahsilat_aktarim_sablonlari_okuyucunun_anahtarinda_ve_sablon_adiyla_gelir()
    {
        // Each template set is keyed by program TahsilatAktarim, an empty user and a main group
        // per template kind; the sub-group holds the template name given here.
        Parametreler sql = ParametrelerDefault.TahsilatAktarimSqlSablon("S1");
        Parametreler txt = ParametrelerDefault.TahsilatAktarimTxtCsvSablon("T1");

        Assert.All(sql.ParametreListesi, x => Assert.Equal(("TahsilatAktarim", "", "SqlAktarimSablon", "S1"),
            (x.ParametreProgram, x.ParametreUser, x.ParametreAnaGrubu, x.ParametreAltGrubu)));
        Assert.All(txt.ParametreListesi, x => Assert.Equal(("TahsilatAktarim", "", "TxtCsvAktarimSablon", "T1"),
            (x.ParametreProgram, x.ParametreUser, x.ParametreAnaGrubu, x.ParametreAltGrubu)));
        Assert.Equal("S1", sql._GetParametre("SablonAdi")._GetString);
        Assert.Contains(sql.ParametreListesi, x => x.ParametreAdi == "Query");
        Assert.Contains(txt.ParametreListesi, x => x.ParametreAdi == "KriterListesi");
        // The dbc_no row of the text/CSV template starts as "0".
        Assert.Equal("0", txt._GetParametre("dbc_no").ParametreDegeri);
    }
}

/// <summary>İşlerin dayandığı saf kurallar: vade, lisans cevapları, uç eşlemesi, arama, ayraç, mükerrer kayıt, raster logo.</summary>
public class ParametreVeKurallarTestleri
{
    [Fact]
    public void Vade_sekiz_haneli_tarih_pesin_gun_ve_odeme_planindan_cozulur()
    {
        var evrak = new DateTime(2024, 5, 1);
        // Payment plan 3 is mapped to the day text "45-90".
        var planlar = new OdemePlaniVadeleri(new[] { new System.Collections.Generic.KeyValuePair<int, string>(3, "45-90") });

        // An eight-digit value is read as a year-month-day date and returned as it is, whatever
        // the document date.
        Assert.Equal(new DateTime(2024, 3, 15), VadeCozucu.Coz(evrak, 20240315, planlar));
        // 0 means cash, so the due date is the document date.
        Assert.Equal(evrak, VadeCozucu.Coz(evrak, 0, planlar));
        // A negative value counts days after the document date: -30 gives the document date plus
        // 30 days.
        Assert.Equal(new DateTime(2024, 5, 31), VadeCozucu.Coz(evrak, -30, planlar));
        // A positive value is a payment plan number: plan 3 gives the document date plus 45 days,
        // the first day count in "45-90".
        Assert.Equal(new DateTime(2024, 6, 15), VadeCozucu.Coz(evrak, 3, planlar));
        // A plan number with no mapping falls back to the document date.
        Assert.Equal(evrak, VadeCozucu.Coz(evrak, 4, planlar));
    }

    [Fact]
    public void Lisans_durumu_cevabi_kalan_gunu_sunucu_saatiyle_hesaplar_ve_uyari_seviyesi_verir()
    {
        // The remaining days are counted against sunucuTarihi from the reply, not the local clock.
        // Here the end lies ten and a half days after the server time, so KalanGun is 10 and the
        // level is Sari.
        LisansDurumuBilgisi sari = LisansDurumuCozumleyici.Coz(
            "{\"lisansTipi\":\"yillik\",\"maksMikroSurum\":16,\"premiumBitis\":\"2026-01-11T12:00:00Z\",\"sunucuTarihi\":\"2026-01-01T00:00:00Z\",\"premiumSuresiz\":false}");
        Assert.True(sari.Okunabildi);
        Assert.Equal((16, 10, enum_LisansUyariSeviyesi.Sari), (sari.MaksMikroSurum, sari.KalanGun, sari.UyariSeviyesi));

        LisansDurumuBilgisi bitmis = LisansDurumuCozumleyici.Coz(
            "{\"premiumBitis\":\"2025-12-31T12:00:00Z\",\"sunucuTarihi\":\"2026-01-01T00:00:00Z\"}");
        // An end half a day before the server time gives KalanGun -1 and the level Kirmizi.
        Assert.Equal((-1, enum_LisansUyariSeviyesi.Kirmizi), (bitmis.KalanGun, bitmis.UyariSeviyesi));

        // The license type is matched after trimming and regardless of case, so the padded
        // upper-case value still gives Iptal.
        Assert.Equal(enum_LisansUyariSeviyesi.Iptal, LisansDurumuCozumleyici.Coz("{\"lisansTipi\":\" İPTAL \"}").UyariSeviyesi);

        // A reply that is not JSON gives Okunabildi false and the level Yok instead of an
        // exception; broken JSON is also only marked as unread.
        LisansDurumuBilgisi hata = LisansDurumuCozumleyici.Coz("Hata: lisans yok");
        Assert.Equal((false, enum_LisansUyariSeviyesi.Yok), (hata.Okunabildi, hata.UyariSeviyesi));
        Assert.False(LisansDurumuCozumleyici.Coz("{bozuk").Okunabildi);
    }

    [Fact]
    public void Makine_lisansi_eski_ve_json_bicimde_okunur_okunamayan_cevap_gecmis_tarih_verir()
    {
        // The older reply is "date|modules|owner"; the leading byte-order mark and the surrounding
        // spaces are stripped before splitting.
        MakineLisansiBilgisi eski = MakineLisansiCevabi.Coz("\uFEFF 2027-01-01T00:00:00.0000000Z|genel_evrak_aktarimi_v16,raftakibi|Firma A.S. ");
        // The date is compared in UTC, so the result does not depend on the local time zone of the
        // test machine.
        Assert.Equal((true, new DateTime(2027, 1, 1), "genel_evrak_aktarimi_v16,raftakibi", "Firma A.S."),
            (eski.Okunabildi, eski.SonlanmaTarihi.ToUniversalTime().Date, eski.Moduller, eski.Sahibi));

        // The JSON reply holds the same three values under named fields.
        MakineLisansiBilgisi json = MakineLisansiCevabi.Coz(
            "{\"LisansSonlanmaTarihi\":\"2027-01-01T00:00:00.0000000Z\",\"LisansliModuller\":\"gelismisbarkod\",\"LisansSahibi\":\"B\"}");
        Assert.Equal((true, "gelismisbarkod", "B"), (json.Okunabildi, json.Moduller, json.Sahibi));

        // An error text, an empty reply and a reply with too few fields all give Okunabildi false
        // and the same fixed past SonlanmaTarihi, so an unread license reads as expired.
        foreach (string bozuk in new[] { "Hata: makine tanımsız", "", "2027-01-01|eksik" })
        {
            MakineLisansiBilgisi b = MakineLisansiCevabi.Coz(bozuk);
            Assert.Equal((false, new DateTime(1980, 1, 1)), (b.Okunabildi, b.SonlanmaTarihi));
        }
    }

    [Fact]
    public void Eski_uc_url_si_kimligi_headera_tasiyan_yeni_uca_cevrilir()
    {
        // An old path that carries the four identity segments becomes the V2 endpoint on the same
        // host and port, and the segments come out in order so they can be sent as headers.
        Assert.True(HeaderKimlikUclari.YeniUrlDene("http://10.0.0.5:1400/GetCariHesapEkstre/F1/ali/pw/MikroDB_V16_01",
            out string yeni, out var kimlik));
        Assert.Equal("http://10.0.0.5:1400/GetCariHesapEkstreV2", yeni);
        Assert.Equal(new[] { "F1", "ali", "pw", "MikroDB_V16_01" }, kimlik);

        // Segment sayısı tutmayan ya da bilinmeyen uç olduğu gibi kalır.
        Assert.False(HeaderKimlikUclari.YeniUrlDene("http://h/GetCariHesapEkstre/F1/ali", out string ayni));
        // When no mapping applies, the out value is the input URL unchanged.
        Assert.Equal("http://h/GetCariHesapEkstre/F1/ali", ayni);
        Assert.False(HeaderKimlikUclari.YeniUrlDene("http://h/IsAlive", out _));
    }

    [Fact]
    public void Turkce_arama_harfleri_katlar_kelimeleri_sirayla_arar_ve_like_deseni_uretir()
    {
        // Turkish letters are folded on both sides and case is ignored, so "tuslu" matches
        // "TUŞLU".
        Assert.True(TurkceArama.Eslesir("KALEM TUŞLU İĞNE", "kalem tuslu"));
        // Each query word only has to occur in the text: "coz" is found inside "Çözümleri".
        Assert.True(TurkceArama.Eslesir("Işık Çözümleri", "isik coz"));
        // The words must occur in query order; the same words reversed do not match.
        Assert.False(TurkceArama.Eslesir("KALEM TUŞLU", "tuslu kalem"));
        // A query of only spaces has no words and matches any text.
        Assert.True(TurkceArama.Eslesir("herhangi", "  "));
        // In the LIKE pattern, 'i' becomes the class [iı] and '[' is escaped as [[], while 'l' and
        // ']' are left as they are: "ill[x]" gives "[iı]ll[[]x]".
        Assert.Equal("[iı]ll[[]x]", TurkceArama.LikeDeseni("ill[x]"));
    }

    [Fact]
    public void Ondalik_ayrac_binlikleri_siler_karisikta_sonuncuyu_hedef_ayrac_yapar()
    {
        // Several dots in groups of three are thousands separators and are removed.
        Assert.Equal("1234567", OndalikAyracPolitikasi.CokKarakterliCevir("1.234.567", ',', false));
        // With both separators present, the last one is the decimal separator and becomes the
        // target ','; the earlier ones are dropped.
        Assert.Equal("1234,5", OndalikAyracPolitikasi.CokKarakterliCevir("1.234,5", ',', false));
        // A single dot after a zero integer part is decimal, even with three digits after it.
        Assert.Equal("0,123", OndalikAyracPolitikasi.CokKarakterliCevir("0.123", ',', false));
        // A single dot before exactly three digits with a non-zero integer part is read as a
        // thousands separator.
        Assert.Equal("1234", OndalikAyracPolitikasi.CokKarakterliCevir("1.234", ',', false));
        // A single dot before one digit is decimal.
        Assert.Equal("1,5", OndalikAyracPolitikasi.CokKarakterliCevir("1.5", ',', false));
        // Text that already uses the target separator gives null.
        Assert.Null(OndalikAyracPolitikasi.CokKarakterliCevir("1,5", ',', false));
        // With the last argument true no conversion is made and the result is null, which matches
        // Cevrilsin returning false for that flag.
        Assert.Null(OndalikAyracPolitikasi.CokKarakterliCevir("1.5", ',', true));
        Assert.True(OndalikAyracPolitikasi.Cevrilsin('.', ',', false));
        Assert.False(OndalikAyracPolitikasi.Cevrilsin('.', ',', true));
    }

    [Fact]
    public void Mukerrer_kayit_karari_kira_suresinde_devam_eder_servisin_adlariyla_ayni_degeri_verir()
    {
        var simdi = new DateTime(2025, 1, 1, 12, 0, 0);
        // When no duplicate is found, the record is written.
        Assert.Equal(enum_MukerrerKayitKarari.Yaz, MukerrerKayitPolitikasi.KararVer(false, false, null, simdi));
        // With the second flag set, the answer is Hayir_bekle_hesaplayim whatever the time stamp.
        Assert.Equal(enum_MukerrerKayitKarari.Hayir_bekle_hesaplayim, MukerrerKayitPolitikasi.KararVer(true, true, simdi, simdi));
        // Servisin kira döngüsü "Evetde_gec_ustten_devam" ile devam eden işlemi tanır.
        Assert.Equal(enum_MukerrerKayitKarari.Evetde_gec_ustten_devam,
            MukerrerKayitPolitikasi.KararVer(true, false, simdi.AddMinutes(-2), simdi));
        // A stamp two minutes old is still inside the lease, but one three minutes old is past it,
        // so the record is written again.
        Assert.Equal(enum_MukerrerKayitKarari.Yaz, MukerrerKayitPolitikasi.KararVer(true, false, simdi.AddMinutes(-3), simdi));
        // A stamp in the future is not taken as a running operation.
        Assert.Equal(enum_MukerrerKayitKarari.Yaz, MukerrerKayitPolitikasi.KararVer(true, false, simdi.AddMinutes(1), simdi));
    }

    [Fact]
    public void Gri_gorsel_frlg_paketine_esikle_dot_olarak_yazilir_ve_geri_okunur()
    {
        // 10x2: ilk satırda 0. ve 9. piksel koyu, ikinci satırda 127 basılır 128 basılmaz.
        byte[] gri = Enumerable.Repeat((byte)255, 20).ToArray();
        // The threshold falls between 127 and 128: 0, 10 and 127 print as dots, while 128 and the
        // 255 background do not.
        gri[0] = 0; gri[9] = 10; gri[10] = 127; gri[11] = 128;
        // A width of 10 dots needs two bytes per row, because the width is rounded up to whole
        // bytes.
        byte[] paket = EscPosRasterGorsel.GriVeridenFrlgPaketle(10, 2, gri);

        EscPosRasterGorsel g = EscPosRasterGorsel.BinVerisinden(paket);
        Assert.Equal((10, 2, 2), (g.GenislikDot, g.Yukseklik, g.SatirByteSayisi));
        // Row one sets bit 0x80 of its first byte for pixel 0 and bit 0x40 of its second byte for
        // pixel 9; row two sets only 0x80 for its pixel 0.
        Assert.Equal(new byte[] { 0x80, 0x40, 0x80, 0x00 }, g.Veri);
        // A package one byte short of its declared size is rejected with ArgumentException.
        Assert.Throws<ArgumentException>(() => EscPosRasterGorsel.BinVerisinden(paket.Take(paket.Length - 1).ToArray()));
    }

    [Fact]
    public void Recete_patlatma_yalniz_sarf_satirlarini_uretilecek_miktara_olcekler()
    {
        var recete = new[]
        {
            new ZendeFen.Mikro.Receteler.ReceteSatiri { rec_anakod = "MAMUL", rec_satirno = 1, rec_tuketim_kod = "HAM1", rec_tuketim_miktar = 2, rec_anamiktar = 10, rec_depono = 3 },
            new ZendeFen.Mikro.Receteler.ReceteSatiri { rec_anakod = "MAMUL", rec_satirno = 2, rec_tuketim_kod = "YAN", rec_tuketim_miktar = 1, rec_anamiktar = 10, rec_uretim_tuketim = 1 },
            new ZendeFen.Mikro.Receteler.ReceteSatiri { rec_anakod = "MAMUL", rec_satirno = 3, rec_tuketim_kod = "HAM2", rec_tuketim_miktar = 4, rec_anamiktar = 0 },
        };

        var plan = ZendeFen.Mikro.Receteler.RecetePatlatma.Patlat(recete, 25, "IE-1");

        // HAM1 needs 2 per 10 of the product, so 25 gives 2 * 25 / 10 = 5. HAM2's base of 0 is
        // treated as 1, so it gives 4 * 25 = 100. The depot is copied from the line, and 0 is used
        // where none is set.
        Assert.Equal(new[] { ("HAM1", 1, 5.0, 3), ("HAM2", 3, 100.0, 0) },
            plan.Select(p => (p.upl_kodu, p.upl_satirno, p.upl_miktar, p.upl_depno)).ToArray());
        // Every planned line carries the job order, the product code and the amount to produce.
        Assert.All(plan, p => Assert.Equal(("IE-1", "MAMUL", 25.0), (p.upl_isemri, p.upl_urstokkod, p.upl_uret_miktar)));
        // A zero amount gives no lines, and the job order argument can be left out.
        Assert.Empty(ZendeFen.Mikro.Receteler.RecetePatlatma.Patlat(recete, 0));
    }
}
