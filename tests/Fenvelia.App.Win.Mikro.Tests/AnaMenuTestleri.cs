/*
 * Starts the desktop program from a connection file and checks its main form. The first test seeds
 * parameter and currency rows through SqlStandIn and writes a config naming its server. It then
 * builds the form with Program.AnaFormuKur and checks what was read, and that every listed screen
 * opens with its own title. The second test points the config at a closed local port. It checks
 * that each failing screen reports a message while the main form stays open.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Fenvelia.App.Win.Mikro.Tests
{
    public class AnaMenuTestleri
    {
        /// <summary>The screens of the program in the build, as the main form lists them.</summary>
        private static readonly string[] Ekranlar = { "Sipariş Karşılama", "İrsaliyeleştirme", "Ziyaret Raporu - Giriş", "Fenvelia Mobil Kullanıcı Düzenle", "Sql Senkronizasyon ayarları", "Sql Senkronizasyonu", "Barkod oluşturma",
            "Promosyon tanımları", "Satır Bazlı Tahsilat Evrak Girişi", "Tahsilat TXT/CSV aktarım şablonları", "Tahsilat SQL aktarım şablonları", "Satır Bazlı Genel Evrak Girişi", "Mobil rapor - stok satış tanımları" };

        [Fact]
        public void Program_ayarlari_ve_parametreleri_okuyup_ana_formu_ekranlariyla_acar()
        {
            using (var sql = new SqlStandIn())
            {
                const string firma = "MikroDB_V16_ANAMENU";
                const string ekle = "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) VALUES (@p0, @p1, '', '', 0, @p2, @p3)";
                // The two rows spell the program name in different cases, yet both are expected
                // back, so the lookup must ignore case. An empty ParametreUser makes a general
                // parameter. The value '7' matches MikroKullaniciNo 7 in the config and makes a
                // user parameter.
                sql.Calistir(firma, ekle, "IxmeTro", "", "BarkodOlusturmaPartiKoduBasi", "PX");
                sql.Calistir(firma, ekle, "ixmetro", "7", "DepoYonetimiSiparisKarsilamaSmtpPort", "25");
                sql.Calistir("MikroDB_V16", "INSERT INTO KUR_ISIMLERI (Kur_no, Kur_sembol, Kur_adi) VALUES (1, 'USD', 'Amerikan Doları')");

                // A fresh Guid folder keeps each run's connection file apart ("N" formats the Guid
                // as 32 hex digits with no dashes).
                string klasor = Path.Combine(Path.GetTempPath(), "fenvelia-anamenu-" + System.Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(klasor);
                File.WriteAllText(Path.Combine(klasor, Program.BaglantiDosyasi),
                    "<Config><SqlServer>" + sql.Sunucu + "</SqlServer><SqlUserName>sa</SqlUserName><SqlPassword>x</SqlPassword>" +
                    "<MikroAnaDBName>MikroDB_V16</MikroAnaDBName><MikroFirmaDBName>" + firma + "</MikroFirmaDBName><MikroKullaniciNo>7</MikroKullaniciNo></Config>");

                using (AnaMenu form = Program.AnaFormuKur(klasor))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal("", form.Controls.Find("l_hata", true).Single().Text);
                    // Assert.Equal on arrays compares element by element, so the buttons must
                    // appear in exactly the order of Ekranlar.
                    Assert.Equal(Ekranlar, form.Controls.Find("girisler", true).Single().Controls.Cast<Control>().Select(c => c.Text).ToArray());
                    var mub = form.MikroUygulamaBilgileri;
                    Assert.Equal(7, mub.mikrokullanici.User_no);
                    Assert.Equal("PX", mub.GenelParametreler._GetParametre("BarkodOlusturmaPartiKoduBasi")._GetString);
                    Assert.Equal(25, mub.KullaniciParametreleri._GetParametre("DepoYonetimiSiparisKarsilamaSmtpPort")._GetInt);
                    Assert.Equal(16, AppBase.MikroVersiyonu);
                    Assert.Equal("USD", mub.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(1).Kur_sembol);
                    // Each Value builds a new screen, and disposing it before the next keeps only
                    // one open at a time. Its title must equal its menu key.
                    foreach (var giris in form.Ekranlar)
                        using (Form ekran = giris.Value())
                        {
                            ekran.Show();
                            Application.DoEvents();
                            Assert.Equal(giris.Key, ekran.Text);
                        }
                    form.Close();
                }
            }
        }

        [Fact]
        public void Sunucuya_ulasilamazken_yuklenemeyen_ekran_hatasini_gosterir_ve_ana_form_acik_kalir()
        {
            // The SQL server is a port of this machine where nothing listens.
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 makes the OS pick a free port, and stopping the listener at once leaves that
            // port closed before the config names it.
            dinleyici.Start();
            int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            string klasor = Path.Combine(Path.GetTempPath(), "fenvelia-anamenu-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            // SqlClient accepts host,port as the server name, so the program connects to exactly
            // that closed port.
            File.WriteAllText(Path.Combine(klasor, Program.BaglantiDosyasi),
                "<Config><SqlServer>127.0.0.1," + port + "</SqlServer><SqlUserName>sa</SqlUserName><SqlPassword>x</SqlPassword>" +
                "<MikroAnaDBName>MikroDB_V16</MikroAnaDBName><MikroFirmaDBName>MikroDB_V16_YOK</MikroFirmaDBName><MikroKullaniciNo>1</MikroKullaniciNo></Config>");

            var d = new Diyaloglar();
            using (AnaMenu form = Program.AnaFormuKur(klasor))
            {
                form.Show();
                Application.DoEvents();
                var girisler = form.Controls.Find("girisler", true).Single().Controls.Cast<Button>();
                foreach (var giris in new[] { "Sipariş Karşılama", "İrsaliyeleştirme" })
                    d.Calistir(() => girisler.Single(b => b.Text == giris).PerformClick());

                Assert.Equal(2, d.Mesajlar.Count);
                Assert.All(d.Mesajlar, m => Assert.StartsWith("Ekran açılamadı! Hata : ", m));
                Assert.True(form.Visible);
                form.Close();
            }
        }
    }
}
