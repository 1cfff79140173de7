using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import
{
    public partial class TxtCsvImportAktarimParametreleriDuzenle
    {
        private System.ComponentModel.IContainer components;
        private MikroUygulamaBilgileri _mikrouygulamabilgileri;
        /// <summary>The template on screen; read from the database when a template is chosen.</summary>
        private Parametreler _aktarimparametreleri = new Parametreler();
        private bool DegisiklikVar = false;
        /// <summary>Name of the template on screen; empty before one is chosen.</summary>
        private string AktifKullanici = "";

        private MenuStrip menuStrip1;
        private ToolStripMenuItem dosyaToolStripMenuItem;
        private ToolStripMenuItem degisiklikleriKaydetToolStripMenuItem;
        private ToolStripMenuItem sablonEkleToolStripMenuItem;
        private ToolStripMenuItem şablonSilToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem dosyayaYazToolStripMenuItem;
        private ToolStripMenuItem dosyadanOkuToolStripMenuItem;
        private ListBoxControl lb_kullanicilar;
        private XtraTabControl tc_ayarlar;
        private XtraTabPage xtraTabPage_Xsl;
        private CheckedListBox KriterListesi;
        private TextEdit DosyaAdi;
        private TextEdit XslDosyaAdi;
        private SimpleButton sb_xsl_dosyasi_sec;
        private SimpleButton sb_ornek_donusumu_goruntule;
        private MemoEdit tb_ornek_donusum;
        private ComboBox satir_cinsi_sabit_deger;
        private ComboBox satir_tutar_islem_1_islem_tipi;
        private ComboBox satir_tutar_islem_2_islem_tipi;
        private ComboBox cari_doviz_cinsi;
        private ComboBox cari_doviz_cinsi1;
        private ComboBox cari_doviz_cinsi2;
        private ComboBox otomatik_hesap_acma_secenek_cari;
        private ComboBox otomatik_hesap_acma_secenek_proje;
        private ComboBox otomatik_hesap_acma_secenek_sorumluluk;

        /// <summary>
        /// Template list on the left, the template's settings on pages (one editor per template parameter,
        /// named after it), the criteria to apply on the first page and the XSL conversion on the last.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip1 = new MenuStrip();
            dosyaToolStripMenuItem = new ToolStripMenuItem("Dosya") { Name = "dosyaToolStripMenuItem" };
            degisiklikleriKaydetToolStripMenuItem = new ToolStripMenuItem("Değişiklikleri kaydet") { Name = "degisiklikleriKaydetToolStripMenuItem" };
            sablonEkleToolStripMenuItem = new ToolStripMenuItem("Şablon ekle") { Name = "sablonEkleToolStripMenuItem" };
            şablonSilToolStripMenuItem = new ToolStripMenuItem("Şablon sil") { Name = "şablonSilToolStripMenuItem" };
            toolStripSeparator1 = new ToolStripSeparator();
            dosyayaYazToolStripMenuItem = new ToolStripMenuItem("Dosyaya yaz") { Name = "dosyayaYazToolStripMenuItem" };
            dosyadanOkuToolStripMenuItem = new ToolStripMenuItem("Dosyadan oku") { Name = "dosyadanOkuToolStripMenuItem" };
            dosyaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { degisiklikleriKaydetToolStripMenuItem, sablonEkleToolStripMenuItem, şablonSilToolStripMenuItem, toolStripSeparator1, dosyayaYazToolStripMenuItem, dosyadanOkuToolStripMenuItem });
            menuStrip1.Items.Add(dosyaToolStripMenuItem);

            lb_kullanicilar = new ListBoxControl { Name = "lb_kullanicilar", Dock = DockStyle.Left, Width = 200 };
            tc_ayarlar = new XtraTabControl { Name = "tc_ayarlar", Dock = DockStyle.Fill, Enabled = false };
            KriterListesi = new CheckedListBox { Name = "KriterListesi", CheckOnClick = true };
            satir_cinsi_sabit_deger = Secim("satir_cinsi_sabit_deger");
            satir_tutar_islem_1_islem_tipi = Secim("satir_tutar_islem_1_islem_tipi");
            satir_tutar_islem_2_islem_tipi = Secim("satir_tutar_islem_2_islem_tipi");
            cari_doviz_cinsi = Secim("cari_doviz_cinsi");
            cari_doviz_cinsi1 = Secim("cari_doviz_cinsi1");
            cari_doviz_cinsi2 = Secim("cari_doviz_cinsi2");
            otomatik_hesap_acma_secenek_cari = Secim("otomatik_hesap_acma_secenek_cari");
            otomatik_hesap_acma_secenek_proje = Secim("otomatik_hesap_acma_secenek_proje");
            otomatik_hesap_acma_secenek_sorumluluk = Secim("otomatik_hesap_acma_secenek_sorumluluk");
            var hazir = new Dictionary<string, Control>();
            foreach (ComboBox cb in new[] { satir_cinsi_sabit_deger, satir_tutar_islem_1_islem_tipi, satir_tutar_islem_2_islem_tipi, cari_doviz_cinsi, cari_doviz_cinsi1, cari_doviz_cinsi2,
                otomatik_hesap_acma_secenek_cari, otomatik_hesap_acma_secenek_proje, otomatik_hesap_acma_secenek_sorumluluk })
                hazir.Add(cb.Name, cb);
            AktarimSablonEkrani.EditorleriKur(tc_ayarlar, ParametrelerDefault.TahsilatAktarimTxtCsvSablon(""), hazir, ParametreTextEdit_KeyDown, ParametreCheckEditMouseClick);
            var genel = tc_ayarlar.TabPages[0];
            genel.Controls.Add(new LabelControl { Text = "Uygulanacak kriterler", Location = new Point(1050, 13), AutoSize = true });
            KriterListesi.SetBounds(1050, 36, 220, 300);
            KriterListesi.MouseClick += ParametreCheckEditMouseClick;
            genel.Controls.Add(KriterListesi);

            xtraTabPage_Xsl = new XtraTabPage("XSL dönüşümü");
            DosyaAdi = new TextEdit { Name = "DosyaAdi" };
            XslDosyaAdi = new TextEdit { Name = "XslDosyaAdi" };
            XslDosyaAdi.KeyDown += ParametreTextEdit_KeyDown;
            sb_xsl_dosyasi_sec = new SimpleButton { Name = "sb_xsl_dosyasi_sec", Text = "...", Size = new Size(30, 20) };
            sb_ornek_donusumu_goruntule = new SimpleButton { Name = "sb_ornek_donusumu_goruntule", Text = "Örnek dönüşümü görüntüle", Size = new Size(200, 24) };
            tb_ornek_donusum = new MemoEdit { Name = "tb_ornek_donusum" };
            AktarimSablonEkrani.Yerlestir(xtraTabPage_Xsl, XslDosyaAdi, "Xsl dosyası", 0);
            sb_xsl_dosyasi_sec.Location = new Point(XslDosyaAdi.Right + 6, XslDosyaAdi.Top);
            AktarimSablonEkrani.Yerlestir(xtraTabPage_Xsl, DosyaAdi, "Örnek dosya", 1);
            sb_ornek_donusumu_goruntule.Location = new Point(DosyaAdi.Right + 6, DosyaAdi.Top - 2);
            tb_ornek_donusum.SetBounds(10, 70, 1000, 440);
            xtraTabPage_Xsl.Controls.AddRange(new Control[] { sb_xsl_dosyasi_sec, sb_ornek_donusumu_goruntule, tb_ornek_donusum });
            tc_ayarlar.TabPages.Add(xtraTabPage_Xsl);

            lb_kullanicilar.SelectedValueChanged += lb_kullanicilar_SelectedValueChanged;
            sb_xsl_dosyasi_sec.Click += sb_xsl_dosyasi_sec_Click;
            sb_ornek_donusumu_goruntule.Click += sb_ornek_donusumu_goruntule_Click;
            degisiklikleriKaydetToolStripMenuItem.Click += degisiklikleriKaydetToolStripMenuItem_Click;
            sablonEkleToolStripMenuItem.Click += sablonEkleToolStripMenuItem_Click;
            şablonSilToolStripMenuItem.Click += şablonSilToolStripMenuItem_Click;
            dosyayaYazToolStripMenuItem.Click += dosyayaYazToolStripMenuItem_Click;
            dosyadanOkuToolStripMenuItem.Click += dosyadanOkuToolStripMenuItem_Click;
            Load += GenelParametreler_Load;

            ClientSize = new Size(1500, 640);
            Controls.Add(tc_ayarlar);
            Controls.Add(lb_kullanicilar);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Name = "TxtCsvImportAktarimParametreleriDuzenle";
            Text = "Tahsilat TXT/CSV aktarım şablonları";
        }

        private static ComboBox Secim(string ad) => new ComboBox { Name = ad, DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>Shows the template on screen in the editors.</summary>
        private void EkranBilgiGuncelle()
        {
            AktarimSablonEkrani.EkranaYaz(tc_ayarlar, _aktarimparametreleri, KriterListesi);
        }

        /// <summary>Takes the screen into the template on screen and writes it to the database.</summary>
        private void KullaniciParametreKaydet()
        {
            if (AktifKullanici == "") return;
            AktarimSablonEkrani.EkrandanOku(tc_ayarlar, _aktarimparametreleri, KriterListesi);
            ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, _aktarimparametreleri);
            DegisiklikVar = false;
        }
    }
}
