using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli;
using IxmeTro;
using Xunit;
using ZendeFen.Mikro.Evraklar;
using static Fenvelia.App.Win.Mikro.Tests.EkranYardimcisi;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>The bulk general-document entry screen: typed and imported rows transfer; without a module licence only one document per session.</summary>
    public class GenelEvrakGirisiTestleri : IClassFixture<SqlStandIn>
    {
        private readonly SqlStandIn _sql;

        public GenelEvrakGirisiTestleri(SqlStandIn sql) => _sql = sql;

        [Fact]
        public void Lisanssiz_oturumda_ikinci_evrak_yazilmaz_ve_satir_lisans_hatasi_alir()
        {
            const string firma = "MikroDB_V16_H39GENEL";
            var mub = Bilgiler(_sql, firma);
            mub.AktarilanEvrakSayisi = 1;
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliGenelEvrakGirisi(mub, "h39genel", "Satır Bazlı Genel Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                var satirlar = ((GenelEvrakSatirBaslik)typeof(SatirBazliGenelEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                GenelEvrakSatir s = satirlar.AddNew();
                s.evraknosira = 5;
                s.cari.cari_kod = "120.01";
                s.stokhizmetkodu = "STK01";
                s.miktar = 2;
                Assert.Equal("İşlem tamam", Aktar(ekran, d));
                Assert.Equal(enum_GenelEvrakAktarimDurumu.Lisans_Hatasi, s.AktarimDurumu);
                Assert.True(s.Aktar);
                d.Calistir(() => ekran.Close());
            }
            Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM STOK_HAREKETLERI")));
            Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI")));
        }

        /// <summary>A sales invoice typed into the grid is written with the unit price typed in its column (birimfiyat.FiyatBrut).</summary>
        [Fact]
        public void Elle_girilen_fatura_yazilan_birim_fiyatiyla_aktarilir()
        {
            const string firma = "MikroDB_V16_H22GENEL";
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "120.001", "Deneme Ticaret");
            _sql.Calistir(firma, "INSERT INTO STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_birim1_katsayi) VALUES (@p0, @p1, @p2, 'ADET', 1)", Guid.NewGuid(), "STK01", "Vida");
            _sql.Calistir(firma, "INSERT INTO DEPOLAR (dep_Guid, dep_no, dep_adi) VALUES (@p0, 1, @p1)", Guid.NewGuid(), "Merkez");
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliGenelEvrakGirisi(Bilgiler(_sql, firma), "h22genel", "Satır Bazlı Genel Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_EvrakSira", 5);
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_EvrakTipi", (int)enum_GenelEvrakTipleri.SatisFaturasi);
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_CariKodu", "120.001");
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_DepoNo", 1);
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_satir_HesapKodu", "STK01");
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_miktar", 2m);
                HucreyeYaz(ekran, "gridControl_evraklar", 0, "gc_evrak_birim_fiyat", 12.5m);
                Assert.Equal("İşlem tamam", Aktar(ekran, d));
                Assert.Empty(d.Mesajlar);
                d.Calistir(() => ekran.Close());
            }
            Assert.Equal(25.0, Convert.ToDouble(Deger(_sql, firma, "SELECT sth_tutar FROM STOK_HAREKETLERI WHERE sth_stok_kod = @p0 AND sth_evrakno_sira = 5", "STK01")), 3);
            Assert.Equal(25.0, Convert.ToDouble(Deger(_sql, firma, "SELECT cha_meblag FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = @p0 AND cha_evrakno_sira = 5", "120.001")), 3);
        }
    }
}
