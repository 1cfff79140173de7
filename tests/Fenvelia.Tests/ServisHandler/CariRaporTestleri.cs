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
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.Tests.ServisHandler;

/// <summary>Customer statement and detail and a report, read as the 012 clients read them.</summary>
[Collection(SqlStandInCollection.Ad)]
public class CariRaporTestleri : IClassFixture<CariRaporSunucusu>
{
    private readonly SqlStandInFixture _sql;
    private readonly CariRaporSunucusu _sunucu;
    private readonly string _db = "MikroDB_V16_H20CARI" + Guid.NewGuid().ToString("N").Substring(0, 6);
    private readonly string _kullanici = "h20_" + Guid.NewGuid().ToString("N").Substring(0, 6);

    public CariRaporTestleri(SqlStandInFixture sql, CariRaporSunucusu sunucu)
    {
        _sql = sql;
        _sunucu = sunucu;
        CariRaporSunucusu.SqlAyari(sql);
    }

    private void Hareket(string kod, int tip, double meblag, DateTime tarih, int sira)
        => _sql.Calistir(_db,
            "INSERT INTO CARI_HESAP_HAREKETLERI (cha_cari_cins, cha_kod, cha_tip, cha_meblag, cha_tarihi, cha_evrakno_seri, cha_evrakno_sira, cha_evrak_tip, cha_vade) " +
            "VALUES (0, @p0, @p1, @p2, @p3, 'A', @p4, 63, 0)", kod, tip, meblag, tarih, sira);

    [Fact]
    public void Ekstre_ve_cari_detay_012_istemcileriyle_okunur()
    {
        CariRaporSunucusu.Kullanici(_sql, _db, _kullanici);
        _sql.Calistir(_db, "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_vdaire_no) VALUES ('C1', 'Deneme Ltd', '111')");
        Hareket("C1", 0, 100, new DateTime(2025, 1, 5), 1);
        Hareket("C1", 0, 50, new DateTime(2025, 2, 1), 2);
        Hareket("C1", 1, 30, new DateTime(2025, 2, 10), 3);
        AppBase._MikroDBName = _db;

        var ekstre = CariHesapHareketleriRestclient.GetCariHesapEkstre(_sunucu.Adres, "1", _kullanici, CariRaporSunucusu.Sifre,
            "C1", enum_cha_cari_cins.Carimiz, "", new DateTime(2025, 2, 1), new DateTime(2025, 12, 31));
        // The January debit is carried over; then the rows with the running balance.
        Assert.Equal(new[] { -1, 2, 3 }, ekstre.Select(e => e.cha_evrakno_sira));
        Assert.Equal(new[] { 100d, 150d, 120d }, ekstre.Select(e => e.bakiye));

        var detay = CariRestclient.GetCariDetaylari(_sunucu.Adres, "1", _kullanici, CariRaporSunucusu.Sifre,
            new CariDetayBilgileri { cari = new Cari { cari_kod = "C1" } });
        Assert.Equal("Deneme Ltd", detay.CariUnvan);
        Assert.Equal(120d, detay.Bakiye);
        Assert.Equal(30d, detay.SonAlacakHareketiTutari);
    }

    [Fact]
    public void Stok_envanteri_012_istemcisiyle_okunur_ve_dosyaya_yazilir()
    {
        CariRaporSunucusu.Kullanici(_sql, _db, _kullanici);
        _sql.Calistir(_db, "INSERT INTO STOKLAR (sto_kod, sto_isim, sto_birim1_ad) VALUES ('S1', 'Vida', 'Adet')");
        _sql.Calistir(_db, "INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (1, 'Merkez')");
        _sql.Calistir(_db, "INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod, sfiyat_listesirano, sfiyat_fiyati) VALUES ('S1', 1, 2.5)");
        foreach (var (tip, giris, cikis, miktar) in new[] { (0, 1, 0, 10d), (1, 0, 1, 4d), (2, 2, 1, 1d) })
            _sql.Calistir(_db, "INSERT INTO STOK_HAREKETLERI (sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar) VALUES ('S1', @p0, @p1, @p2, @p3)",
                tip, giris, cikis, miktar);
        AppBase._MikroDBName = _db;

        var ham = RaporStokEnvanterRestClient.GetRaporStokEnvanter(null!, _sunucu.Adres, "1", _kullanici, CariRaporSunucusu.Sifre,
            new RaporStokEnvanterSecenekleri(), "", "S1", "", "", "", "", "");
        var satirlar = ham.Satirlar.Select(s => (s.depo_no, s.depo_adi, s.miktar, s.birim_fiyat)).ToList();
        Assert.Equal(new[] { (1, "Merkez", 5d, 2.5), (2, "", 1d, 2.5) }, satirlar);

        var rapor = new RaporStokEnvanterSonuc { RaporAdi = "Envanter" };
        rapor.Satirlar.Add(new RaporStokEnvanterListItem { kodu = "S1", adi = "Vida", miktar1 = 6 });
        using var dosya = RaporStokEnvanterRestClient.GetRaporStokEnvanterFile(null!, _sunucu.Adres, "1", _kullanici, CariRaporSunucusu.Sifre,
            "csv", "envanter.repx", rapor);
        string metin = Encoding.UTF8.GetString(dosya.ToArray());
        Assert.Contains("Vida", metin);
    }
}
