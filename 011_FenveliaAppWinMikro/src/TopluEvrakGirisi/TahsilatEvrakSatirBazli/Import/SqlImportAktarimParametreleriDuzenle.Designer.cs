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
    public partial class SqlImportAktarimParametreleriDuzenle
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
        private ToolStripMenuItem sablonSilToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem dosyayaYazToolStripMenuItem;
        private ToolStripMenuItem dosyadanOkuToolStripMenuItem;
        private ListBoxControl lb_kullanicilar;
        private XtraTabControl tc_ayarlar;
        private CheckedListBox KriterListesi;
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
        /// named after it) and the criteria to apply on the first page.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip1 = new MenuStrip();
            dosyaToolStripMenuItem = new ToolStripMenuItem("Dosya") { Name = "dosyaToolStripMenuItem" };
            degisiklikleriKaydetToolStripMenuItem = new ToolStripMenuItem("Değişiklikleri kaydet") { Name = "degisiklikleriKaydetToolStripMenuItem" };
            sablonEkleToolStripMenuItem = new ToolStripMenuItem("Şablon ekle") { Name = "sablonEkleToolStripMenuItem" };
            sablonSilToolStripMenuItem = new ToolStripMenuItem("Şablon sil") { Name = "sablonSilToolStripMenuItem" };
            toolStripSeparator1 = new ToolStripSeparator();
            dosyayaYazToolStripMenuItem = new ToolStripMenuItem("Dosyaya yaz") { Name = "dosyayaYazToolStripMenuItem" };
            dosyadanOkuToolStripMenuItem = new ToolStripMenuItem("Dosyadan oku") { Name = "dosyadanOkuToolStripMenuItem" };
            dosyaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { degisiklikleriKaydetToolStripMenuItem, sablonEkleToolStripMenuItem, sablonSilToolStripMenuItem, toolStripSeparator1, dosyayaYazToolStripMenuItem, dosyadanOkuToolStripMenuItem });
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
            AktarimSablonEkrani.EditorleriKur(tc_ayarlar, ParametrelerDefault.TahsilatAktarimSqlSablon(""), hazir, ParametreTextEdit_KeyDown, ParametreCheckEditMouseClick);
            var genel = tc_ayarlar.TabPages[0];
            genel.Controls.Add(new LabelControl { Text = "Uygulanacak kriterler", Location = new Point(1050, 13), AutoSize = true });
            KriterListesi.SetBounds(1050, 36, 220, 300);
            KriterListesi.MouseClick += ParametreCheckEditMouseClick;
            genel.Controls.Add(KriterListesi);

            lb_kullanicilar.SelectedValueChanged += lb_kullanicilar_SelectedValueChanged;
            degisiklikleriKaydetToolStripMenuItem.Click += degisiklikleriKaydetToolStripMenuItem_Click;
            sablonEkleToolStripMenuItem.Click += sablonEkleToolStripMenuItem_Click;
            sablonSilToolStripMenuItem.Click += sablonSilToolStripMenuItem_Click;
            dosyayaYazToolStripMenuItem.Click += dosyayaYazToolStripMenuItem_Click;
            dosyadanOkuToolStripMenuItem.Click += dosyadanOkuToolStripMenuItem_Click;

            ClientSize = new Size(1500, 640);
            Controls.Add(tc_ayarlar);
            Controls.Add(lb_kullanicilar);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Name = "SqlImportAktarimParametreleriDuzenle";
            Text = "Tahsilat SQL aktarım şablonları";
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
