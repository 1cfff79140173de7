using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli;
using IxmeTro;
using Xunit;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using static Fenvelia.App.Win.Mikro.Tests.EkranYardimcisi;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>The bulk collection-entry screen: selected rows are saved as one collection document through its transfer button.</summary>
    public class TahsilatEvrakGirisiTestleri : IClassFixture<SqlStandIn>
    {
        private readonly SqlStandIn _sql;

        public TahsilatEvrakGirisiTestleri(SqlStandIn sql) => _sql = sql;

        [Fact]
        public void Bir_carinin_iki_nakit_satiri_tek_tahsilat_evragi_olarak_cari_hareketlerine_yazilir()
        {
            const string firma = "MikroDB_V16_H38TAHSILAT";
            _sql.Calistir(firma, "INSERT INTO CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), "120.01", "Deneme Ticaret");
            var mub = Bilgiler(_sql, firma);
            var d = new Diyaloglar();
            using (var ekran = new SatirBazliTahsilatEvrakGirisi(mub, "h38tahsilat", "Satır Bazlı Tahsilat Evrak Girişi"))
            {
                ekran.Show();
                Application.DoEvents();
                var satirlar = ((TahsilatEvrakSatirBaslik)typeof(SatirBazliTahsilatEvrakGirisi)
                    .GetField("_satirlar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran))._satirlar;
                foreach (double tutar in new[] { 100.0, 250.5 })
                {
                    TahsilatEvrakSatir s = satirlar.AddNew();
                    s.evraknosira = 7;
                    s.cari = CariData.GetCariByCariKod(((ZendeFen.Core.Data.Sql.SqlDB)typeof(SatirBazliTahsilatEvrakGirisi)
                        .GetField("Db", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran)).Connection, "120.01");
                    s.satir_cinsi = enum_tahsilat_cinsi.Nakit;
                    s.satir_kasa_banka_kodu = "K01";
                    s.satir_tutar = tutar;
                }
                var durum = Kontrol<Label>(ekran, "label_islem_adi");
                d.Calistir(() =>
                {
                    Kontrol<SimpleButton>(ekran, "sb_Secili_Evraklari_aktar").PerformClick();
                    for (var son = DateTime.UtcNow.AddSeconds(60); durum.Text != "İşlem tamam" && durum.Text != "Hata var." && DateTime.UtcNow < son;)
                        Application.DoEvents();
                });
                Assert.Empty(d.Mesajlar);
                Assert.Equal("İşlem tamam", durum.Text);
                Assert.All(satirlar, s => Assert.False(s.Aktar));
                d.Calistir(() => ekran.Close());
            }
            Assert.Equal(2L, Convert.ToInt64(Deger(_sql, firma, "SELECT COUNT(*) FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = @p0 AND cha_evrakno_seri = 'AA' AND cha_evrakno_sira = 7", "120.01")));
            Assert.Equal(350.5, Convert.ToDouble(Deger(_sql, firma, "SELECT SUM(cha_meblag) FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = @p0 AND cha_tip = 1", "120.01")), 3);
        }
    }
}
