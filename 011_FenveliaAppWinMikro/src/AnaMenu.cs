/*
 * Builds the main window in code: a top label with the server, firm database and user number, a
 * bottom label with an error text, and a scrolling column of buttons between them. The buttons
 * come from a lazily yielded set of title and factory pairs that is materialized once. Each
 * factory therefore runs only when its button is clicked, and every click makes a new modal window
 * that is disposed after use. EkranAc shows that window and turns any failure into a message box,
 * including one raised during loading through Application.ThreadException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Evraklar;

namespace Fenvelia.App.Win.Mikro
{
    /// <summary>
    /// Main form: the connection in use and one entry per screen of the program; an entry opens its
    /// screen over the same <see cref="MikroUygulamaBilgileri"/>.
    /// </summary>
    public class AnaMenu : Form
    {
        private readonly MikroUygulamaBilgileri _mikrouygulamabilgileri;
        private readonly FlowLayoutPanel girisler = new FlowLayoutPanel();

        /// <summary>The entries: screen title and the screen made over the shared settings.</summary>
        public IReadOnlyList<KeyValuePair<string, Func<Form>>> Ekranlar { get; }

        /// <summary>The settings the entries hand to their screens.</summary>
        public MikroUygulamaBilgileri MikroUygulamaBilgileri => _mikrouygulamabilgileri;

        public AnaMenu(MikroUygulamaBilgileri mikrouygulamabilgileri, string hata)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            Text = "Fenvelia Mikro";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 620);

            var baglanti = new Label
            {
                Name = "l_baglanti",
                Dock = DockStyle.Top,
                Height = 40,
                Padding = new Padding(8, 6, 8, 0),
                Text = "Sunucu: " + mikrouygulamabilgileri.baglantibilgileri.SqlServer + "   Firma: " + mikrouygulamabilgileri.MikroFirmaDBName
                    + "   Kullanıcı: " + mikrouygulamabilgileri.mikrokullanici.User_no
            };
            // A null error text leaves the bottom label empty.
            var hataEtiketi = new Label { Name = "l_hata", Dock = DockStyle.Bottom, Height = 40, ForeColor = Color.DarkRed, Text = hata ?? "", Padding = new Padding(8, 0, 8, 0) };
            girisler.Name = "girisler";
            girisler.Dock = DockStyle.Fill;
            girisler.FlowDirection = FlowDirection.TopDown;
            girisler.WrapContents = false;
            girisler.AutoScroll = true;
            girisler.Padding = new Padding(8);
            // Docking is laid out from the last added control to the first, so the two labels
            // claim the top and bottom strips before the Fill panel takes what remains; adding the
            // panel after them would let it cover them.
            Controls.Add(girisler);
            Controls.Add(baglanti);
            Controls.Add(hataEtiketi);

            // ToList runs the Girisler iterator once, so the factories listed in Ekranlar are the
            // same ones the buttons call.
            Ekranlar = Girisler().ToList();
            foreach (var giris in Ekranlar)
            {
                var ekran = giris.Value;
                var b = new Button { Text = giris.Key, Width = 480, Height = 32 };
                // Each handler captures its own factory, so a click builds a new form instead of
                // reusing an earlier one.
                b.Click += (s, e) => EkranAc(ekran);
                girisler.Controls.Add(b);
            }
        }

        /// <summary>The screens in the program, by title, each made over the shared settings.</summary>
        private IEnumerable<KeyValuePair<string, Func<Form>>> Girisler()
        {
            // The lambdas below capture mub and construct nothing until a button is clicked.
            var mub = _mikrouygulamabilgileri;
            yield return Giris("Sipariş Karşılama", () => new DepoSiparisKarsilama.SiparisKarsilama(mub, enum_GenelEvrakTipleri.SatisIrsaliyesi));
            yield return Giris("İrsaliyeleştirme", () => new DepoSiparisKarsilama.SiparisKarsilamaIrsaliyelestirme(mub));
            yield return Giris("Ziyaret Raporu - Giriş", () => new FenveliaAndroid.ZiyaretRaporuGiris(mub));
            yield return Giris("Fenvelia Mobil Kullanıcı Düzenle", () => new FenveliaAndroid.FenveliaAndroidKullaniciDuzenleme(mub));
            yield return Giris("Sql Senkronizasyon ayarları", () => new Senkronizasyon.MSSqlSenkronizasyonAyarlariForm(mub));
            yield return Giris("Sql Senkronizasyonu", () => new Senkronizasyon.MSSqlGuncellemeForm(mub));
            yield return Giris("Barkod oluşturma", () => new Stoklar.BarkodOlusturmaForm(mub));
            yield return Giris("Promosyon tanımları", () => new Ayarlar.PromosyonTanimlariForm(mub));
            // The two extra strings are passed unchanged to the screen's constructor; the second
            // repeats the menu title.
            yield return Giris("Satır Bazlı Tahsilat Evrak Girişi", () => new TopluEvrakGirisi.TahsilatEvrakSatirBazli.SatirBazliTahsilatEvrakGirisi(mub, "satirbazlitahsilatevrakgirisi", "Satır Bazlı Tahsilat Evrak Girişi"));
            yield return Giris("Tahsilat TXT/CSV aktarım şablonları", () => new TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import.TxtCsvImportAktarimParametreleriDuzenle(mub));
            yield return Giris("Tahsilat SQL aktarım şablonları", () => new TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import.SqlImportAktarimParametreleriDuzenle(mub));
            yield return Giris("Satır Bazlı Genel Evrak Girişi", () => new TopluEvrakGirisi.GenelEvrakSatirBazli.SatirBazliGenelEvrakGirisi(mub, "satirbazligenelevrakgirisi", "Satır Bazlı Genel Evrak Girişi"));
            yield return Giris("Mobil rapor - stok satış tanımları", () => new FenveliaAndroid.MobilRaporStokSatisDuzenleme(mub));
        }

        private static KeyValuePair<string, Func<Form>> Giris(string baslik, Func<Form> ekran)
            => new KeyValuePair<string, Func<Form>>(baslik, ekran);

        private void EkranAc(Func<Form> ekran)
        {
            try
            {
                // The factory is called inside the try, so a constructor failure also ends in the
                // message box; the using disposes the form once ShowDialog returns.
                using (Form f = ekran())
                {
                    // Under Mono an error in the screen's Load goes to Application.ThreadException, not out of
                    // ShowDialog: it is kept, the screen is closed and the error is thrown on here.
                    Exception yuklemeHatasi = null;
                    // Setting DialogResult on a modal form closes it, so a loading error ends
                    // ShowDialog instead of leaving a half-built screen open.
                    ThreadExceptionEventHandler yakala = (s, e) => { yuklemeHatasi = e.Exception; f.DialogResult = DialogResult.Abort; };
                    Application.ThreadException += yakala;
                    // Unhooking on Shown limits the capture to errors raised before the form first
                    // appears; later errors go to any other ThreadException handlers.
                    f.Shown += (s, e) => Application.ThreadException -= yakala;
                    try { f.ShowDialog(this); }
                    finally { Application.ThreadException -= yakala; }
                    // Throwing here sends the captured loading error to the catch below, which
                    // shows only its Message.
                    if (yuklemeHatasi != null) throw yuklemeHatasi;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ekran açılamadı! Hata : " + ex.Message, "HATA");
            }
        }
    }
}
