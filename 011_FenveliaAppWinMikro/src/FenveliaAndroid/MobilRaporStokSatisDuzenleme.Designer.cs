using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Rapor.Genel;
using ZendeFen.Mikro.Rapor.StokSatis;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class MobilRaporStokSatisDuzenleme
    {
        private System.ComponentModel.IContainer components;
        private MikroUygulamaBilgileri _mikrouygulamabilgileri;
        /// <summary>The report on screen ('MobilRaporStokSatis', user = report code).</summary>
        private Parametreler _raporparametreleri = new Parametreler();
        private bool DegisiklikVar = false;
        /// <summary>Reports of this direction are listed and made: false = sales, true = purchases.</summary>
        private bool _satinalmaKipi = false;
        /// <summary>Code of the report on screen; empty before one is chosen.</summary>
        private string AktifRapor = "";

        private MenuStrip menuStrip1;
        private ToolStripMenuItem dosyaToolStripMenuItem;
        private ToolStripMenuItem degisiklikleriKaydetToolStripMenuItem;
        private ToolStripMenuItem raporEkleToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem dosyayaYazToolStripMenuItem;
        private ToolStripMenuItem dosyadanOkuToolStripMenuItem;
        private ListBoxControl lb_kullanicilar;
        private Panel p_rapor;
        private TextEdit te_rapor_adi;
        private ComboBox tarih_cinsi;
        private DateTimePicker baslangic_tarihi;
        private DateTimePicker bitis_tarihi;
        private ComboBox gruplandirma;
        private ComboBox siralama;
        private ComboBox tutar1, tutar2, tutar3;
        private ComboBox miktar1, miktar2, miktar3;
        private ComboBox fatura_durumu;

        /// <summary>
        /// Mobile stock sales report definitions: the reports of the screen's direction on the left; the chosen
        /// report's name and options (RaporJson) on the right.
        /// </summary>
        public MobilRaporStokSatisDuzenleme(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            InitializeComponent();
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            StartPosition = FormStartPosition.CenterScreen;
            KullanicilariListele();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip1 = new MenuStrip();
            dosyaToolStripMenuItem = new ToolStripMenuItem("Dosya") { Name = "dosyaToolStripMenuItem" };
            degisiklikleriKaydetToolStripMenuItem = new ToolStripMenuItem("Değişiklikleri kaydet") { Name = "degisiklikleriKaydetToolStripMenuItem" };
            raporEkleToolStripMenuItem = new ToolStripMenuItem("Rapor ekle") { Name = "raporEkleToolStripMenuItem" };
            toolStripSeparator1 = new ToolStripSeparator();
            dosyayaYazToolStripMenuItem = new ToolStripMenuItem("Dosyaya yaz") { Name = "dosyayaYazToolStripMenuItem" };
            dosyadanOkuToolStripMenuItem = new ToolStripMenuItem("Dosyadan oku") { Name = "dosyadanOkuToolStripMenuItem" };
            dosyaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { degisiklikleriKaydetToolStripMenuItem, raporEkleToolStripMenuItem, toolStripSeparator1, dosyayaYazToolStripMenuItem, dosyadanOkuToolStripMenuItem });
            menuStrip1.Items.Add(dosyaToolStripMenuItem);

            lb_kullanicilar = new ListBoxControl { Name = "lb_kullanicilar", Dock = DockStyle.Left, Width = 200 };
            p_rapor = new Panel { Name = "p_rapor", Dock = DockStyle.Fill, Enabled = false };
            te_rapor_adi = new TextEdit { Name = "te_rapor_adi" };
            tarih_cinsi = Secim("tarih_cinsi", typeof(enum_tarih_cinsi));
            baslangic_tarihi = new DateTimePicker { Name = "baslangic_tarihi" };
            bitis_tarihi = new DateTimePicker { Name = "bitis_tarihi" };
            gruplandirma = Secim("gruplandirma", typeof(enum_gruplandirma_secenekleri));
            siralama = Secim("siralama", typeof(enum_siralama_secenekleri));
            tutar1 = TutarSecimi("tutar1");
            tutar2 = TutarSecimi("tutar2");
            tutar3 = TutarSecimi("tutar3");
            miktar1 = Secim("miktar1", typeof(enum_miktar_secenekleri));
            miktar2 = Secim("miktar2", typeof(enum_miktar_secenekleri));
            miktar3 = Secim("miktar3", typeof(enum_miktar_secenekleri));
            fatura_durumu = Secim("fatura_durumu", typeof(enum_fatura_durumu_secenekleri));
            var satirlar = new (string, Control)[]
            {
                ("Rapor adı", te_rapor_adi), ("Tarih", tarih_cinsi), ("Başlangıç tarihi", baslangic_tarihi), ("Bitiş tarihi", bitis_tarihi),
                ("Gruplandırma", gruplandirma), ("Sıralama", siralama), ("Tutar 1", tutar1), ("Tutar 2", tutar2), ("Tutar 3", tutar3),
                ("Miktar 1", miktar1), ("Miktar 2", miktar2), ("Miktar 3", miktar3), ("Fatura durumu", fatura_durumu)
            };
            for (int i = 0; i < satirlar.Length; i++)
            {
                p_rapor.Controls.Add(new LabelControl { Text = satirlar[i].Item1, Location = new Point(10, 13 + i * 26), AutoSize = true });
                satirlar[i].Item2.SetBounds(140, 10 + i * 26, 240, 20);
                p_rapor.Controls.Add(satirlar[i].Item2);
            }
            te_rapor_adi.KeyDown += Degisti;
            foreach (DateTimePicker tarih in new[] { baslangic_tarihi, bitis_tarihi })
            {
                tarih.CloseUp += Degisti;
                tarih.KeyDown += Degisti;
            }

            lb_kullanicilar.SelectedValueChanged += lb_kullanicilar_SelectedValueChanged;
            degisiklikleriKaydetToolStripMenuItem.Click += degisiklikleriKaydetToolStripMenuItem_Click;
            raporEkleToolStripMenuItem.Click += raporEkleToolStripMenuItem_Click;
            dosyayaYazToolStripMenuItem.Click += dosyayaYazToolStripMenuItem_Click;
            dosyadanOkuToolStripMenuItem.Click += dosyadanOkuToolStripMenuItem_Click;

            ClientSize = new Size(620, 420);
            Controls.Add(p_rapor);
            Controls.Add(lb_kullanicilar);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Name = "MobilRaporStokSatisDuzenleme";
            Text = "Mobil rapor - stok satış tanımları";
        }

        private ComboBox Secim(string ad, Type enumTipi)
        {
            DataTable t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Isim", typeof(string));
            foreach (int deger in Enum.GetValues(enumTipi).Cast<object>().Select(Convert.ToInt32).Distinct())
                t.Rows.Add(deger, Enum.GetName(enumTipi, deger));
            var cb = new ComboBox { Name = ad, DropDownStyle = ComboBoxStyle.DropDownList, DataSource = t, ValueMember = "ID", DisplayMember = "Isim" };
            cb.SelectionChangeCommitted += Degisti;
            return cb;
        }

        /// <summary>The amount columns the report knows by name (RaporStokSatisSecenekleri.tutar1..3).</summary>
        private ComboBox TutarSecimi(string ad)
        {
            var cb = new ComboBox { Name = ad, DropDownStyle = ComboBoxStyle.DropDownList };
            cb.Items.AddRange(new object[] { "Gosterme", "BrutTutar", "IskontoTutari", "NetTutar", "NetTutarKdvDahil", "NetKarTutari", "NetKarYuzdesi", "NetMaliyet" });
            cb.SelectionChangeCommitted += Degisti;
            return cb;
        }

        /// <summary>A change made by the user (typed, picked); values shown by the screen do not count.</summary>
        private void Degisti(object sender, EventArgs e)
        {
            DegisiklikVar = true;
        }

        /// <summary>Lists the codes of the stored reports whose direction is the screen's.</summary>
        private void KullanicilariListele()
        {
            lb_kullanicilar.Items.Clear();
            string sql = "SELECT ParametreUser, ParametreDegeri FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) " +
                         "WHERE ParametreProgram='MobilRaporStokSatis' AND ParametreAdi='RaporJson' ORDER BY ParametreUser";
            var kodlar = new List<string>();
            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                using (var cmd = db.Connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var dr = cmd.ExecuteReader())
                        while (dr.Read())
                            if (Secenekler(SQL.GetSafeString(dr, 1)).satis_satinalma == Yon) kodlar.Add(SQL.GetSafeString(dr, 0));
                }
                db.ConnectionClose();
            }
            catch { }
            foreach (string kod in kodlar) lb_kullanicilar.Items.Add(kod);
        }

        private enum_rapor_satis_alis Yon => _satinalmaKipi ? enum_rapor_satis_alis.satinalmayonu : enum_rapor_satis_alis.satishareketleri;

        /// <summary>The options in a report's Json; the defaults when it is empty or unreadable.</summary>
        private static RaporStokSatisSecenekleri Secenekler(string json)
        {
            RaporStokSatisSecenekleri s = null;
            if (!string.IsNullOrWhiteSpace(json))
            {
                try { s = JsonConvert.DeserializeObject<RaporStokSatisSecenekleri>(json); }
                catch (JsonException) { s = null; }
            }
            return s ?? new RaporStokSatisSecenekleri();
        }

        private void lb_kullanicilar_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lb_kullanicilar.SelectedValue == null) return;
            string kod = lb_kullanicilar.SelectedValue.ToString();
            if (kod == AktifRapor) return;
            if (DegisiklikVar)
            {
                DialogResult dr = MessageBox.Show("Kayıt edilmemiş değişiklikler var kaydetmek istiyor musunuz?", "Onaylama", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel)
                {
                    lb_kullanicilar.SelectedItem = AktifRapor;
                    return;
                }
                if (dr == DialogResult.Yes) KullaniciParametreKaydet();
            }
            AktifRapor = kod;
            _raporparametreleri = ParametrelerDefault.MobilRaporStokSatis(kod);
            ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _raporparametreleri, "MobilRaporStokSatis", kod, "", "");
            p_rapor.Enabled = true;
            EkranBilgiGuncelle();
            DegisiklikVar = false;
        }

        private void EkranBilgiGuncelle()
        {
            te_rapor_adi.Text = _raporparametreleri._GetParametre("RaporAdi")._GetString;
            RaporStokSatisSecenekleri s = Secenekler(_raporparametreleri._GetParametre("RaporJson")._GetString);
            tarih_cinsi.SelectedValue = (int)s.tarih_cinsi;
            baslangic_tarihi.Value = s.baslangic_tarihi < baslangic_tarihi.MinDate ? DateTime.Today : s.baslangic_tarihi;
            bitis_tarihi.Value = s.bitis_tarihi < bitis_tarihi.MinDate ? DateTime.Today : s.bitis_tarihi;
            gruplandirma.SelectedValue = (int)s.gruplandirma;
            siralama.SelectedValue = (int)s.siralama;
            tutar1.SelectedItem = s.tutar1;
            tutar2.SelectedItem = s.tutar2;
            tutar3.SelectedItem = s.tutar3;
            miktar1.SelectedValue = (int)s.miktar1;
            miktar2.SelectedValue = (int)s.miktar2;
            miktar3.SelectedValue = (int)s.miktar3;
            fatura_durumu.SelectedValue = (int)s.fatura_durumu;
        }

        /// <summary>Takes the screen into the report on screen (its direction kept) and writes it.</summary>
        private void KullaniciParametreKaydet()
        {
            if (AktifRapor == "") return;
            RaporStokSatisSecenekleri s = Secenekler(_raporparametreleri._GetParametre("RaporJson")._GetString);
            if (tarih_cinsi.SelectedValue is int t) s.tarih_cinsi = (enum_tarih_cinsi)t;
            s.baslangic_tarihi = baslangic_tarihi.Value.Date;
            s.bitis_tarihi = bitis_tarihi.Value.Date;
            if (gruplandirma.SelectedValue is int g) s.gruplandirma = (enum_gruplandirma_secenekleri)g;
            if (siralama.SelectedValue is int r) s.siralama = (enum_siralama_secenekleri)r;
            if (tutar1.SelectedItem is string t1) s.tutar1 = t1;
            if (tutar2.SelectedItem is string t2) s.tutar2 = t2;
            if (tutar3.SelectedItem is string t3) s.tutar3 = t3;
            if (miktar1.SelectedValue is int m1) s.miktar1 = (enum_miktar_secenekleri)m1;
            if (miktar2.SelectedValue is int m2) s.miktar2 = (enum_miktar_secenekleri)m2;
            if (miktar3.SelectedValue is int m3) s.miktar3 = (enum_miktar_secenekleri)m3;
            if (fatura_durumu.SelectedValue is int f) s.fatura_durumu = (enum_fatura_durumu_secenekleri)f;
            _raporparametreleri._GetParametre("RaporAdi")._SetString = te_rapor_adi.Text;
            _raporparametreleri._GetParametre("RaporJson")._SetString = JsonConvert.SerializeObject(s);
            ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _raporparametreleri);
            DegisiklikVar = false;
        }

        private void degisiklikleriKaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KullaniciParametreKaydet();
        }
    }
}
