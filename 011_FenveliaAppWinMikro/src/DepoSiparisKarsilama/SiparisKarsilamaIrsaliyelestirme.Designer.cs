namespace Fenvelia.App.Win.Mikro.DepoSiparisKarsilama
{
    partial class SiparisKarsilamaIrsaliyelestirme
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl_Siparisler = new DevExpress.XtraGrid.GridControl();
            this.gridView_Siparisler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_sto_kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_sto_isim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_birim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_teslimmiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_kalanmiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEdit_SiparisSeri = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textEdit_SiparisSira = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_SiparisAra = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SiparisCagir = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_cari_kod = new System.Windows.Forms.Label();
            this.label_cari_unvan = new System.Windows.Forms.Label();
            this.label_cari_adres = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_cari_telefon = new System.Windows.Forms.Label();
            this.gridControl_Irsaliye = new DevExpress.XtraGrid.GridControl();
            this.gridView_Irsaliye = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_Irsaliyelestir = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_YeniEvrak = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Kapat = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_IrsaliyeSira = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textEdit_IrsaliyeSeri = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_EvrakSil = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dosyaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kalanUrunlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazdirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordDosyasiOlusturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Siparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Siparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SiparisSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SiparisSira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Irsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Irsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_IrsaliyeSira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_IrsaliyeSeri.Properties)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl_Siparisler
            // 
            this.gridControl_Siparisler.Location = new System.Drawing.Point(12, 175);
            this.gridControl_Siparisler.MainView = this.gridView_Siparisler;
            this.gridControl_Siparisler.Name = "gridControl_Siparisler";
            this.gridControl_Siparisler.Size = new System.Drawing.Size(471, 442);
            this.gridControl_Siparisler.TabIndex = 100;
            this.gridControl_Siparisler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Siparisler});
            // 
            // gridView_Siparisler
            // 
            this.gridView_Siparisler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_sto_kod,
            this.gridColumn_sto_isim,
            this.gridColumn_miktar,
            this.gridColumn_birim,
            this.gridColumn_teslimmiktari,
            this.gridColumn_kalanmiktar});
            this.gridView_Siparisler.GridControl = this.gridControl_Siparisler;
            this.gridView_Siparisler.Name = "gridView_Siparisler";
            this.gridView_Siparisler.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Siparisler.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Siparisler.OptionsBehavior.Editable = false;
            this.gridView_Siparisler.OptionsBehavior.ReadOnly = true;
            this.gridView_Siparisler.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Siparisler.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_Siparisler.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView_Siparisler.OptionsView.ShowGroupPanel = false;
            this.gridView_Siparisler.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // gridColumn_sto_kod
            // 
            this.gridColumn_sto_kod.Caption = "Stok Kodu";
            this.gridColumn_sto_kod.FieldName = "sip_stok_kod";
            this.gridColumn_sto_kod.Name = "gridColumn_sto_kod";
            this.gridColumn_sto_kod.Visible = true;
            this.gridColumn_sto_kod.VisibleIndex = 0;
            this.gridColumn_sto_kod.Width = 118;
            // 
            // gridColumn_sto_isim
            // 
            this.gridColumn_sto_isim.Caption = "Stok İsmi";
            this.gridColumn_sto_isim.FieldName = "sto_isim";
            this.gridColumn_sto_isim.Name = "gridColumn_sto_isim";
            this.gridColumn_sto_isim.Visible = true;
            this.gridColumn_sto_isim.VisibleIndex = 1;
            this.gridColumn_sto_isim.Width = 437;
            // 
            // gridColumn_miktar
            // 
            this.gridColumn_miktar.Caption = "Miktar";
            this.gridColumn_miktar.FieldName = "GosterMiktar";
            this.gridColumn_miktar.Name = "gridColumn_miktar";
            this.gridColumn_miktar.Visible = true;
            this.gridColumn_miktar.VisibleIndex = 2;
            this.gridColumn_miktar.Width = 89;
            // 
            // gridColumn_birim
            // 
            this.gridColumn_birim.Caption = "Birim";
            this.gridColumn_birim.FieldName = "GosterBirimAdi";
            this.gridColumn_birim.Name = "gridColumn_birim";
            this.gridColumn_birim.Visible = true;
            this.gridColumn_birim.VisibleIndex = 3;
            this.gridColumn_birim.Width = 84;
            // 
            // gridColumn_teslimmiktari
            // 
            this.gridColumn_teslimmiktari.Caption = "Teslim Miktarı";
            this.gridColumn_teslimmiktari.FieldName = "GosterTeslimMiktar";
            this.gridColumn_teslimmiktari.Name = "gridColumn_teslimmiktari";
            this.gridColumn_teslimmiktari.Visible = true;
            this.gridColumn_teslimmiktari.VisibleIndex = 4;
            this.gridColumn_teslimmiktari.Width = 133;
            // 
            // gridColumn_kalanmiktar
            // 
            this.gridColumn_kalanmiktar.Caption = "Kalan Miktar";
            this.gridColumn_kalanmiktar.FieldName = "GosterKalanMiktar";
            this.gridColumn_kalanmiktar.Name = "gridColumn_kalanmiktar";
            this.gridColumn_kalanmiktar.Visible = true;
            this.gridColumn_kalanmiktar.VisibleIndex = 5;
            this.gridColumn_kalanmiktar.Width = 164;
            // 
            // textEdit_SiparisSeri
            // 
            this.textEdit_SiparisSeri.Location = new System.Drawing.Point(129, 30);
            this.textEdit_SiparisSeri.Name = "textEdit_SiparisSeri";
            this.textEdit_SiparisSeri.Size = new System.Drawing.Size(57, 20);
            this.textEdit_SiparisSeri.TabIndex = 1;
            this.textEdit_SiparisSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_SiparisSeri_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(29, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 17);
            this.label1.TabIndex = 100;
            this.label1.Text = "Sipariş Seri :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(192, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 17);
            this.label2.TabIndex = 100;
            this.label2.Text = "Sipariş Sıra :";
            // 
            // textEdit_SiparisSira
            // 
            this.textEdit_SiparisSira.Location = new System.Drawing.Point(290, 30);
            this.textEdit_SiparisSira.Name = "textEdit_SiparisSira";
            this.textEdit_SiparisSira.Properties.Mask.EditMask = "d";
            this.textEdit_SiparisSira.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SiparisSira.Size = new System.Drawing.Size(68, 20);
            this.textEdit_SiparisSira.TabIndex = 2;
            this.textEdit_SiparisSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_SiparisSira_KeyDown);
            // 
            // simpleButton_SiparisAra
            // 
            this.simpleButton_SiparisAra.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton_SiparisAra.Appearance.Options.UseFont = true;
            this.simpleButton_SiparisAra.Location = new System.Drawing.Point(475, 27);
            this.simpleButton_SiparisAra.Name = "simpleButton_SiparisAra";
            this.simpleButton_SiparisAra.Size = new System.Drawing.Size(90, 23);
            this.simpleButton_SiparisAra.TabIndex = 4;
            this.simpleButton_SiparisAra.Text = "Sipariş Ara";
            this.simpleButton_SiparisAra.Click += new System.EventHandler(this.simpleButton_SiparisAra_Click);
            // 
            // simpleButton_SiparisCagir
            // 
            this.simpleButton_SiparisCagir.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton_SiparisCagir.Appearance.Options.UseFont = true;
            this.simpleButton_SiparisCagir.Location = new System.Drawing.Point(364, 27);
            this.simpleButton_SiparisCagir.Name = "simpleButton_SiparisCagir";
            this.simpleButton_SiparisCagir.Size = new System.Drawing.Size(103, 23);
            this.simpleButton_SiparisCagir.TabIndex = 3;
            this.simpleButton_SiparisCagir.Text = "Sipariş Çağır";
            this.simpleButton_SiparisCagir.Click += new System.EventHandler(this.simpleButton_SiparisCagir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Cari Kodu : ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Cari Ünvan : ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Adres : ";
            // 
            // label_cari_kod
            // 
            this.label_cari_kod.AutoSize = true;
            this.label_cari_kod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_cari_kod.Location = new System.Drawing.Point(81, 56);
            this.label_cari_kod.Name = "label_cari_kod";
            this.label_cari_kod.Size = new System.Drawing.Size(41, 13);
            this.label_cari_kod.TabIndex = 9;
            this.label_cari_kod.Text = "label6";
            // 
            // label_cari_unvan
            // 
            this.label_cari_unvan.AutoSize = true;
            this.label_cari_unvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_cari_unvan.Location = new System.Drawing.Point(81, 75);
            this.label_cari_unvan.Name = "label_cari_unvan";
            this.label_cari_unvan.Size = new System.Drawing.Size(41, 13);
            this.label_cari_unvan.TabIndex = 10;
            this.label_cari_unvan.Text = "label6";
            // 
            // label_cari_adres
            // 
            this.label_cari_adres.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_cari_adres.Location = new System.Drawing.Point(81, 94);
            this.label_cari_adres.Name = "label_cari_adres";
            this.label_cari_adres.Size = new System.Drawing.Size(402, 34);
            this.label_cari_adres.TabIndex = 11;
            this.label_cari_adres.Text = "label6";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Telefon : ";
            // 
            // label_cari_telefon
            // 
            this.label_cari_telefon.AutoSize = true;
            this.label_cari_telefon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_cari_telefon.Location = new System.Drawing.Point(81, 128);
            this.label_cari_telefon.Name = "label_cari_telefon";
            this.label_cari_telefon.Size = new System.Drawing.Size(41, 13);
            this.label_cari_telefon.TabIndex = 13;
            this.label_cari_telefon.Text = "label6";
            // 
            // gridControl_Irsaliye
            // 
            this.gridControl_Irsaliye.Location = new System.Drawing.Point(489, 175);
            this.gridControl_Irsaliye.MainView = this.gridView_Irsaliye;
            this.gridControl_Irsaliye.Name = "gridControl_Irsaliye";
            this.gridControl_Irsaliye.Size = new System.Drawing.Size(483, 442);
            this.gridControl_Irsaliye.TabIndex = 23;
            this.gridControl_Irsaliye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Irsaliye});
            // 
            // gridView_Irsaliye
            // 
            this.gridView_Irsaliye.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView_Irsaliye.GridControl = this.gridControl_Irsaliye;
            this.gridView_Irsaliye.Name = "gridView_Irsaliye";
            this.gridView_Irsaliye.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Irsaliye.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Irsaliye.OptionsBehavior.Editable = false;
            this.gridView_Irsaliye.OptionsBehavior.ReadOnly = true;
            this.gridView_Irsaliye.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Irsaliye.OptionsMenu.EnableFooterMenu = false;
            this.gridView_Irsaliye.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_Irsaliye.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Irsaliye.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_Irsaliye.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView_Irsaliye.OptionsView.ShowFooter = true;
            this.gridView_Irsaliye.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Stok Kodu";
            this.gridColumn1.FieldName = "sth_stok_kod";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 67;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Stok İsmi";
            this.gridColumn2.FieldName = "sto_isim";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 251;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Miktar";
            this.gridColumn3.FieldName = "GosterMiktar";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GosterMiktar", "Toplam : {0}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 98;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Birim";
            this.gridColumn4.FieldName = "GosterBirimAdi";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 70;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(489, 153);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(483, 16);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "SEVK EDİLECEK ÜRÜNLER";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(193, 153);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(105, 16);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "SİPARİŞ İÇERİĞİ";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(654, 30);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "DevExpress Style",
            "DevExpress Dark Style",
            "Metropolis",
            "VS2010",
            "Seven Classic",
            "Office 2010 Blue",
            "Office 2010 Black",
            "Office 2010 Silver",
            "Coffee",
            "Liquid Sky",
            "London Liquid Sky",
            "Glass Oceans",
            "Stardust",
            "Xmas 2008 Blue",
            "Valentine",
            "McSkin",
            "Summer 2008",
            "Pumpkin",
            "Dark Side",
            "Springtime",
            "Foggy",
            "High Contrast",
            "Seven",
            "Sharp",
            "Sharp Plus",
            "The Asphalt World",
            "Whiteprint",
            "Caramel",
            "Money Twins",
            "Lilian",
            "iMaginary",
            "Black",
            "Office 2007 Blue",
            "Office 2007 Black",
            "Office 2007 Silver",
            "Office 2007 Green",
            "Office 2007 Pink",
            "Blue",
            "Darkroom",
            "Blueprint",
            "Metropolis Dark"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit1.TabIndex = 29;
            this.comboBoxEdit1.Visible = false;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // simpleButton_Irsaliyelestir
            // 
            this.simpleButton_Irsaliyelestir.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton_Irsaliyelestir.Appearance.Options.UseFont = true;
            this.simpleButton_Irsaliyelestir.Location = new System.Drawing.Point(832, 638);
            this.simpleButton_Irsaliyelestir.Name = "simpleButton_Irsaliyelestir";
            this.simpleButton_Irsaliyelestir.Size = new System.Drawing.Size(140, 32);
            this.simpleButton_Irsaliyelestir.TabIndex = 5;
            this.simpleButton_Irsaliyelestir.Text = "İRSALİYELEŞTİR";
            this.simpleButton_Irsaliyelestir.Click += new System.EventHandler(this.simpleButton_Irsaliyelestir_Click);
            // 
            // simpleButton_YeniEvrak
            // 
            this.simpleButton_YeniEvrak.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton_YeniEvrak.Appearance.Options.UseFont = true;
            this.simpleButton_YeniEvrak.Location = new System.Drawing.Point(136, 638);
            this.simpleButton_YeniEvrak.Name = "simpleButton_YeniEvrak";
            this.simpleButton_YeniEvrak.Size = new System.Drawing.Size(117, 32);
            this.simpleButton_YeniEvrak.TabIndex = 104;
            this.simpleButton_YeniEvrak.Text = "YENİ EVRAK";
            this.simpleButton_YeniEvrak.Click += new System.EventHandler(this.simpleButton_YeniEvrak_Click);
            // 
            // simpleButton_Kapat
            // 
            this.simpleButton_Kapat.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton_Kapat.Appearance.Options.UseFont = true;
            this.simpleButton_Kapat.Location = new System.Drawing.Point(12, 638);
            this.simpleButton_Kapat.Name = "simpleButton_Kapat";
            this.simpleButton_Kapat.Size = new System.Drawing.Size(117, 32);
            this.simpleButton_Kapat.TabIndex = 105;
            this.simpleButton_Kapat.Text = "KAPAT";
            this.simpleButton_Kapat.Click += new System.EventHandler(this.simpleButton_Kapat_Click);
            // 
            // textEdit_IrsaliyeSira
            // 
            this.textEdit_IrsaliyeSira.Location = new System.Drawing.Point(754, 644);
            this.textEdit_IrsaliyeSira.Name = "textEdit_IrsaliyeSira";
            this.textEdit_IrsaliyeSira.Size = new System.Drawing.Size(68, 20);
            this.textEdit_IrsaliyeSira.TabIndex = 4;
            this.textEdit_IrsaliyeSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_IrsaliyeSira_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(651, 645);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 17);
            this.label7.TabIndex = 108;
            this.label7.Text = "İrsaliye Sıra :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(516, 645);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 17);
            this.label8.TabIndex = 109;
            this.label8.Text = "İrsaliye Seri :";
            // 
            // textEdit_IrsaliyeSeri
            // 
            this.textEdit_IrsaliyeSeri.Location = new System.Drawing.Point(619, 644);
            this.textEdit_IrsaliyeSeri.Name = "textEdit_IrsaliyeSeri";
            this.textEdit_IrsaliyeSeri.Size = new System.Drawing.Size(26, 20);
            this.textEdit_IrsaliyeSeri.TabIndex = 3;
            this.textEdit_IrsaliyeSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_IrsaliyeSeri_KeyDown);
            // 
            // simpleButton_EvrakSil
            // 
            this.simpleButton_EvrakSil.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton_EvrakSil.Appearance.Options.UseFont = true;
            this.simpleButton_EvrakSil.Location = new System.Drawing.Point(376, 638);
            this.simpleButton_EvrakSil.Name = "simpleButton_EvrakSil";
            this.simpleButton_EvrakSil.Size = new System.Drawing.Size(107, 32);
            this.simpleButton_EvrakSil.TabIndex = 110;
            this.simpleButton_EvrakSil.Text = "EVRAK SİL";
            this.simpleButton_EvrakSil.Click += new System.EventHandler(this.simpleButton_EvrakSil_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dosyaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 112;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dosyaToolStripMenuItem
            // 
            this.dosyaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kalanUrunlerToolStripMenuItem});
            this.dosyaToolStripMenuItem.Name = "dosyaToolStripMenuItem";
            this.dosyaToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.dosyaToolStripMenuItem.Text = "Dosya";
            // 
            // kalanUrunlerToolStripMenuItem
            // 
            this.kalanUrunlerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yazdirToolStripMenuItem,
            this.wordDosyasiOlusturToolStripMenuItem});
            this.kalanUrunlerToolStripMenuItem.Name = "kalanUrunlerToolStripMenuItem";
            this.kalanUrunlerToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.kalanUrunlerToolStripMenuItem.Text = "Kalan Ürünler";
            // 
            // yazdirToolStripMenuItem
            // 
            this.yazdirToolStripMenuItem.Name = "yazdirToolStripMenuItem";
            this.yazdirToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.yazdirToolStripMenuItem.Text = "Yazdır";
            this.yazdirToolStripMenuItem.Click += new System.EventHandler(this.yazdirToolStripMenuItem_Click);
            // 
            // wordDosyasiOlusturToolStripMenuItem
            // 
            this.wordDosyasiOlusturToolStripMenuItem.Name = "wordDosyasiOlusturToolStripMenuItem";
            this.wordDosyasiOlusturToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.wordDosyasiOlusturToolStripMenuItem.Text = "Word dosyası oluştur";
            this.wordDosyasiOlusturToolStripMenuItem.Click += new System.EventHandler(this.wordDosyasiOlusturToolStripMenuItem_Click);
            // 
            // SiparisKarsilamaIrsaliyelestirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(984, 682);
            this.Controls.Add(this.simpleButton_EvrakSil);
            this.Controls.Add(this.textEdit_IrsaliyeSira);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textEdit_IrsaliyeSeri);
            this.Controls.Add(this.simpleButton_Kapat);
            this.Controls.Add(this.simpleButton_YeniEvrak);
            this.Controls.Add(this.simpleButton_Irsaliyelestir);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl_Irsaliye);
            this.Controls.Add(this.label_cari_telefon);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_cari_adres);
            this.Controls.Add(this.label_cari_unvan);
            this.Controls.Add(this.label_cari_kod);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.simpleButton_SiparisCagir);
            this.Controls.Add(this.simpleButton_SiparisAra);
            this.Controls.Add(this.textEdit_SiparisSira);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridControl_Siparisler);
            this.Controls.Add(this.textEdit_SiparisSeri);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SiparisKarsilama_Onayli_Onay";
            this.Text = "İrsaliyeleştirme";
            this.Load += new System.EventHandler(this.SiparisKarsilama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Siparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Siparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SiparisSeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SiparisSira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Irsaliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Irsaliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_IrsaliyeSira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_IrsaliyeSeri.Properties)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl_Siparisler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Siparisler;
        private DevExpress.XtraEditors.TextEdit textEdit_SiparisSeri;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit textEdit_SiparisSira;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SiparisAra;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SiparisCagir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_sto_kod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_sto_isim;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_cari_kod;
        private System.Windows.Forms.Label label_cari_unvan;
        private System.Windows.Forms.Label label_cari_adres;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_cari_telefon;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_miktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_birim;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_teslimmiktari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_kalanmiktar;
        private DevExpress.XtraGrid.GridControl gridControl_Irsaliye;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Irsaliye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Irsaliyelestir;
        private DevExpress.XtraEditors.SimpleButton simpleButton_YeniEvrak;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Kapat;
        private DevExpress.XtraEditors.TextEdit textEdit_IrsaliyeSira;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit textEdit_IrsaliyeSeri;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EvrakSil;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dosyaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kalanUrunlerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yazdirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wordDosyasiOlusturToolStripMenuItem;
    }
}
