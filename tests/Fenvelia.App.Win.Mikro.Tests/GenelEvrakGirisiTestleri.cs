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
    /// <summary>The bulk general-document entry screen: without a module licence only one document is transferred per session.</summary>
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
                var durum = Kontrol<Label>(ekran, "label_islem_adi");
                d.Calistir(() =>
                {
                    Kontrol<SimpleButton>(ekran, "sb_Secili_Evraklari_aktar").PerformClick();
                    for (var son = DateTime.UtcNow.AddSeconds(60); durum.Text != "İşlem tamam" && durum.Text != "Hata var." && DateTime.UtcNow < son;)
                        Application.DoEvents();
                });
                Assert.Equal("İşlem tamam", durum.Text);
                Assert.Equal(enum_GenelEvrakAktarimDurumu.Lisans_Hatasi, s.AktarimDurumu);
                Assert.True(s.Aktar);
                d.Calistir(() => ekran.Close());
            }
            Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM STOK_HAREKETLERI")));
            Assert.Equal(0L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI")));
        }
    }
}
