using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro;

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>
    /// The world of the order-picking screens: the SQL stand-in holding sales order S-5 of customer C1 (24 of stock A,
    /// whose box of 12 has its own barcode, and 2 of stock B, each at 10 in currency 1 (rate 32.5) less a 10% discount), a dispatch note IRS-1 already in the series, the user's
    /// picking parameters (password 1234, dispatch series IRS, mail through a receiver on this machine), the settings
    /// the program builds from them, and answers to the dialogs the screens open. Without <c>posta</c> the mail
    /// parameters stay at their empty defaults and no receiver runs.
    /// </summary>
    internal sealed class SiparisKarsilamaOrtami : IDisposable
    {
        public const string Sifre = "1234";
        public readonly string Firma = "MikroDB_V16_SK" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly Guid SiparisA = Guid.NewGuid(), SiparisB = Guid.NewGuid();

        private readonly SqlStandIn _sql = new SqlStandIn();
        private readonly System.Windows.Forms.Timer _zamanlayici = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly HashSet<Form> _yanitlananlar = new HashSet<Form>();

        public MikroUygulamaBilgileri Mub { get; }
        public PostaAlici Posta { get; }

        /// <summary>Every message box shown, as "caption: text".</summary>
        public List<string> Mesajlar { get; } = new List<string>();

        /// <summary>The answer to a Yes/No question (default Yes).</summary>
        public Func<string, DialogResult> Soru { get; set; } = m => DialogResult.Yes;

        /// <summary>What is typed into the quantity dialog: new quantity and password.</summary>
        public (string Miktar, string Sifre) MiktarGirisi { get; set; }

        public SiparisKarsilamaOrtami(bool posta = true)
        {
            try
            {
                if (posta) Posta = new PostaAlici();
                Doldur();
                Mub = EkranYardimcisi.Bilgiler(_sql, Firma, 7);
            }
            catch
            {
                Dispose();
                throw;
            }
            _zamanlayici.Tick += (s, e) => Yanitla();
            _zamanlayici.Start();
        }

        private void Doldur()
        {
            const string cari = "INSERT INTO CARI_HESAPLAR (cari_kod, cari_unvan1, cari_unvan2) VALUES (@p0, @p1, @p2)";
            _sql.Calistir(Firma, cari, "C1", "Ada Gıda", "Ltd.");
            _sql.Calistir(Firma, "INSERT INTO CARI_HESAP_ADRESLERI (adr_cari_kod, adr_adres_no, adr_cadde, adr_sokak, adr_posta_kodu, adr_ilce, adr_il, adr_tel_bolge_kodu, adr_tel_no1) " +
                "VALUES ('C1', 1, 'Atatürk Cd.', 'Gül Sk.', '34000', 'Kadıköy', 'İstanbul', '216', '5550000')");
            _sql.Calistir(Firma, "INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (1, 'Merkez')");
            const string stok = "INSERT INTO STOKLAR (sto_kod, sto_isim, sto_birim1_ad, sto_birim2_ad, sto_birim2_katsayi) VALUES (@p0, @p1, 'Adet', @p2, @p3)";
            _sql.Calistir(Firma, stok, "A", "Çay 1 kg", "Koli", -12.0);
            _sql.Calistir(Firma, stok, "B", "Şeker 5 kg", "", 0.0);
            const string barkod = "INSERT INTO BARKOD_TANIMLARI (bar_kodu, bar_stokkodu, bar_birimpntr) VALUES (@p0, @p1, @p2)";
            _sql.Calistir(Firma, barkod, "KOLI-A", "A", 2);
            _sql.Calistir(Firma, barkod, "B", "B", 1);
            const string siparis = "INSERT INTO SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_tarih, sip_musteri_kod, " +
                "sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_birim_pntr, sip_b_fiyat, sip_tutar, sip_iskonto_1, sip_doviz_cinsi, sip_doviz_kuru, sip_depono, sip_adresno, sip_create_user) " +
                "VALUES (@p0, 0, 0, 'S', 5, @p1, @p2, 'C1', @p3, @p4, 0, 1, 10, @p5, @p6, 1, 32.5, 1, 1, 7)";
            _sql.Calistir(Firma, siparis, SiparisA, 0, new DateTime(2026, 12, 1), "A", 24.0, 240.0, 24.0);
            _sql.Calistir(Firma, siparis, SiparisB, 1, new DateTime(2026, 12, 1), "B", 2.0, 20.0, 2.0);
            _sql.Calistir(Firma, "INSERT INTO STOK_HAREKETLERI (sth_evraktip, sth_tip, sth_evrakno_seri, sth_evrakno_sira, sth_stok_kod, sth_miktar) VALUES (1, 1, 'IRS', 1, 'B', 1)");

            const string parametre = "INSERT INTO _FENVELIA_PARAMETRELER (ParametreProgram, ParametreUser, ParametreAnaGrubu, ParametreAltGrubu, ParametreID, ParametreAdi, ParametreDegeri) " +
                                     "VALUES ('ixmetro', '7', '', '', 0, @p0, @p1)";
            _sql.Calistir(Firma, parametre, "DepoYonetimiSiparisKarsilamaMiktarDegistirmeSifresi", Sifre);
            _sql.Calistir(Firma, parametre, "DepoYonetimiSiparisKarsilamaIrsaliyeSeri", "IRS");
            if (Posta == null) return;
            _sql.Calistir(Firma, parametre, "DepoYonetimiSiparisKarsilamaFromAddress", "depo@ornek.test");
            _sql.Calistir(Firma, parametre, "DepoYonetimiSiparisKarsilamaFromPassWord", "x");
            _sql.Calistir(Firma, parametre, "DepoYonetimiSiparisKarsilamaSmtpAddress", Posta.Adres);
            _sql.Calistir(Firma, parametre, "DepoYonetimiSiparisKarsilamaSmtpPort", Posta.Port.ToString());
        }

        /// <summary>Answers the open dialogs: message boxes are noted and closed, the quantity dialog gets <see cref="MiktarGirisi"/>.</summary>
        private void Yanitla()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || !_yanitlananlar.Add(f)) continue;
                var mesaj = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (mesaj != null)
                {
                    string metin = f.Text + ": " + mesaj.GetValue(f);
                    Mesajlar.Add(metin);
                    bool soru = f.Controls.OfType<Button>().Any(b => b.DialogResult == DialogResult.Yes);
                    f.DialogResult = soru ? Soru(metin) : DialogResult.OK;
                }
                else if (f.Name == "MiktarDuzenleme")
                {
                    f.Controls.Find("textEdit_Miktar", true).Single().Text = MiktarGirisi.Miktar;
                    f.Controls.Find("textEdit_Sifre", true).Single().Text = MiktarGirisi.Sifre;
                    ((Button)f.Controls.Find("button_MiktarDuzelt", true).Single()).PerformClick();
                }
            }
        }

        /// <summary>
        /// Shows the screen as the program shows it from its own folder. The screens read their templates from the
        /// folder of Application.ExecutablePath, which under the test host is the host's; here it is the test's output
        /// folder, where the program's data folder and sounds are copied.
        /// </summary>
        public static T Ac<T>(T ekran) where T : Form
        {
            typeof(T).GetField("appPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ekran, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            ekran.Show();
            Bekle();
            return ekran;
        }

        public static void Bekle()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static Control Bul(Form ekran, string ad) => ekran.Controls.Find(ad, true).Single();

        public static string Metin(Form ekran, string ad) => Bul(ekran, ad).Text;

        public static GridView Gorunum(Form ekran, string ad) => (GridView)((GridControl)Bul(ekran, ad)).MainView;

        public static void Tikla(Form ekran, string ad)
        {
            ((SimpleButton)Bul(ekran, ad)).PerformClick();
            Bekle();
        }

        /// <summary>Types the text into the editor and presses Enter in it.</summary>
        public static void Gir(Form ekran, string ad, string metin)
        {
            Control editor = Bul(ekran, ad);
            editor.Text = metin;
            EkranYardimcisi.TusaBas(editor.Controls.Cast<Control>().Single(), Keys.Enter);
            Bekle();
        }

        /// <summary>Picks order S-5 with boxes of A, one scan each, prints and saves the picking to the staging table.</summary>
        public void KarsilaVeSakla(int koli)
        {
            using (var ekran = Ac(new DepoSiparisKarsilama.SiparisKarsilama(Mub, ZendeFen.Mikro.Evraklar.enum_GenelEvrakTipleri.Satis_Irsaliyesi)))
            {
                Bul(ekran, "textEdit_SiparisSeri").Text = "S";
                Gir(ekran, "textEdit_SiparisSira", "5");
                for (int i = 0; i < koli; i++) Gir(ekran, "textEdit_barkod", "KOLI-A");
                Tikla(ekran, "simpleButton_Yazdir");
                Tikla(ekran, "simpleButton_Sakla");
                ekran.Close();
            }
        }

        /// <summary>Rows of a query, each as column name → value.</summary>
        public List<Dictionary<string, object>> Oku(string sql, params object[] degerler)
        {
            var satirlar = new List<Dictionary<string, object>>();
            using (var c = new SqlConnection($"Server={_sql.Sunucu};Database={Firma};User Id=sa;Password=x;Encrypt=false"))
            {
                c.Open();
                using (var cmd = new SqlCommand(sql, c))
                {
                    for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                            satirlar.Add(Enumerable.Range(0, r.FieldCount).ToDictionary(r.GetName, r.GetValue));
                }
            }
            return satirlar;
        }

        public void Dispose()
        {
            _zamanlayici.Dispose();
            Posta?.Dispose();
            _sql.Dispose();
        }
    }

    /// <summary>
    /// A mail receiver on this machine: plain SMTP on port 25 (the port the program sends to without TLS) of a loopback
    /// address of its own; keeps each message's text.
    /// </summary>
    internal sealed class PostaAlici : IDisposable
    {
        private readonly TcpListener _dinleyici;
        private readonly Thread _is;

        public string Adres { get; }
        public int Port => 25;
        public List<string> Iletiler { get; } = new List<string>();

        public PostaAlici()
        {
            var r = new Random();
            Adres = "127." + r.Next(1, 255) + "." + r.Next(1, 255) + "." + r.Next(2, 255);
            _dinleyici = new TcpListener(IPAddress.Parse(Adres), Port);
            _dinleyici.Start();
            _is = new Thread(Dinle) { IsBackground = true };
            _is.Start();
        }

        private void Dinle()
        {
            try
            {
                while (true)
                    using (var istemci = _dinleyici.AcceptTcpClient())
                    using (var akim = istemci.GetStream())
                    using (var oku = new StreamReader(akim, Encoding.UTF8))
                    using (var yaz = new StreamWriter(akim, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
                    {
                        yaz.WriteLine("220 posta hazir");
                        var ileti = new StringBuilder();
                        bool veri = false;
                        string satir;
                        while ((satir = oku.ReadLine()) != null)
                        {
                            if (veri)
                            {
                                if (satir == ".") { veri = false; lock (Iletiler) Iletiler.Add(ileti.ToString()); yaz.WriteLine("250 tamam"); }
                                else ileti.AppendLine(satir);
                                continue;
                            }
                            string komut = satir.Length >= 4 ? satir.Substring(0, 4).ToUpperInvariant() : satir.ToUpperInvariant();
                            if (komut == "EHLO") { yaz.WriteLine("250-posta"); yaz.WriteLine("250 8BITMIME"); }
                            else if (komut == "DATA") { veri = true; yaz.WriteLine("354 devam"); }
                            else if (komut == "QUIT") { yaz.WriteLine("221 hoscakal"); break; }
                            else yaz.WriteLine("250 tamam");
                        }
                    }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        public void Dispose() => _dinleyici.Stop();
    }
}
