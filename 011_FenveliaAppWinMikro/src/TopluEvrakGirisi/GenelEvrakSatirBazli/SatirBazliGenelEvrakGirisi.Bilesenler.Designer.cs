namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            repositoryItemGridLookUpEdit_Satir_Cinsi = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView_SatirCinsi = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemLookUpEdit_Satir_VergiPntr = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Satir_IskontoSekli = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gridControl_evraklar = new DevExpress.XtraGrid.GridControl();
            advBandedGridView_master = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gc_evrak_KayitID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gc_evrak_Aktar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_AktarimDurumu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gc_firma_no = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_sube_no = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_dbc_no = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_EvrakTipi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemGridLookUpEdit_Evrak_Tipi = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView_EvrakTipi = new DevExpress.XtraGrid.Views.Grid.GridView();
            gc_evrak_NormalIade = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemGridLookUpEdit_NormalIade = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView_NormalIade = new DevExpress.XtraGrid.Views.Grid.GridView();
            gc_evrak_TicaretTuru = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemGridLookUpEdit_TicaretTuru = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            gridView_TicaretTuru = new DevExpress.XtraGrid.Views.Grid.GridView();
            gc_evrak_EvrakSeri = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_EvrakSira = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Tarih = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemDateEdit_EvrakTarih = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            gc_evrak_BelgeNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_BelgeTarihi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_CariKodu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_CariAdi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_SevkAdresi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_FiyatListesi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_DovizCinsi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemLookUpEdit_Evrak_DovizCinsi = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gc_evrak_Kur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemTextEdit_Evrak_Kur = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gc_evrak_AcikKapali = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemGridLookUpEdit_AcikKapali = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gc_evrak_KapamaHesapKodu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_OdemePlani = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_DepoNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_DepoAdi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Hedef_DepoNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Hedef_DepoAdi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_ProjeKodu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_ProjeAdi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_SorMerKodu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_SorMerAdi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Plasiyer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_SevkTeslimTarihi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Aciklama1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemTextEdit_Aciklamalar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gc_evrak_Aciklama2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Aciklama3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Aciklama4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Aciklama5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Aciklama6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Aciklama7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Aciklama8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Aciklama9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_Aciklama10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_special1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_special2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_special3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gc_satir_cinsi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_fiyat_farki_mi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_HesapKodu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_HesapAdi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_parti_kodu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_lot_no = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_birim_fiyat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_miktar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_miktar2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_vergi_pntr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_otv_sekli = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemLookUpEdit_Satir_OtvSekli = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gc_evrak_otv_yuzde = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_otv_vergi_pntr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_FaturaAciklama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repositoryItemTextEdit_FaturaAciklama = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gc_satir_iskonto1_uygulama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto1_yuzde_veya_miktar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto2_uygulama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto2_yuzde_veya_miktar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto3_uygulama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto3_yuzde_veya_miktar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto4_uygulama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto4_yuzde_veya_miktar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto5_uygulama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto5_yuzde_veya_miktar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto6_uygulama = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_iskonto6_yuzde_veya_miktar = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gc_satir_kriter_string1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_string2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_string3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_string4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_string5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_double1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_double2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_double3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_double4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_double5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_bool1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_bool2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_bool3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_bool4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_satir_kriter_bool5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gc_evrak_ara_toplam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_iskonto_toplam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_masraf_toplam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_otv_toplam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_kdv_toplam = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gc_evrak_yekun = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sb_Secili_Evraklari_aktar = new DevExpress.XtraEditors.SimpleButton();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            dosyaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            yeniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            acToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            kaydetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            farklıKaydetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            kapatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gorunumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evraklarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_kolonlaraGoreGruplamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_kolonSeciciyiGosterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_butunGruplariAcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_butunGruplariKapatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            görünümüSaklaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_farkliDosyaya_kaydet_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            görünümüYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_otomatikDosyadan_yukle_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_farkliDosyadan_yukle_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_otomatikDosyayiSilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            evraklar_varsayılanaGeriDonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            aramaTablolariToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            islemlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            otomatikEvrakSiraNoVerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            parametrelerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            varsayilanDegerlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            akisParametreleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            kriterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            kriterleriDuzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aktarımParametreleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            txtCsvAktarimParametreleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sqlAktarimParametreleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            backgroundWorker_Kontrol = new System.ComponentModel.BackgroundWorker();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            label_islem_adi = new System.Windows.Forms.Label();
            label_islem_bilgi = new System.Windows.Forms.Label();
            backgroundWorker_Aktarim = new System.ComponentModel.BackgroundWorker();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            sb_TxtCsv_Al = new DevExpress.XtraEditors.SimpleButton();
            sb_Sql_Al = new DevExpress.XtraEditors.SimpleButton();
            cb_belgeno_kontrolu_yap = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_Satir_Cinsi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_SatirCinsi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Satir_VergiPntr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Satir_IskontoSekli).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_evraklar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)advBandedGridView_master).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_Evrak_Tipi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_EvrakTipi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_NormalIade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_NormalIade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_TicaretTuru).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_TicaretTuru).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit_EvrakTarih).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit_EvrakTarih.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Evrak_DovizCinsi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_Evrak_Kur).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_AcikKapali).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_Aciklamalar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Satir_OtvSekli).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_FaturaAciklama).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // repositoryItemGridLookUpEdit_Satir_Cinsi
            // 
            repositoryItemGridLookUpEdit_Satir_Cinsi.AutoHeight = false;
            repositoryItemGridLookUpEdit_Satir_Cinsi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemGridLookUpEdit_Satir_Cinsi.Name = "repositoryItemGridLookUpEdit_Satir_Cinsi";
            repositoryItemGridLookUpEdit_Satir_Cinsi.View = gridView_SatirCinsi;
            repositoryItemGridLookUpEdit_Satir_Cinsi.EditValueChanging += repositoryItemGridLookUpEdit_Satir_Cinsi_EditValueChanging;
            // 
            // gridView_SatirCinsi
            // 
            gridView_SatirCinsi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView_SatirCinsi.Name = "gridView_SatirCinsi";
            gridView_SatirCinsi.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_SatirCinsi.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemLookUpEdit_Satir_VergiPntr
            // 
            repositoryItemLookUpEdit_Satir_VergiPntr.AutoHeight = false;
            repositoryItemLookUpEdit_Satir_VergiPntr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit_Satir_VergiPntr.Name = "repositoryItemLookUpEdit_Satir_VergiPntr";
            // 
            // repositoryItemLookUpEdit_Satir_IskontoSekli
            // 
            repositoryItemLookUpEdit_Satir_IskontoSekli.AutoHeight = false;
            repositoryItemLookUpEdit_Satir_IskontoSekli.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit_Satir_IskontoSekli.Name = "repositoryItemLookUpEdit_Satir_IskontoSekli";
            // 
            // gridControl_evraklar
            // 
            gridControl_evraklar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl_evraklar.Cursor = System.Windows.Forms.Cursors.Default;
            gridControl_evraklar.Location = new System.Drawing.Point(0, 56);
            gridControl_evraklar.MainView = advBandedGridView_master;
            gridControl_evraklar.Name = "gridControl_evraklar";
            gridControl_evraklar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEdit_Satir_VergiPntr, repositoryItemLookUpEdit_Satir_IskontoSekli, repositoryItemGridLookUpEdit_Satir_Cinsi, repositoryItemGridLookUpEdit_Evrak_Tipi, repositoryItemGridLookUpEdit_NormalIade, repositoryItemDateEdit_EvrakTarih, repositoryItemLookUpEdit_Evrak_DovizCinsi, repositoryItemGridLookUpEdit_AcikKapali, repositoryItemTextEdit_Evrak_Kur, repositoryItemGridLookUpEdit_TicaretTuru, repositoryItemTextEdit_FaturaAciklama, repositoryItemTextEdit_Aciklamalar, repositoryItemLookUpEdit_Satir_OtvSekli });
            gridControl_evraklar.Size = new System.Drawing.Size(1206, 436);
            gridControl_evraklar.TabIndex = 1;
            gridControl_evraklar.UseEmbeddedNavigator = true;
            gridControl_evraklar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { advBandedGridView_master, cardView1 });
            // 
            // advBandedGridView_master
            // 
            advBandedGridView_master.Appearance.BandPanel.BackColor = System.Drawing.Color.Red;
            advBandedGridView_master.Appearance.BandPanel.BackColor2 = System.Drawing.Color.FromArgb(255, 128, 128);
            advBandedGridView_master.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            advBandedGridView_master.Appearance.BandPanel.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            advBandedGridView_master.Appearance.BandPanel.Options.UseBackColor = true;
            advBandedGridView_master.Appearance.BandPanel.Options.UseFont = true;
            advBandedGridView_master.Appearance.BandPanel.Options.UseForeColor = true;
            advBandedGridView_master.Appearance.BandPanel.Options.UseTextOptions = true;
            advBandedGridView_master.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            advBandedGridView_master.Appearance.BandPanelBackground.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            advBandedGridView_master.Appearance.BandPanelBackground.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 128);
            advBandedGridView_master.Appearance.BandPanelBackground.Options.UseBackColor = true;
            advBandedGridView_master.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            advBandedGridView_master.Appearance.Empty.Options.UseFont = true;
            advBandedGridView_master.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
            advBandedGridView_master.Appearance.EvenRow.Options.UseBackColor = true;
            advBandedGridView_master.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            advBandedGridView_master.Appearance.FooterPanel.Options.UseFont = true;
            advBandedGridView_master.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            advBandedGridView_master.Appearance.GroupFooter.Options.UseFont = true;
            advBandedGridView_master.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { gridBand15, gridBand9, gridBand10, gridBand2, gridBand3, gridBand1, gridBand17 });
            advBandedGridView_master.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { gc_evrak_KayitID, gc_evrak_Aktar, gc_evrak_AktarimDurumu, gc_firma_no, gc_sube_no, gc_evrak_EvrakTipi, gc_evrak_TicaretTuru, gc_evrak_NormalIade, gc_evrak_EvrakSeri, gc_evrak_EvrakSira, gc_evrak_Tarih, gc_evrak_BelgeNo, gc_evrak_BelgeTarihi, gc_evrak_CariKodu, gc_evrak_CariAdi, gc_evrak_SevkAdresi, gc_evrak_DovizCinsi, gc_evrak_Kur, gc_evrak_OdemePlani, gc_evrak_FiyatListesi, gc_evrak_DepoNo, gc_evrak_DepoAdi, gc_evrak_Hedef_DepoNo, gc_evrak_Hedef_DepoAdi, gc_evrak_SevkTeslimTarihi, gc_evrak_Plasiyer, gc_evrak_ProjeKodu, gc_evrak_ProjeAdi, gc_evrak_SorMerKodu, gc_evrak_SorMerAdi, gc_evrak_AcikKapali, gc_evrak_KapamaHesapKodu, gc_evrak_special1, gc_evrak_special2, gc_evrak_special3, gc_evrak_FaturaAciklama, gc_evrak_Aciklama1, gc_evrak_Aciklama2, gc_evrak_Aciklama3, gc_evrak_Aciklama4, gc_evrak_Aciklama5, gc_evrak_Aciklama6, gc_evrak_Aciklama7, gc_evrak_Aciklama8, gc_evrak_Aciklama9, gc_evrak_Aciklama10, gc_evrak_ara_toplam, gc_evrak_iskonto_toplam, gc_evrak_masraf_toplam, gc_evrak_otv_toplam, gc_evrak_kdv_toplam, gc_evrak_yekun, gc_evrak_miktar, gc_evrak_miktar2, gc_evrak_vergi_pntr, gc_evrak_birim_fiyat, gc_evrak_otv_sekli, gc_evrak_otv_yuzde, gc_evrak_otv_vergi_pntr, gc_satir_cinsi, gc_satir_HesapKodu, gc_satir_HesapAdi, gc_satir_parti_kodu, gc_satir_lot_no, gc_satir_iskonto1_uygulama, gc_satir_iskonto2_uygulama, gc_satir_iskonto3_uygulama, gc_satir_iskonto4_uygulama, gc_satir_iskonto5_uygulama, gc_satir_iskonto6_uygulama, gc_satir_iskonto1_yuzde_veya_miktar, gc_satir_iskonto2_yuzde_veya_miktar, gc_satir_iskonto3_yuzde_veya_miktar, gc_satir_iskonto4_yuzde_veya_miktar, gc_satir_iskonto5_yuzde_veya_miktar, gc_satir_iskonto6_yuzde_veya_miktar, gc_satir_fiyat_farki_mi, gc_satir_kriter_string1, gc_satir_kriter_string2, gc_satir_kriter_string3, gc_satir_kriter_string4, gc_satir_kriter_string5, gc_satir_kriter_double1, gc_satir_kriter_double2, gc_satir_kriter_double4, gc_satir_kriter_double5, gc_satir_kriter_bool1, gc_satir_kriter_bool2, gc_satir_kriter_bool3, gc_satir_kriter_bool4, gc_satir_kriter_bool5, gc_satir_kriter_double3, gc_satir_dbc_no });
            advBandedGridView_master.DetailVerticalIndent = 20;
            advBandedGridView_master.GridControl = gridControl_evraklar;
            advBandedGridView_master.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_ara_toplam", gc_evrak_ara_toplam, "{0:c2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_iskonto_toplam", gc_evrak_iskonto_toplam, "{0:c2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_masraf_toplam", gc_evrak_masraf_toplam, "{0:c2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_otv_toplam", gc_evrak_otv_toplam, "{0:c2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_kdv_toplam", gc_evrak_kdv_toplam, "{0:c2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_yekun", gc_evrak_yekun, "{0:c2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_miktar", gc_evrak_miktar, "{0}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_miktar2", gc_evrak_miktar2, "{0}") });
            advBandedGridView_master.Name = "advBandedGridView_master";
            advBandedGridView_master.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            advBandedGridView_master.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            advBandedGridView_master.OptionsDetail.AllowExpandEmptyDetails = true;
            advBandedGridView_master.OptionsNavigation.EnterMoveNextColumn = true;
            advBandedGridView_master.OptionsSelection.MultiSelect = true;
            advBandedGridView_master.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            advBandedGridView_master.OptionsView.ShowFooter = true;
            advBandedGridView_master.CustomDrawCell += advBandedGridView_master_CustomDrawCell;
            advBandedGridView_master.CustomRowCellEdit += advBandedGridView_master_CustomRowCellEdit;
            advBandedGridView_master.CustomDrawEmptyForeground += advBandedGridView_master_CustomDrawEmptyForeground;
            advBandedGridView_master.ShownEditor += advBandedGridView_master_ShownEditor;
            advBandedGridView_master.CustomUnboundColumnData += advBandedGridView_master_CustomUnboundColumnData;
            advBandedGridView_master.CustomColumnDisplayText += advBandedGridView_master_CustomColumnDisplayText;
            // 
            // gridBand15
            // 
            gridBand15.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            gridBand15.AppearanceHeader.BackColor2 = System.Drawing.Color.Red;
            gridBand15.AppearanceHeader.BorderColor = System.Drawing.Color.Yellow;
            gridBand15.AppearanceHeader.Options.UseBackColor = true;
            gridBand15.AppearanceHeader.Options.UseBorderColor = true;
            gridBand15.Caption = "ID";
            gridBand15.Columns.Add(gc_evrak_KayitID);
            gridBand15.Name = "gridBand15";
            gridBand15.VisibleIndex = 0;
            gridBand15.Width = 45;
            // 
            // gc_evrak_KayitID
            // 
            gc_evrak_KayitID.Caption = "Kayıt ID";
            gc_evrak_KayitID.FieldName = "KayitID";
            gc_evrak_KayitID.Name = "gc_evrak_KayitID";
            gc_evrak_KayitID.OptionsColumn.AllowEdit = false;
            gc_evrak_KayitID.OptionsColumn.AllowFocus = false;
            gc_evrak_KayitID.Visible = true;
            gc_evrak_KayitID.Width = 45;
            // 
            // gridBand9
            // 
            gridBand9.Caption = "Aktarım";
            gridBand9.Columns.Add(gc_evrak_Aktar);
            gridBand9.Columns.Add(gc_evrak_AktarimDurumu);
            gridBand9.Name = "gridBand9";
            gridBand9.VisibleIndex = 1;
            gridBand9.Width = 150;
            // 
            // gc_evrak_Aktar
            // 
            gc_evrak_Aktar.Caption = "Aktar";
            gc_evrak_Aktar.FieldName = "Aktar";
            gc_evrak_Aktar.Name = "gc_evrak_Aktar";
            gc_evrak_Aktar.Visible = true;
            gc_evrak_Aktar.Width = 34;
            // 
            // gc_evrak_AktarimDurumu
            // 
            gc_evrak_AktarimDurumu.Caption = "Aktarım Durumu";
            gc_evrak_AktarimDurumu.FieldName = "gc_evrak_AktarimDurumu";
            gc_evrak_AktarimDurumu.Name = "gc_evrak_AktarimDurumu";
            gc_evrak_AktarimDurumu.OptionsColumn.AllowEdit = false;
            gc_evrak_AktarimDurumu.OptionsColumn.AllowFocus = false;
            gc_evrak_AktarimDurumu.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_evrak_AktarimDurumu.Visible = true;
            gc_evrak_AktarimDurumu.Width = 116;
            // 
            // gridBand10
            // 
            gridBand10.Caption = "Evrak Genel";
            gridBand10.Columns.Add(gc_firma_no);
            gridBand10.Columns.Add(gc_sube_no);
            gridBand10.Columns.Add(gc_satir_dbc_no);
            gridBand10.Columns.Add(gc_evrak_EvrakTipi);
            gridBand10.Columns.Add(gc_evrak_NormalIade);
            gridBand10.Columns.Add(gc_evrak_TicaretTuru);
            gridBand10.Columns.Add(gc_evrak_EvrakSeri);
            gridBand10.Columns.Add(gc_evrak_EvrakSira);
            gridBand10.Columns.Add(gc_evrak_Tarih);
            gridBand10.Columns.Add(gc_evrak_BelgeNo);
            gridBand10.Columns.Add(gc_evrak_BelgeTarihi);
            gridBand10.Columns.Add(gc_evrak_CariKodu);
            gridBand10.Columns.Add(gc_evrak_CariAdi);
            gridBand10.Columns.Add(gc_evrak_SevkAdresi);
            gridBand10.Columns.Add(gc_evrak_FiyatListesi);
            gridBand10.Columns.Add(gc_evrak_DovizCinsi);
            gridBand10.Columns.Add(gc_evrak_Kur);
            gridBand10.Columns.Add(gc_evrak_AcikKapali);
            gridBand10.Columns.Add(gc_evrak_KapamaHesapKodu);
            gridBand10.Columns.Add(gc_evrak_OdemePlani);
            gridBand10.Columns.Add(gc_evrak_DepoNo);
            gridBand10.Columns.Add(gc_evrak_DepoAdi);
            gridBand10.Columns.Add(gc_evrak_Hedef_DepoNo);
            gridBand10.Columns.Add(gc_evrak_Hedef_DepoAdi);
            gridBand10.Columns.Add(gc_evrak_ProjeKodu);
            gridBand10.Columns.Add(gc_evrak_ProjeAdi);
            gridBand10.Columns.Add(gc_evrak_SorMerKodu);
            gridBand10.Columns.Add(gc_evrak_SorMerAdi);
            gridBand10.Columns.Add(gc_evrak_Plasiyer);
            gridBand10.Columns.Add(gc_evrak_SevkTeslimTarihi);
            gridBand10.Columns.Add(gc_evrak_Aciklama1);
            gridBand10.Columns.Add(gc_evrak_Aciklama2);
            gridBand10.Columns.Add(gc_evrak_Aciklama3);
            gridBand10.Columns.Add(gc_evrak_Aciklama4);
            gridBand10.Columns.Add(gc_evrak_Aciklama5);
            gridBand10.Columns.Add(gc_evrak_Aciklama6);
            gridBand10.Columns.Add(gc_evrak_Aciklama7);
            gridBand10.Columns.Add(gc_evrak_Aciklama8);
            gridBand10.Columns.Add(gc_evrak_Aciklama9);
            gridBand10.Columns.Add(gc_evrak_Aciklama10);
            gridBand10.Columns.Add(gc_evrak_special1);
            gridBand10.Columns.Add(gc_evrak_special2);
            gridBand10.Columns.Add(gc_evrak_special3);
            gridBand10.Name = "gridBand10";
            gridBand10.VisibleIndex = 2;
            gridBand10.Width = 3734;
            // 
            // gc_firma_no
            // 
            gc_firma_no.Caption = "Firma no";
            gc_firma_no.FieldName = "firma.fir_sirano";
            gc_firma_no.Name = "gc_firma_no";
            gc_firma_no.Visible = true;
            gc_firma_no.Width = 66;
            // 
            // gc_sube_no
            // 
            gc_sube_no.Caption = "Şube no";
            gc_sube_no.FieldName = "sube.Sube_no";
            gc_sube_no.Name = "gc_sube_no";
            gc_sube_no.Visible = true;
            gc_sube_no.Width = 58;
            // 
            // gc_satir_dbc_no
            // 
            gc_satir_dbc_no.Caption = "DBCno";
            gc_satir_dbc_no.FieldName = "DBCno";
            gc_satir_dbc_no.Name = "gc_satir_dbc_no";
            gc_satir_dbc_no.Visible = true;
            // 
            // gc_evrak_EvrakTipi
            // 
            gc_evrak_EvrakTipi.Caption = "Tipi";
            gc_evrak_EvrakTipi.ColumnEdit = repositoryItemGridLookUpEdit_Evrak_Tipi;
            gc_evrak_EvrakTipi.FieldName = "gc_evrak_EvrakTipi";
            gc_evrak_EvrakTipi.Name = "gc_evrak_EvrakTipi";
            gc_evrak_EvrakTipi.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_EvrakTipi.Visible = true;
            gc_evrak_EvrakTipi.Width = 95;
            // 
            // repositoryItemGridLookUpEdit_Evrak_Tipi
            // 
            repositoryItemGridLookUpEdit_Evrak_Tipi.AutoHeight = false;
            repositoryItemGridLookUpEdit_Evrak_Tipi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemGridLookUpEdit_Evrak_Tipi.Name = "repositoryItemGridLookUpEdit_Evrak_Tipi";
            repositoryItemGridLookUpEdit_Evrak_Tipi.View = gridView_EvrakTipi;
            // 
            // gridView_EvrakTipi
            // 
            gridView_EvrakTipi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView_EvrakTipi.Name = "gridView_EvrakTipi";
            gridView_EvrakTipi.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_EvrakTipi.OptionsView.ShowGroupPanel = false;
            // 
            // gc_evrak_NormalIade
            // 
            gc_evrak_NormalIade.Caption = "Normal/İade";
            gc_evrak_NormalIade.ColumnEdit = repositoryItemGridLookUpEdit_NormalIade;
            gc_evrak_NormalIade.FieldName = "gc_evrak_NormalIade";
            gc_evrak_NormalIade.Name = "gc_evrak_NormalIade";
            gc_evrak_NormalIade.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_NormalIade.Visible = true;
            gc_evrak_NormalIade.Width = 73;
            // 
            // repositoryItemGridLookUpEdit_NormalIade
            // 
            repositoryItemGridLookUpEdit_NormalIade.AutoHeight = false;
            repositoryItemGridLookUpEdit_NormalIade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemGridLookUpEdit_NormalIade.Name = "repositoryItemGridLookUpEdit_NormalIade";
            repositoryItemGridLookUpEdit_NormalIade.View = gridView_NormalIade;
            // 
            // gridView_NormalIade
            // 
            gridView_NormalIade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView_NormalIade.Name = "gridView_NormalIade";
            gridView_NormalIade.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_NormalIade.OptionsView.ShowGroupPanel = false;
            // 
            // gc_evrak_TicaretTuru
            // 
            gc_evrak_TicaretTuru.Caption = "Ticaret türü";
            gc_evrak_TicaretTuru.ColumnEdit = repositoryItemGridLookUpEdit_TicaretTuru;
            gc_evrak_TicaretTuru.FieldName = "gc_evrak_TicaretTuru";
            gc_evrak_TicaretTuru.Name = "gc_evrak_TicaretTuru";
            gc_evrak_TicaretTuru.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_TicaretTuru.Visible = true;
            gc_evrak_TicaretTuru.Width = 109;
            // 
            // repositoryItemGridLookUpEdit_TicaretTuru
            // 
            repositoryItemGridLookUpEdit_TicaretTuru.AutoHeight = false;
            repositoryItemGridLookUpEdit_TicaretTuru.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemGridLookUpEdit_TicaretTuru.Name = "repositoryItemGridLookUpEdit_TicaretTuru";
            repositoryItemGridLookUpEdit_TicaretTuru.View = gridView_TicaretTuru;
            // 
            // gridView_TicaretTuru
            // 
            gridView_TicaretTuru.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView_TicaretTuru.Name = "gridView_TicaretTuru";
            gridView_TicaretTuru.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_TicaretTuru.OptionsView.ShowGroupPanel = false;
            // 
            // gc_evrak_EvrakSeri
            // 
            gc_evrak_EvrakSeri.Caption = "Evrak Seri";
            gc_evrak_EvrakSeri.FieldName = "evraknoseri";
            gc_evrak_EvrakSeri.Name = "gc_evrak_EvrakSeri";
            gc_evrak_EvrakSeri.Visible = true;
            gc_evrak_EvrakSeri.Width = 56;
            // 
            // gc_evrak_EvrakSira
            // 
            gc_evrak_EvrakSira.Caption = "Evrak Sıra";
            gc_evrak_EvrakSira.FieldName = "evraknosira";
            gc_evrak_EvrakSira.Name = "gc_evrak_EvrakSira";
            gc_evrak_EvrakSira.Visible = true;
            gc_evrak_EvrakSira.Width = 63;
            // 
            // gc_evrak_Tarih
            // 
            gc_evrak_Tarih.Caption = "Evrak Tarihi";
            gc_evrak_Tarih.ColumnEdit = repositoryItemDateEdit_EvrakTarih;
            gc_evrak_Tarih.FieldName = "evraktarih";
            gc_evrak_Tarih.Name = "gc_evrak_Tarih";
            gc_evrak_Tarih.Visible = true;
            gc_evrak_Tarih.Width = 87;
            // 
            // repositoryItemDateEdit_EvrakTarih
            // 
            repositoryItemDateEdit_EvrakTarih.AutoHeight = false;
            repositoryItemDateEdit_EvrakTarih.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit_EvrakTarih.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemDateEdit_EvrakTarih.Name = "repositoryItemDateEdit_EvrakTarih";
            repositoryItemDateEdit_EvrakTarih.EditValueChanged += repositoryItemDateEdit_EvrakTarih_EditValueChanged;
            // 
            // gc_evrak_BelgeNo
            // 
            gc_evrak_BelgeNo.Caption = "Belge No";
            gc_evrak_BelgeNo.FieldName = "belgeno";
            gc_evrak_BelgeNo.Name = "gc_evrak_BelgeNo";
            gc_evrak_BelgeNo.Visible = true;
            gc_evrak_BelgeNo.Width = 73;
            // 
            // gc_evrak_BelgeTarihi
            // 
            gc_evrak_BelgeTarihi.Caption = "Belge Tarihi";
            gc_evrak_BelgeTarihi.FieldName = "belgetarih";
            gc_evrak_BelgeTarihi.Name = "gc_evrak_BelgeTarihi";
            gc_evrak_BelgeTarihi.Visible = true;
            gc_evrak_BelgeTarihi.Width = 82;
            // 
            // gc_evrak_CariKodu
            // 
            gc_evrak_CariKodu.Caption = "Cari Kodu";
            gc_evrak_CariKodu.FieldName = "gc_evrak_Cari";
            gc_evrak_CariKodu.Name = "gc_evrak_CariKodu";
            gc_evrak_CariKodu.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_evrak_CariKodu.Visible = true;
            gc_evrak_CariKodu.Width = 70;
            // 
            // gc_evrak_CariAdi
            // 
            gc_evrak_CariAdi.Caption = "Cari Adı";
            gc_evrak_CariAdi.FieldName = "gc_evrak_Cari";
            gc_evrak_CariAdi.Name = "gc_evrak_CariAdi";
            gc_evrak_CariAdi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_evrak_CariAdi.Visible = true;
            gc_evrak_CariAdi.Width = 145;
            // 
            // gc_evrak_SevkAdresi
            // 
            gc_evrak_SevkAdresi.Caption = "Sevk Adresi";
            gc_evrak_SevkAdresi.FieldName = "sevkadresno";
            gc_evrak_SevkAdresi.Name = "gc_evrak_SevkAdresi";
            gc_evrak_SevkAdresi.Visible = true;
            gc_evrak_SevkAdresi.Width = 84;
            // 
            // gc_evrak_FiyatListesi
            // 
            gc_evrak_FiyatListesi.Caption = "Fiyat Listesi";
            gc_evrak_FiyatListesi.FieldName = "gc_evrak_FiyatListesi";
            gc_evrak_FiyatListesi.Name = "gc_evrak_FiyatListesi";
            gc_evrak_FiyatListesi.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_FiyatListesi.Visible = true;
            gc_evrak_FiyatListesi.Width = 93;
            // 
            // gc_evrak_DovizCinsi
            // 
            gc_evrak_DovizCinsi.Caption = "Döviz Cinsi";
            gc_evrak_DovizCinsi.ColumnEdit = repositoryItemLookUpEdit_Evrak_DovizCinsi;
            gc_evrak_DovizCinsi.FieldName = "gc_evrak_DovizCinsi";
            gc_evrak_DovizCinsi.Name = "gc_evrak_DovizCinsi";
            gc_evrak_DovizCinsi.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_DovizCinsi.Visible = true;
            gc_evrak_DovizCinsi.Width = 85;
            // 
            // repositoryItemLookUpEdit_Evrak_DovizCinsi
            // 
            repositoryItemLookUpEdit_Evrak_DovizCinsi.AutoHeight = false;
            repositoryItemLookUpEdit_Evrak_DovizCinsi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit_Evrak_DovizCinsi.Name = "repositoryItemLookUpEdit_Evrak_DovizCinsi";
            // 
            // gc_evrak_Kur
            // 
            gc_evrak_Kur.Caption = "Kur";
            gc_evrak_Kur.ColumnEdit = repositoryItemTextEdit_Evrak_Kur;
            gc_evrak_Kur.FieldName = "gc_evrak_Kur";
            gc_evrak_Kur.Name = "gc_evrak_Kur";
            gc_evrak_Kur.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gc_evrak_Kur.Visible = true;
            gc_evrak_Kur.Width = 57;
            // 
            // repositoryItemTextEdit_Evrak_Kur
            // 
            repositoryItemTextEdit_Evrak_Kur.AutoHeight = false;
            repositoryItemTextEdit_Evrak_Kur.Name = "repositoryItemTextEdit_Evrak_Kur";
            repositoryItemTextEdit_Evrak_Kur.ValidateOnEnterKey = true;
            repositoryItemTextEdit_Evrak_Kur.Validating += repositoryItemTextEdit_Evrak_Kur_Validating;
            // 
            // gc_evrak_AcikKapali
            // 
            gc_evrak_AcikKapali.Caption = "Açık/Kapalı";
            gc_evrak_AcikKapali.ColumnEdit = repositoryItemGridLookUpEdit_AcikKapali;
            gc_evrak_AcikKapali.FieldName = "gc_evrak_AcikKapali";
            gc_evrak_AcikKapali.Name = "gc_evrak_AcikKapali";
            gc_evrak_AcikKapali.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_AcikKapali.Visible = true;
            gc_evrak_AcikKapali.Width = 76;
            // 
            // repositoryItemGridLookUpEdit_AcikKapali
            // 
            repositoryItemGridLookUpEdit_AcikKapali.AutoHeight = false;
            repositoryItemGridLookUpEdit_AcikKapali.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemGridLookUpEdit_AcikKapali.Name = "repositoryItemGridLookUpEdit_AcikKapali";
            repositoryItemGridLookUpEdit_AcikKapali.View = repositoryItemGridLookUpEdit1View;
            repositoryItemGridLookUpEdit_AcikKapali.EditValueChanged += repositoryItemGridLookUpEdit_AcikKapali_EditValueChanged;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gc_evrak_KapamaHesapKodu
            // 
            gc_evrak_KapamaHesapKodu.Caption = "Kapama Hesap Kodu";
            gc_evrak_KapamaHesapKodu.FieldName = "gc_evrak_KapamaHesapKodu";
            gc_evrak_KapamaHesapKodu.Name = "gc_evrak_KapamaHesapKodu";
            gc_evrak_KapamaHesapKodu.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_evrak_KapamaHesapKodu.Visible = true;
            gc_evrak_KapamaHesapKodu.Width = 136;
            // 
            // gc_evrak_OdemePlani
            // 
            gc_evrak_OdemePlani.Caption = "Ödeme Planı";
            gc_evrak_OdemePlani.FieldName = "gc_evrak_OdemePlani";
            gc_evrak_OdemePlani.Name = "gc_evrak_OdemePlani";
            gc_evrak_OdemePlani.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_OdemePlani.Visible = true;
            gc_evrak_OdemePlani.Width = 111;
            // 
            // gc_evrak_DepoNo
            // 
            gc_evrak_DepoNo.Caption = "Kaynak depo no";
            gc_evrak_DepoNo.FieldName = "gc_evrak_Depo";
            gc_evrak_DepoNo.Name = "gc_evrak_DepoNo";
            gc_evrak_DepoNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_DepoNo.Visible = true;
            gc_evrak_DepoNo.Width = 89;
            // 
            // gc_evrak_DepoAdi
            // 
            gc_evrak_DepoAdi.Caption = "Kaynak depo adı";
            gc_evrak_DepoAdi.FieldName = "gc_evrak_Depo";
            gc_evrak_DepoAdi.Name = "gc_evrak_DepoAdi";
            gc_evrak_DepoAdi.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_DepoAdi.Visible = true;
            gc_evrak_DepoAdi.Width = 119;
            // 
            // gc_evrak_Hedef_DepoNo
            // 
            gc_evrak_Hedef_DepoNo.Caption = "Hedef depo no";
            gc_evrak_Hedef_DepoNo.FieldName = "gc_evrak_Hedef_Depo";
            gc_evrak_Hedef_DepoNo.Name = "gc_evrak_Hedef_DepoNo";
            gc_evrak_Hedef_DepoNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_Hedef_DepoNo.Visible = true;
            gc_evrak_Hedef_DepoNo.Width = 89;
            // 
            // gc_evrak_Hedef_DepoAdi
            // 
            gc_evrak_Hedef_DepoAdi.Caption = "Hedef depo adı";
            gc_evrak_Hedef_DepoAdi.FieldName = "gc_evrak_Hedef_Depo";
            gc_evrak_Hedef_DepoAdi.Name = "gc_evrak_Hedef_DepoAdi";
            gc_evrak_Hedef_DepoAdi.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_Hedef_DepoAdi.Visible = true;
            gc_evrak_Hedef_DepoAdi.Width = 119;
            // 
            // gc_evrak_ProjeKodu
            // 
            gc_evrak_ProjeKodu.Caption = "Proje kodu";
            gc_evrak_ProjeKodu.FieldName = "gc_evrak_Proje";
            gc_evrak_ProjeKodu.Name = "gc_evrak_ProjeKodu";
            gc_evrak_ProjeKodu.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_evrak_ProjeKodu.Visible = true;
            gc_evrak_ProjeKodu.Width = 69;
            // 
            // gc_evrak_ProjeAdi
            // 
            gc_evrak_ProjeAdi.Caption = "Proje Adı";
            gc_evrak_ProjeAdi.FieldName = "gc_evrak_Proje";
            gc_evrak_ProjeAdi.Name = "gc_evrak_ProjeAdi";
            gc_evrak_ProjeAdi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_evrak_ProjeAdi.Visible = true;
            gc_evrak_ProjeAdi.Width = 129;
            // 
            // gc_evrak_SorMerKodu
            // 
            gc_evrak_SorMerKodu.Caption = "Sor. Mer. Kodu";
            gc_evrak_SorMerKodu.FieldName = "gc_evrak_SorMer";
            gc_evrak_SorMerKodu.Name = "gc_evrak_SorMerKodu";
            gc_evrak_SorMerKodu.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_evrak_SorMerKodu.Visible = true;
            gc_evrak_SorMerKodu.Width = 91;
            // 
            // gc_evrak_SorMerAdi
            // 
            gc_evrak_SorMerAdi.Caption = "Sor. Mer. Adı";
            gc_evrak_SorMerAdi.FieldName = "gc_evrak_SorMer";
            gc_evrak_SorMerAdi.Name = "gc_evrak_SorMerAdi";
            gc_evrak_SorMerAdi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_evrak_SorMerAdi.Visible = true;
            gc_evrak_SorMerAdi.Width = 133;
            // 
            // gc_evrak_Plasiyer
            // 
            gc_evrak_Plasiyer.Caption = "Plasiyer";
            gc_evrak_Plasiyer.FieldName = "temsilcikodu";
            gc_evrak_Plasiyer.Name = "gc_evrak_Plasiyer";
            gc_evrak_Plasiyer.Visible = true;
            gc_evrak_Plasiyer.Width = 90;
            // 
            // gc_evrak_SevkTeslimTarihi
            // 
            gc_evrak_SevkTeslimTarihi.Caption = "Sevk/Teslim Tarihi";
            gc_evrak_SevkTeslimTarihi.FieldName = "sevkteslimtarihi";
            gc_evrak_SevkTeslimTarihi.Name = "gc_evrak_SevkTeslimTarihi";
            gc_evrak_SevkTeslimTarihi.Visible = true;
            gc_evrak_SevkTeslimTarihi.Width = 93;
            // 
            // gc_evrak_Aciklama1
            // 
            gc_evrak_Aciklama1.Caption = "Açıklama 1";
            gc_evrak_Aciklama1.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama1.FieldName = "aciklama1";
            gc_evrak_Aciklama1.Name = "gc_evrak_Aciklama1";
            gc_evrak_Aciklama1.Visible = true;
            gc_evrak_Aciklama1.Width = 74;
            // 
            // repositoryItemTextEdit_Aciklamalar
            // 
            repositoryItemTextEdit_Aciklamalar.AutoHeight = false;
            repositoryItemTextEdit_Aciklamalar.MaxLength = 127;
            repositoryItemTextEdit_Aciklamalar.Name = "repositoryItemTextEdit_Aciklamalar";
            // 
            // gc_evrak_Aciklama2
            // 
            gc_evrak_Aciklama2.Caption = "Açıklama 2";
            gc_evrak_Aciklama2.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama2.FieldName = "aciklama2";
            gc_evrak_Aciklama2.Name = "gc_evrak_Aciklama2";
            gc_evrak_Aciklama2.Visible = true;
            gc_evrak_Aciklama2.Width = 74;
            // 
            // gc_evrak_Aciklama3
            // 
            gc_evrak_Aciklama3.Caption = "Açıklama 3";
            gc_evrak_Aciklama3.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama3.FieldName = "aciklama3";
            gc_evrak_Aciklama3.Name = "gc_evrak_Aciklama3";
            gc_evrak_Aciklama3.Visible = true;
            gc_evrak_Aciklama3.Width = 81;
            // 
            // gc_evrak_Aciklama4
            // 
            gc_evrak_Aciklama4.Caption = "Açıklama 4";
            gc_evrak_Aciklama4.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama4.FieldName = "aciklama4";
            gc_evrak_Aciklama4.Name = "gc_evrak_Aciklama4";
            gc_evrak_Aciklama4.Visible = true;
            gc_evrak_Aciklama4.Width = 69;
            // 
            // gc_evrak_Aciklama5
            // 
            gc_evrak_Aciklama5.Caption = "Açıklama 5";
            gc_evrak_Aciklama5.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama5.FieldName = "aciklama5";
            gc_evrak_Aciklama5.Name = "gc_evrak_Aciklama5";
            gc_evrak_Aciklama5.Visible = true;
            gc_evrak_Aciklama5.Width = 69;
            // 
            // gc_evrak_Aciklama6
            // 
            gc_evrak_Aciklama6.Caption = "Açıklama 6";
            gc_evrak_Aciklama6.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama6.FieldName = "aciklama6";
            gc_evrak_Aciklama6.Name = "gc_evrak_Aciklama6";
            gc_evrak_Aciklama6.Visible = true;
            gc_evrak_Aciklama6.Width = 79;
            // 
            // gc_evrak_Aciklama7
            // 
            gc_evrak_Aciklama7.Caption = "Açıklama 7";
            gc_evrak_Aciklama7.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama7.FieldName = "aciklama7";
            gc_evrak_Aciklama7.Name = "gc_evrak_Aciklama7";
            gc_evrak_Aciklama7.Visible = true;
            gc_evrak_Aciklama7.Width = 86;
            // 
            // gc_evrak_Aciklama8
            // 
            gc_evrak_Aciklama8.Caption = "Açıklama 8";
            gc_evrak_Aciklama8.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama8.FieldName = "aciklama8";
            gc_evrak_Aciklama8.Name = "gc_evrak_Aciklama8";
            gc_evrak_Aciklama8.Visible = true;
            gc_evrak_Aciklama8.Width = 93;
            // 
            // gc_evrak_Aciklama9
            // 
            gc_evrak_Aciklama9.Caption = "Açıklama 9";
            gc_evrak_Aciklama9.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama9.FieldName = "aciklama9";
            gc_evrak_Aciklama9.Name = "gc_evrak_Aciklama9";
            gc_evrak_Aciklama9.Visible = true;
            gc_evrak_Aciklama9.Width = 93;
            // 
            // gc_evrak_Aciklama10
            // 
            gc_evrak_Aciklama10.Caption = "Açıklama 10";
            gc_evrak_Aciklama10.ColumnEdit = repositoryItemTextEdit_Aciklamalar;
            gc_evrak_Aciklama10.FieldName = "aciklama10";
            gc_evrak_Aciklama10.Name = "gc_evrak_Aciklama10";
            gc_evrak_Aciklama10.Visible = true;
            gc_evrak_Aciklama10.Width = 94;
            // 
            // gc_evrak_special1
            // 
            gc_evrak_special1.Caption = "Özel alan 1";
            gc_evrak_special1.FieldName = "degistirspecialalan1";
            gc_evrak_special1.Name = "gc_evrak_special1";
            gc_evrak_special1.Visible = true;
            gc_evrak_special1.Width = 78;
            // 
            // gc_evrak_special2
            // 
            gc_evrak_special2.Caption = "Özel alan 2";
            gc_evrak_special2.FieldName = "degistirspecialalan2";
            gc_evrak_special2.Name = "gc_evrak_special2";
            gc_evrak_special2.Visible = true;
            gc_evrak_special2.Width = 78;
            // 
            // gc_evrak_special3
            // 
            gc_evrak_special3.Caption = "Özel alan 3";
            gc_evrak_special3.FieldName = "degistirspecialalan3";
            gc_evrak_special3.Name = "gc_evrak_special3";
            gc_evrak_special3.Visible = true;
            gc_evrak_special3.Width = 51;
            // 
            // gridBand2
            // 
            gridBand2.Caption = "Satır Detayları";
            gridBand2.Columns.Add(gc_satir_cinsi);
            gridBand2.Columns.Add(gc_satir_fiyat_farki_mi);
            gridBand2.Columns.Add(gc_satir_HesapKodu);
            gridBand2.Columns.Add(gc_satir_HesapAdi);
            gridBand2.Columns.Add(gc_satir_parti_kodu);
            gridBand2.Columns.Add(gc_satir_lot_no);
            gridBand2.Columns.Add(gc_evrak_birim_fiyat);
            gridBand2.Columns.Add(gc_evrak_miktar);
            gridBand2.Columns.Add(gc_evrak_miktar2);
            gridBand2.Columns.Add(gc_evrak_vergi_pntr);
            gridBand2.Columns.Add(gc_evrak_otv_sekli);
            gridBand2.Columns.Add(gc_evrak_otv_yuzde);
            gridBand2.Columns.Add(gc_evrak_otv_vergi_pntr);
            gridBand2.Columns.Add(gc_evrak_FaturaAciklama);
            gridBand2.Name = "gridBand2";
            gridBand2.VisibleIndex = 3;
            gridBand2.Width = 1156;
            // 
            // gc_satir_cinsi
            // 
            gc_satir_cinsi.Caption = "Cinsi";
            gc_satir_cinsi.ColumnEdit = repositoryItemGridLookUpEdit_Satir_Cinsi;
            gc_satir_cinsi.FieldName = "gc_satir_cinsi";
            gc_satir_cinsi.Name = "gc_satir_cinsi";
            gc_satir_cinsi.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_satir_cinsi.Visible = true;
            gc_satir_cinsi.Width = 64;
            // 
            // gc_satir_fiyat_farki_mi
            // 
            gc_satir_fiyat_farki_mi.Caption = "Fiyat farkı mı";
            gc_satir_fiyat_farki_mi.FieldName = "fiyat_fark_mi";
            gc_satir_fiyat_farki_mi.Name = "gc_satir_fiyat_farki_mi";
            gc_satir_fiyat_farki_mi.Visible = true;
            // 
            // gc_satir_HesapKodu
            // 
            gc_satir_HesapKodu.Caption = "Hesap kodu";
            gc_satir_HesapKodu.FieldName = "gc_satir_HesapKodu";
            gc_satir_HesapKodu.Name = "gc_satir_HesapKodu";
            gc_satir_HesapKodu.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_satir_HesapKodu.Visible = true;
            gc_satir_HesapKodu.Width = 93;
            // 
            // gc_satir_HesapAdi
            // 
            gc_satir_HesapAdi.Caption = "Hesap adı";
            gc_satir_HesapAdi.FieldName = "gc_satir_HesapKodu";
            gc_satir_HesapAdi.Name = "gc_satir_HesapAdi";
            gc_satir_HesapAdi.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gc_satir_HesapAdi.Visible = true;
            gc_satir_HesapAdi.Width = 219;
            // 
            // gc_satir_parti_kodu
            // 
            gc_satir_parti_kodu.Caption = "Parti kodu";
            gc_satir_parti_kodu.FieldName = "stokpartikodu";
            gc_satir_parti_kodu.Name = "gc_satir_parti_kodu";
            gc_satir_parti_kodu.Visible = true;
            // 
            // gc_satir_lot_no
            // 
            gc_satir_lot_no.Caption = "Lot no";
            gc_satir_lot_no.FieldName = "stoklotno";
            gc_satir_lot_no.Name = "gc_satir_lot_no";
            gc_satir_lot_no.Visible = true;
            // 
            // gc_evrak_birim_fiyat
            // 
            gc_evrak_birim_fiyat.Caption = "Birim fiyat";
            gc_evrak_birim_fiyat.FieldName = "birimfiyat.FiyatBrut";
            gc_evrak_birim_fiyat.Name = "gc_evrak_birim_fiyat";
            gc_evrak_birim_fiyat.Visible = true;
            gc_evrak_birim_fiyat.Width = 62;
            // 
            // gc_evrak_miktar
            // 
            gc_evrak_miktar.Caption = "Miktar";
            gc_evrak_miktar.FieldName = "miktar";
            gc_evrak_miktar.Name = "gc_evrak_miktar";
            gc_evrak_miktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "miktar", "{0}") });
            gc_evrak_miktar.Visible = true;
            gc_evrak_miktar.Width = 46;
            // 
            // gc_evrak_miktar2
            // 
            gc_evrak_miktar2.Caption = "Miktar 2";
            gc_evrak_miktar2.FieldName = "miktar2";
            gc_evrak_miktar2.Name = "gc_evrak_miktar2";
            gc_evrak_miktar2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "miktar2", "{0}") });
            gc_evrak_miktar2.Visible = true;
            gc_evrak_miktar2.Width = 63;
            // 
            // gc_evrak_vergi_pntr
            // 
            gc_evrak_vergi_pntr.Caption = "Vergi";
            gc_evrak_vergi_pntr.ColumnEdit = repositoryItemLookUpEdit_Satir_VergiPntr;
            gc_evrak_vergi_pntr.FieldName = "vergi_pntr";
            gc_evrak_vergi_pntr.Name = "gc_evrak_vergi_pntr";
            gc_evrak_vergi_pntr.Visible = true;
            gc_evrak_vergi_pntr.Width = 64;
            // 
            // gc_evrak_otv_sekli
            // 
            gc_evrak_otv_sekli.Caption = "ÖTV şekli";
            gc_evrak_otv_sekli.ColumnEdit = repositoryItemLookUpEdit_Satir_OtvSekli;
            gc_evrak_otv_sekli.FieldName = "gc_evrak_otv_sekli";
            gc_evrak_otv_sekli.Name = "gc_evrak_otv_sekli";
            gc_evrak_otv_sekli.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            gc_evrak_otv_sekli.Visible = true;
            gc_evrak_otv_sekli.Width = 56;
            // 
            // repositoryItemLookUpEdit_Satir_OtvSekli
            // 
            repositoryItemLookUpEdit_Satir_OtvSekli.AutoHeight = false;
            repositoryItemLookUpEdit_Satir_OtvSekli.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit_Satir_OtvSekli.Name = "repositoryItemLookUpEdit_Satir_OtvSekli";
            // 
            // gc_evrak_otv_yuzde
            // 
            gc_evrak_otv_yuzde.Caption = "ÖTV değer";
            gc_evrak_otv_yuzde.FieldName = "birimfiyat.OtvYuzdeVeyaTutar";
            gc_evrak_otv_yuzde.Name = "gc_evrak_otv_yuzde";
            gc_evrak_otv_yuzde.Visible = true;
            gc_evrak_otv_yuzde.Width = 70;
            // 
            // gc_evrak_otv_vergi_pntr
            // 
            gc_evrak_otv_vergi_pntr.Caption = "ÖTV vergisi";
            gc_evrak_otv_vergi_pntr.ColumnEdit = repositoryItemLookUpEdit_Satir_VergiPntr;
            gc_evrak_otv_vergi_pntr.FieldName = "birimfiyat.OtvVergiPntr";
            gc_evrak_otv_vergi_pntr.Name = "gc_evrak_otv_vergi_pntr";
            gc_evrak_otv_vergi_pntr.Visible = true;
            // 
            // gc_evrak_FaturaAciklama
            // 
            gc_evrak_FaturaAciklama.Caption = "Satır Açıklama";
            gc_evrak_FaturaAciklama.ColumnEdit = repositoryItemTextEdit_FaturaAciklama;
            gc_evrak_FaturaAciklama.FieldName = "faturaaciklama";
            gc_evrak_FaturaAciklama.Name = "gc_evrak_FaturaAciklama";
            gc_evrak_FaturaAciklama.Visible = true;
            gc_evrak_FaturaAciklama.Width = 119;
            // 
            // repositoryItemTextEdit_FaturaAciklama
            // 
            repositoryItemTextEdit_FaturaAciklama.AutoHeight = false;
            repositoryItemTextEdit_FaturaAciklama.MaxLength = 40;
            repositoryItemTextEdit_FaturaAciklama.Name = "repositoryItemTextEdit_FaturaAciklama";
            // 
            // gridBand3
            // 
            gridBand3.Caption = "Satır İskonto";
            gridBand3.Columns.Add(gc_satir_iskonto1_uygulama);
            gridBand3.Columns.Add(gc_satir_iskonto1_yuzde_veya_miktar);
            gridBand3.Columns.Add(gc_satir_iskonto2_uygulama);
            gridBand3.Columns.Add(gc_satir_iskonto2_yuzde_veya_miktar);
            gridBand3.Columns.Add(gc_satir_iskonto3_uygulama);
            gridBand3.Columns.Add(gc_satir_iskonto3_yuzde_veya_miktar);
            gridBand3.Columns.Add(gc_satir_iskonto4_uygulama);
            gridBand3.Columns.Add(gc_satir_iskonto4_yuzde_veya_miktar);
            gridBand3.Columns.Add(gc_satir_iskonto5_uygulama);
            gridBand3.Columns.Add(gc_satir_iskonto5_yuzde_veya_miktar);
            gridBand3.Columns.Add(gc_satir_iskonto6_uygulama);
            gridBand3.Columns.Add(gc_satir_iskonto6_yuzde_veya_miktar);
            gridBand3.Name = "gridBand3";
            gridBand3.VisibleIndex = 4;
            gridBand3.Width = 900;
            // 
            // gc_satir_iskonto1_uygulama
            // 
            gc_satir_iskonto1_uygulama.Caption = "1. Uyg. Şek.";
            gc_satir_iskonto1_uygulama.ColumnEdit = repositoryItemLookUpEdit_Satir_IskontoSekli;
            gc_satir_iskonto1_uygulama.FieldName = "birimfiyat.Iskonto_1_UygulamaSekli";
            gc_satir_iskonto1_uygulama.Name = "gc_satir_iskonto1_uygulama";
            gc_satir_iskonto1_uygulama.Visible = true;
            gc_satir_iskonto1_uygulama.Width = 73;
            // 
            // gc_satir_iskonto1_yuzde_veya_miktar
            // 
            gc_satir_iskonto1_yuzde_veya_miktar.Caption = "1. Değer";
            gc_satir_iskonto1_yuzde_veya_miktar.FieldName = "birimfiyat.Iskonto_1_YuzdeVeyaMiktar";
            gc_satir_iskonto1_yuzde_veya_miktar.Name = "gc_satir_iskonto1_yuzde_veya_miktar";
            gc_satir_iskonto1_yuzde_veya_miktar.Visible = true;
            gc_satir_iskonto1_yuzde_veya_miktar.Width = 77;
            // 
            // gc_satir_iskonto2_uygulama
            // 
            gc_satir_iskonto2_uygulama.Caption = "2. Uyg. Şek.";
            gc_satir_iskonto2_uygulama.ColumnEdit = repositoryItemLookUpEdit_Satir_IskontoSekli;
            gc_satir_iskonto2_uygulama.FieldName = "birimfiyat.Iskonto_2_UygulamaSekli";
            gc_satir_iskonto2_uygulama.Name = "gc_satir_iskonto2_uygulama";
            gc_satir_iskonto2_uygulama.Visible = true;
            // 
            // gc_satir_iskonto2_yuzde_veya_miktar
            // 
            gc_satir_iskonto2_yuzde_veya_miktar.Caption = "2. Değer";
            gc_satir_iskonto2_yuzde_veya_miktar.FieldName = "birimfiyat.Iskonto_2_YuzdeVeyaMiktar";
            gc_satir_iskonto2_yuzde_veya_miktar.Name = "gc_satir_iskonto2_yuzde_veya_miktar";
            gc_satir_iskonto2_yuzde_veya_miktar.Visible = true;
            // 
            // gc_satir_iskonto3_uygulama
            // 
            gc_satir_iskonto3_uygulama.Caption = "3. Uyg. Şek.";
            gc_satir_iskonto3_uygulama.ColumnEdit = repositoryItemLookUpEdit_Satir_IskontoSekli;
            gc_satir_iskonto3_uygulama.FieldName = "birimfiyat.Iskonto_3_UygulamaSekli";
            gc_satir_iskonto3_uygulama.Name = "gc_satir_iskonto3_uygulama";
            gc_satir_iskonto3_uygulama.Visible = true;
            // 
            // gc_satir_iskonto3_yuzde_veya_miktar
            // 
            gc_satir_iskonto3_yuzde_veya_miktar.Caption = "3. Değer";
            gc_satir_iskonto3_yuzde_veya_miktar.FieldName = "birimfiyat.Iskonto_3_YuzdeVeyaMiktar";
            gc_satir_iskonto3_yuzde_veya_miktar.Name = "gc_satir_iskonto3_yuzde_veya_miktar";
            gc_satir_iskonto3_yuzde_veya_miktar.Visible = true;
            // 
            // gc_satir_iskonto4_uygulama
            // 
            gc_satir_iskonto4_uygulama.Caption = "4. Uyg. Şek.";
            gc_satir_iskonto4_uygulama.ColumnEdit = repositoryItemLookUpEdit_Satir_IskontoSekli;
            gc_satir_iskonto4_uygulama.FieldName = "birimfiyat.Iskonto_4_UygulamaSekli";
            gc_satir_iskonto4_uygulama.Name = "gc_satir_iskonto4_uygulama";
            gc_satir_iskonto4_uygulama.Visible = true;
            // 
            // gc_satir_iskonto4_yuzde_veya_miktar
            // 
            gc_satir_iskonto4_yuzde_veya_miktar.Caption = "4. Değer";
            gc_satir_iskonto4_yuzde_veya_miktar.FieldName = "birimfiyat.Iskonto_4_YuzdeVeyaMiktar";
            gc_satir_iskonto4_yuzde_veya_miktar.Name = "gc_satir_iskonto4_yuzde_veya_miktar";
            gc_satir_iskonto4_yuzde_veya_miktar.Visible = true;
            // 
            // gc_satir_iskonto5_uygulama
            // 
            gc_satir_iskonto5_uygulama.Caption = "5. Uyg. Şek.";
            gc_satir_iskonto5_uygulama.ColumnEdit = repositoryItemLookUpEdit_Satir_IskontoSekli;
            gc_satir_iskonto5_uygulama.FieldName = "birimfiyat.Iskonto_5_UygulamaSekli";
            gc_satir_iskonto5_uygulama.Name = "gc_satir_iskonto5_uygulama";
            gc_satir_iskonto5_uygulama.Visible = true;
            // 
            // gc_satir_iskonto5_yuzde_veya_miktar
            // 
            gc_satir_iskonto5_yuzde_veya_miktar.Caption = "5. Değer";
            gc_satir_iskonto5_yuzde_veya_miktar.FieldName = "birimfiyat.Iskonto_5_YuzdeVeyaMiktar";
            gc_satir_iskonto5_yuzde_veya_miktar.Name = "gc_satir_iskonto5_yuzde_veya_miktar";
            gc_satir_iskonto5_yuzde_veya_miktar.Visible = true;
            // 
            // gc_satir_iskonto6_uygulama
            // 
            gc_satir_iskonto6_uygulama.Caption = "6. Uyg. Şek.";
            gc_satir_iskonto6_uygulama.ColumnEdit = repositoryItemLookUpEdit_Satir_IskontoSekli;
            gc_satir_iskonto6_uygulama.FieldName = "birimfiyat.Iskonto_6_UygulamaSekli";
            gc_satir_iskonto6_uygulama.Name = "gc_satir_iskonto6_uygulama";
            gc_satir_iskonto6_uygulama.Visible = true;
            // 
            // gc_satir_iskonto6_yuzde_veya_miktar
            // 
            gc_satir_iskonto6_yuzde_veya_miktar.Caption = "6. Değer";
            gc_satir_iskonto6_yuzde_veya_miktar.FieldName = "birimfiyat.Iskonto_6_YuzdeVeyaMiktar";
            gc_satir_iskonto6_yuzde_veya_miktar.Name = "gc_satir_iskonto6_yuzde_veya_miktar";
            gc_satir_iskonto6_yuzde_veya_miktar.Visible = true;
            // 
            // gridBand1
            // 
            gridBand1.Caption = "Kriter verileri";
            gridBand1.Columns.Add(gc_satir_kriter_string1);
            gridBand1.Columns.Add(gc_satir_kriter_string2);
            gridBand1.Columns.Add(gc_satir_kriter_string3);
            gridBand1.Columns.Add(gc_satir_kriter_string4);
            gridBand1.Columns.Add(gc_satir_kriter_string5);
            gridBand1.Columns.Add(gc_satir_kriter_double1);
            gridBand1.Columns.Add(gc_satir_kriter_double2);
            gridBand1.Columns.Add(gc_satir_kriter_double3);
            gridBand1.Columns.Add(gc_satir_kriter_double4);
            gridBand1.Columns.Add(gc_satir_kriter_double5);
            gridBand1.Columns.Add(gc_satir_kriter_bool1);
            gridBand1.Columns.Add(gc_satir_kriter_bool2);
            gridBand1.Columns.Add(gc_satir_kriter_bool3);
            gridBand1.Columns.Add(gc_satir_kriter_bool4);
            gridBand1.Columns.Add(gc_satir_kriter_bool5);
            gridBand1.Name = "gridBand1";
            gridBand1.Visible = false;
            gridBand1.VisibleIndex = -1;
            gridBand1.Width = 1326;
            // 
            // gc_satir_kriter_string1
            // 
            gc_satir_kriter_string1.Caption = "Kriter metin 1";
            gc_satir_kriter_string1.FieldName = "kriter_string1";
            gc_satir_kriter_string1.Name = "gc_satir_kriter_string1";
            gc_satir_kriter_string1.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_string1.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_string1.Visible = true;
            gc_satir_kriter_string1.Width = 90;
            // 
            // gc_satir_kriter_string2
            // 
            gc_satir_kriter_string2.Caption = "Kriter metin 2";
            gc_satir_kriter_string2.FieldName = "kriter_string2";
            gc_satir_kriter_string2.Name = "gc_satir_kriter_string2";
            gc_satir_kriter_string2.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_string2.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_string2.Visible = true;
            gc_satir_kriter_string2.Width = 90;
            // 
            // gc_satir_kriter_string3
            // 
            gc_satir_kriter_string3.Caption = "Kriter metin 3";
            gc_satir_kriter_string3.FieldName = "kriter_string3";
            gc_satir_kriter_string3.Name = "gc_satir_kriter_string3";
            gc_satir_kriter_string3.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_string3.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_string3.Visible = true;
            gc_satir_kriter_string3.Width = 90;
            // 
            // gc_satir_kriter_string4
            // 
            gc_satir_kriter_string4.Caption = "Kriter metin 4";
            gc_satir_kriter_string4.FieldName = "kriter_string4";
            gc_satir_kriter_string4.Name = "gc_satir_kriter_string4";
            gc_satir_kriter_string4.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_string4.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_string4.Visible = true;
            gc_satir_kriter_string4.Width = 90;
            // 
            // gc_satir_kriter_string5
            // 
            gc_satir_kriter_string5.Caption = "Kriter metin 5";
            gc_satir_kriter_string5.FieldName = "kriter_string5";
            gc_satir_kriter_string5.Name = "gc_satir_kriter_string5";
            gc_satir_kriter_string5.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_string5.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_string5.Visible = true;
            gc_satir_kriter_string5.Width = 90;
            // 
            // gc_satir_kriter_double1
            // 
            gc_satir_kriter_double1.Caption = "Kriter sayı 1";
            gc_satir_kriter_double1.FieldName = "kriter_double1";
            gc_satir_kriter_double1.Name = "gc_satir_kriter_double1";
            gc_satir_kriter_double1.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_double1.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_double1.Visible = true;
            gc_satir_kriter_double1.Width = 90;
            // 
            // gc_satir_kriter_double2
            // 
            gc_satir_kriter_double2.Caption = "Kriter sayı 2";
            gc_satir_kriter_double2.FieldName = "kriter_double2";
            gc_satir_kriter_double2.Name = "gc_satir_kriter_double2";
            gc_satir_kriter_double2.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_double2.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_double2.Visible = true;
            gc_satir_kriter_double2.Width = 90;
            // 
            // gc_satir_kriter_double3
            // 
            gc_satir_kriter_double3.Caption = "Kriter sayı 3";
            gc_satir_kriter_double3.FieldName = "kriter_double3";
            gc_satir_kriter_double3.Name = "gc_satir_kriter_double3";
            gc_satir_kriter_double3.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_double3.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_double3.Visible = true;
            gc_satir_kriter_double3.Width = 90;
            // 
            // gc_satir_kriter_double4
            // 
            gc_satir_kriter_double4.Caption = "Kriter sayı 4";
            gc_satir_kriter_double4.FieldName = "kriter_double4";
            gc_satir_kriter_double4.Name = "gc_satir_kriter_double4";
            gc_satir_kriter_double4.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_double4.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_double4.Visible = true;
            gc_satir_kriter_double4.Width = 90;
            // 
            // gc_satir_kriter_double5
            // 
            gc_satir_kriter_double5.Caption = "Kriter sayı 5";
            gc_satir_kriter_double5.FieldName = "kriter_double5";
            gc_satir_kriter_double5.Name = "gc_satir_kriter_double5";
            gc_satir_kriter_double5.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_double5.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_double5.Visible = true;
            gc_satir_kriter_double5.Width = 90;
            // 
            // gc_satir_kriter_bool1
            // 
            gc_satir_kriter_bool1.Caption = "Kriter evet/hayır 1";
            gc_satir_kriter_bool1.FieldName = "kriter_bool1";
            gc_satir_kriter_bool1.Name = "gc_satir_kriter_bool1";
            gc_satir_kriter_bool1.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_bool1.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_bool1.Visible = true;
            gc_satir_kriter_bool1.Width = 102;
            // 
            // gc_satir_kriter_bool2
            // 
            gc_satir_kriter_bool2.Caption = "Kriter evet/hayır 2";
            gc_satir_kriter_bool2.FieldName = "kriter_bool2";
            gc_satir_kriter_bool2.Name = "gc_satir_kriter_bool2";
            gc_satir_kriter_bool2.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_bool2.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_bool2.Visible = true;
            gc_satir_kriter_bool2.Width = 99;
            // 
            // gc_satir_kriter_bool3
            // 
            gc_satir_kriter_bool3.Caption = "Kriter evet/hayır 3";
            gc_satir_kriter_bool3.FieldName = "kriter_bool3";
            gc_satir_kriter_bool3.Name = "gc_satir_kriter_bool3";
            gc_satir_kriter_bool3.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_bool3.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_bool3.Visible = true;
            // 
            // gc_satir_kriter_bool4
            // 
            gc_satir_kriter_bool4.Caption = "Kriter evet/hayır 4";
            gc_satir_kriter_bool4.FieldName = "kriter_bool4";
            gc_satir_kriter_bool4.Name = "gc_satir_kriter_bool4";
            gc_satir_kriter_bool4.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_bool4.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_bool4.Visible = true;
            // 
            // gc_satir_kriter_bool5
            // 
            gc_satir_kriter_bool5.Caption = "Kriter evet/hayır 5";
            gc_satir_kriter_bool5.FieldName = "kriter_bool5";
            gc_satir_kriter_bool5.Name = "gc_satir_kriter_bool5";
            gc_satir_kriter_bool5.OptionsColumn.AllowEdit = false;
            gc_satir_kriter_bool5.OptionsColumn.AllowFocus = false;
            gc_satir_kriter_bool5.Visible = true;
            // 
            // gridBand17
            // 
            gridBand17.Caption = "Satır Toplamları";
            gridBand17.Columns.Add(gc_evrak_ara_toplam);
            gridBand17.Columns.Add(gc_evrak_iskonto_toplam);
            gridBand17.Columns.Add(gc_evrak_masraf_toplam);
            gridBand17.Columns.Add(gc_evrak_otv_toplam);
            gridBand17.Columns.Add(gc_evrak_kdv_toplam);
            gridBand17.Columns.Add(gc_evrak_yekun);
            gridBand17.Name = "gridBand17";
            gridBand17.VisibleIndex = 5;
            gridBand17.Width = 533;
            // 
            // gc_evrak_ara_toplam
            // 
            gc_evrak_ara_toplam.Caption = "Ara Toplam";
            gc_evrak_ara_toplam.FieldName = "gc_evrak_ara_toplam";
            gc_evrak_ara_toplam.Name = "gc_evrak_ara_toplam";
            gc_evrak_ara_toplam.OptionsColumn.AllowEdit = false;
            gc_evrak_ara_toplam.OptionsColumn.AllowFocus = false;
            gc_evrak_ara_toplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_ara_toplam", "{0:c2}") });
            gc_evrak_ara_toplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gc_evrak_ara_toplam.Visible = true;
            gc_evrak_ara_toplam.Width = 105;
            // 
            // gc_evrak_iskonto_toplam
            // 
            gc_evrak_iskonto_toplam.Caption = "İskonto";
            gc_evrak_iskonto_toplam.FieldName = "gc_evrak_iskonto_toplam";
            gc_evrak_iskonto_toplam.Name = "gc_evrak_iskonto_toplam";
            gc_evrak_iskonto_toplam.OptionsColumn.AllowEdit = false;
            gc_evrak_iskonto_toplam.OptionsColumn.AllowFocus = false;
            gc_evrak_iskonto_toplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_iskonto_toplam", "{0:c2}") });
            gc_evrak_iskonto_toplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gc_evrak_iskonto_toplam.Visible = true;
            gc_evrak_iskonto_toplam.Width = 74;
            // 
            // gc_evrak_masraf_toplam
            // 
            gc_evrak_masraf_toplam.Caption = "Masraf";
            gc_evrak_masraf_toplam.FieldName = "gc_evrak_masraf_toplam";
            gc_evrak_masraf_toplam.Name = "gc_evrak_masraf_toplam";
            gc_evrak_masraf_toplam.OptionsColumn.AllowEdit = false;
            gc_evrak_masraf_toplam.OptionsColumn.AllowFocus = false;
            gc_evrak_masraf_toplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_masraf_toplam", "{0:c2}") });
            gc_evrak_masraf_toplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gc_evrak_masraf_toplam.Visible = true;
            gc_evrak_masraf_toplam.Width = 76;
            // 
            // gc_evrak_otv_toplam
            // 
            gc_evrak_otv_toplam.Caption = "Ötv";
            gc_evrak_otv_toplam.FieldName = "gc_evrak_otv_toplam";
            gc_evrak_otv_toplam.Name = "gc_evrak_otv_toplam";
            gc_evrak_otv_toplam.OptionsColumn.AllowEdit = false;
            gc_evrak_otv_toplam.OptionsColumn.AllowFocus = false;
            gc_evrak_otv_toplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_otv_toplam", "{0:c2}") });
            gc_evrak_otv_toplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gc_evrak_otv_toplam.Visible = true;
            // 
            // gc_evrak_kdv_toplam
            // 
            gc_evrak_kdv_toplam.Caption = "Kdv";
            gc_evrak_kdv_toplam.FieldName = "gc_evrak_kdv_toplam";
            gc_evrak_kdv_toplam.Name = "gc_evrak_kdv_toplam";
            gc_evrak_kdv_toplam.OptionsColumn.AllowEdit = false;
            gc_evrak_kdv_toplam.OptionsColumn.AllowFocus = false;
            gc_evrak_kdv_toplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_kdv_toplam", "{0:c2}") });
            gc_evrak_kdv_toplam.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gc_evrak_kdv_toplam.Visible = true;
            gc_evrak_kdv_toplam.Width = 80;
            // 
            // gc_evrak_yekun
            // 
            gc_evrak_yekun.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            gc_evrak_yekun.AppearanceCell.Options.UseFont = true;
            gc_evrak_yekun.Caption = "Yekün";
            gc_evrak_yekun.FieldName = "gc_evrak_yekun";
            gc_evrak_yekun.Name = "gc_evrak_yekun";
            gc_evrak_yekun.OptionsColumn.AllowEdit = false;
            gc_evrak_yekun.OptionsColumn.AllowFocus = false;
            gc_evrak_yekun.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gc_evrak_yekun", "{0:c2}") });
            gc_evrak_yekun.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gc_evrak_yekun.Visible = true;
            gc_evrak_yekun.Width = 123;
            // 
            // cardView1
            // 
            cardView1.FocusedCardTopFieldIndex = 0;
            cardView1.GridControl = gridControl_evraklar;
            cardView1.Name = "cardView1";
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // sb_Secili_Evraklari_aktar
            // 
            sb_Secili_Evraklari_aktar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            sb_Secili_Evraklari_aktar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            sb_Secili_Evraklari_aktar.Appearance.Options.UseFont = true;
            sb_Secili_Evraklari_aktar.Location = new System.Drawing.Point(1036, 498);
            sb_Secili_Evraklari_aktar.Name = "sb_Secili_Evraklari_aktar";
            sb_Secili_Evraklari_aktar.Size = new System.Drawing.Size(164, 23);
            sb_Secili_Evraklari_aktar.TabIndex = 6;
            sb_Secili_Evraklari_aktar.Text = "SEÇİLİ EVRAKLARI AKTAR";
            sb_Secili_Evraklari_aktar.Click += sb_Secili_Evraklari_aktar_Click;
            // 
            // menuStrip1
            // 
            menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { dosyaToolStripMenuItem, gorunumToolStripMenuItem, islemlerToolStripMenuItem, parametrelerToolStripMenuItem, kriterToolStripMenuItem, aktarımParametreleriToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1206, 24);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            // 
            // dosyaToolStripMenuItem
            // 
            dosyaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { yeniToolStripMenuItem, acToolStripMenuItem, toolStripSeparator3, kaydetToolStripMenuItem, farklıKaydetToolStripMenuItem, toolStripSeparator2, kapatToolStripMenuItem });
            dosyaToolStripMenuItem.Name = "dosyaToolStripMenuItem";
            dosyaToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            dosyaToolStripMenuItem.Text = "Dosya";
            // 
            // yeniToolStripMenuItem
            // 
            yeniToolStripMenuItem.Name = "yeniToolStripMenuItem";
            yeniToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            yeniToolStripMenuItem.Text = "Yeni";
            yeniToolStripMenuItem.Click += yeniToolStripMenuItem_Click;
            // 
            // acToolStripMenuItem
            // 
            acToolStripMenuItem.Name = "acToolStripMenuItem";
            acToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            acToolStripMenuItem.Text = "Aç...";
            acToolStripMenuItem.Click += acToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(147, 6);
            // 
            // kaydetToolStripMenuItem
            // 
            kaydetToolStripMenuItem.Name = "kaydetToolStripMenuItem";
            kaydetToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            kaydetToolStripMenuItem.Text = "Kaydet";
            kaydetToolStripMenuItem.Click += kaydetToolStripMenuItem_Click;
            // 
            // farklıKaydetToolStripMenuItem
            // 
            farklıKaydetToolStripMenuItem.Name = "farklıKaydetToolStripMenuItem";
            farklıKaydetToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            farklıKaydetToolStripMenuItem.Text = "Farklı Kaydet...";
            farklıKaydetToolStripMenuItem.Click += farklıKaydetToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(147, 6);
            // 
            // kapatToolStripMenuItem
            // 
            kapatToolStripMenuItem.Name = "kapatToolStripMenuItem";
            kapatToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            kapatToolStripMenuItem.Text = "Kapat";
            kapatToolStripMenuItem.Click += kapatToolStripMenuItem_Click;
            // 
            // gorunumToolStripMenuItem
            // 
            gorunumToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { evraklarToolStripMenuItem, toolStripSeparator1, aramaTablolariToolStripMenuItem });
            gorunumToolStripMenuItem.Name = "gorunumToolStripMenuItem";
            gorunumToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            gorunumToolStripMenuItem.Text = "Görünüm";
            // 
            // evraklarToolStripMenuItem
            // 
            evraklarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { evraklar_kolonlaraGoreGruplamaToolStripMenuItem, evraklar_kolonSeciciyiGosterToolStripMenuItem, evraklar_butunGruplariAcToolStripMenuItem, evraklar_butunGruplariKapatToolStripMenuItem, toolStripSeparator4, görünümüSaklaToolStripMenuItem1, görünümüYükleToolStripMenuItem, evraklar_otomatikDosyayiSilToolStripMenuItem, evraklar_varsayılanaGeriDonToolStripMenuItem });
            evraklarToolStripMenuItem.Name = "evraklarToolStripMenuItem";
            evraklarToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            evraklarToolStripMenuItem.Text = "Evraklar";
            // 
            // evraklar_kolonlaraGoreGruplamaToolStripMenuItem
            // 
            evraklar_kolonlaraGoreGruplamaToolStripMenuItem.Name = "evraklar_kolonlaraGoreGruplamaToolStripMenuItem";
            evraklar_kolonlaraGoreGruplamaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            evraklar_kolonlaraGoreGruplamaToolStripMenuItem.Text = "Kolonlara göre gruplama";
            evraklar_kolonlaraGoreGruplamaToolStripMenuItem.Click += evraklar_kolonlaraGoreGruplamaToolStripMenuItem_Click;
            // 
            // evraklar_kolonSeciciyiGosterToolStripMenuItem
            // 
            evraklar_kolonSeciciyiGosterToolStripMenuItem.Name = "evraklar_kolonSeciciyiGosterToolStripMenuItem";
            evraklar_kolonSeciciyiGosterToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            evraklar_kolonSeciciyiGosterToolStripMenuItem.Text = "Kolon seçiciyi göster";
            evraklar_kolonSeciciyiGosterToolStripMenuItem.Click += evraklar_kolonSeciciyiGosterToolStripMenuItem_Click;
            // 
            // evraklar_butunGruplariAcToolStripMenuItem
            // 
            evraklar_butunGruplariAcToolStripMenuItem.Name = "evraklar_butunGruplariAcToolStripMenuItem";
            evraklar_butunGruplariAcToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            evraklar_butunGruplariAcToolStripMenuItem.Text = "Bütün grupları aç";
            evraklar_butunGruplariAcToolStripMenuItem.Click += evraklar_butunGruplariAcToolStripMenuItem_Click;
            // 
            // evraklar_butunGruplariKapatToolStripMenuItem
            // 
            evraklar_butunGruplariKapatToolStripMenuItem.Name = "evraklar_butunGruplariKapatToolStripMenuItem";
            evraklar_butunGruplariKapatToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            evraklar_butunGruplariKapatToolStripMenuItem.Text = "Bütün grupları kapat";
            evraklar_butunGruplariKapatToolStripMenuItem.Click += evraklar_butunGruplariKapatToolStripMenuItem_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(202, 6);
            // 
            // görünümüSaklaToolStripMenuItem1
            // 
            görünümüSaklaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1, evraklar_farkliDosyaya_kaydet_ToolStripMenuItem });
            görünümüSaklaToolStripMenuItem1.Name = "görünümüSaklaToolStripMenuItem1";
            görünümüSaklaToolStripMenuItem1.Size = new System.Drawing.Size(205, 22);
            görünümüSaklaToolStripMenuItem1.Text = "Görünümü sakla";
            // 
            // evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1
            // 
            evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1.Name = "evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1";
            evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1.Size = new System.Drawing.Size(170, 22);
            evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1.Text = "Otomatik dosyaya";
            evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1.Click += evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1_Click;
            // 
            // evraklar_farkliDosyaya_kaydet_ToolStripMenuItem
            // 
            evraklar_farkliDosyaya_kaydet_ToolStripMenuItem.Name = "evraklar_farkliDosyaya_kaydet_ToolStripMenuItem";
            evraklar_farkliDosyaya_kaydet_ToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            evraklar_farkliDosyaya_kaydet_ToolStripMenuItem.Text = "Farklı dosyaya...";
            evraklar_farkliDosyaya_kaydet_ToolStripMenuItem.Click += evraklar_farkliDosyaya_kaydet_ToolStripMenuItem_Click;
            // 
            // görünümüYükleToolStripMenuItem
            // 
            görünümüYükleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { evraklar_otomatikDosyadan_yukle_ToolStripMenuItem, evraklar_farkliDosyadan_yukle_ToolStripMenuItem });
            görünümüYükleToolStripMenuItem.Name = "görünümüYükleToolStripMenuItem";
            görünümüYükleToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            görünümüYükleToolStripMenuItem.Text = "Görünümü yükle";
            // 
            // evraklar_otomatikDosyadan_yukle_ToolStripMenuItem
            // 
            evraklar_otomatikDosyadan_yukle_ToolStripMenuItem.Name = "evraklar_otomatikDosyadan_yukle_ToolStripMenuItem";
            evraklar_otomatikDosyadan_yukle_ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            evraklar_otomatikDosyadan_yukle_ToolStripMenuItem.Text = "Otomatik dosyadan";
            evraklar_otomatikDosyadan_yukle_ToolStripMenuItem.Click += evraklar_otomatikDosyadan_yukle_ToolStripMenuItem_Click;
            // 
            // evraklar_farkliDosyadan_yukle_ToolStripMenuItem
            // 
            evraklar_farkliDosyadan_yukle_ToolStripMenuItem.Name = "evraklar_farkliDosyadan_yukle_ToolStripMenuItem";
            evraklar_farkliDosyadan_yukle_ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            evraklar_farkliDosyadan_yukle_ToolStripMenuItem.Text = "Farklı dosyadan...";
            evraklar_farkliDosyadan_yukle_ToolStripMenuItem.Click += evraklar_farkliDosyadan_yukle_ToolStripMenuItem_Click;
            // 
            // evraklar_otomatikDosyayiSilToolStripMenuItem
            // 
            evraklar_otomatikDosyayiSilToolStripMenuItem.Name = "evraklar_otomatikDosyayiSilToolStripMenuItem";
            evraklar_otomatikDosyayiSilToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            evraklar_otomatikDosyayiSilToolStripMenuItem.Text = "Otomatik dosyayı sil";
            evraklar_otomatikDosyayiSilToolStripMenuItem.Click += evraklar_otomatikDosyayiSilToolStripMenuItem_Click;
            // 
            // evraklar_varsayılanaGeriDonToolStripMenuItem
            // 
            evraklar_varsayılanaGeriDonToolStripMenuItem.Name = "evraklar_varsayılanaGeriDonToolStripMenuItem";
            evraklar_varsayılanaGeriDonToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            evraklar_varsayılanaGeriDonToolStripMenuItem.Text = "Varsayılana geri dön";
            evraklar_varsayılanaGeriDonToolStripMenuItem.Click += evraklar_varsayılanaGeriDonToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
            // 
            // aramaTablolariToolStripMenuItem
            // 
            aramaTablolariToolStripMenuItem.Name = "aramaTablolariToolStripMenuItem";
            aramaTablolariToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            aramaTablolariToolStripMenuItem.Text = "Arama tabloları";
            // 
            // islemlerToolStripMenuItem
            // 
            islemlerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { otomatikEvrakSiraNoVerToolStripMenuItem, otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem });
            islemlerToolStripMenuItem.Name = "islemlerToolStripMenuItem";
            islemlerToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            islemlerToolStripMenuItem.Text = "İşlemler";
            // 
            // otomatikEvrakSiraNoVerToolStripMenuItem
            // 
            otomatikEvrakSiraNoVerToolStripMenuItem.Name = "otomatikEvrakSiraNoVerToolStripMenuItem";
            otomatikEvrakSiraNoVerToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
            otomatikEvrakSiraNoVerToolStripMenuItem.Text = "Otomatik evrak sıra no ver (Satır birleştir)";
            otomatikEvrakSiraNoVerToolStripMenuItem.Click += otomatikEvrakSiraNoVerToolStripMenuItem_Click;
            // 
            // otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem
            // 
            otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem.Name = "otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem";
            otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem.Size = new System.Drawing.Size(312, 22);
            otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem.Text = "Otomatik evrak sıra no ver (Satırlar ayrı evrak)";
            otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem.Click += otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem_Click;
            // 
            // parametrelerToolStripMenuItem
            // 
            parametrelerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { varsayilanDegerlerToolStripMenuItem, akisParametreleriToolStripMenuItem });
            parametrelerToolStripMenuItem.Name = "parametrelerToolStripMenuItem";
            parametrelerToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            parametrelerToolStripMenuItem.Text = "Parametreler";
            // 
            // varsayilanDegerlerToolStripMenuItem
            // 
            varsayilanDegerlerToolStripMenuItem.Name = "varsayilanDegerlerToolStripMenuItem";
            varsayilanDegerlerToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            varsayilanDegerlerToolStripMenuItem.Text = "Varsayılan değerler";
            varsayilanDegerlerToolStripMenuItem.Click += varsayilanDegerlerToolStripMenuItem_Click;
            // 
            // akisParametreleriToolStripMenuItem
            // 
            akisParametreleriToolStripMenuItem.Name = "akisParametreleriToolStripMenuItem";
            akisParametreleriToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            akisParametreleriToolStripMenuItem.Text = "Akış parametreleri";
            akisParametreleriToolStripMenuItem.Click += akisParametreleriToolStripMenuItem_Click;
            // 
            // kriterToolStripMenuItem
            // 
            kriterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { kriterleriDuzenleToolStripMenuItem });
            kriterToolStripMenuItem.Name = "kriterToolStripMenuItem";
            kriterToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            kriterToolStripMenuItem.Text = "Kriter";
            // 
            // kriterleriDuzenleToolStripMenuItem
            // 
            kriterleriDuzenleToolStripMenuItem.Name = "kriterleriDuzenleToolStripMenuItem";
            kriterleriDuzenleToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            kriterleriDuzenleToolStripMenuItem.Text = "Kriterleri düzenle";
            kriterleriDuzenleToolStripMenuItem.Click += kriterleriDuzenleToolStripMenuItem_Click;
            // 
            // aktarımParametreleriToolStripMenuItem
            // 
            aktarımParametreleriToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { txtCsvAktarimParametreleriToolStripMenuItem, sqlAktarimParametreleriToolStripMenuItem });
            aktarımParametreleriToolStripMenuItem.Name = "aktarımParametreleriToolStripMenuItem";
            aktarımParametreleriToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
            aktarımParametreleriToolStripMenuItem.Text = "Aktarım şablonları";
            // 
            // txtCsvAktarimParametreleriToolStripMenuItem
            // 
            txtCsvAktarimParametreleriToolStripMenuItem.Name = "txtCsvAktarimParametreleriToolStripMenuItem";
            txtCsvAktarimParametreleriToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            txtCsvAktarimParametreleriToolStripMenuItem.Text = "Txt/Csv/Xml aktarım şablonları";
            txtCsvAktarimParametreleriToolStripMenuItem.Click += txtCsvAktarimParametreleriToolStripMenuItem_Click;
            // 
            // sqlAktarimParametreleriToolStripMenuItem
            // 
            sqlAktarimParametreleriToolStripMenuItem.Name = "sqlAktarimParametreleriToolStripMenuItem";
            sqlAktarimParametreleriToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            sqlAktarimParametreleriToolStripMenuItem.Text = "Sql aktarım şablonları";
            sqlAktarimParametreleriToolStripMenuItem.Click += sqlAktarimParametreleriToolStripMenuItem_Click;
            // 
            // backgroundWorker_Kontrol
            // 
            backgroundWorker_Kontrol.WorkerReportsProgress = true;
            backgroundWorker_Kontrol.WorkerSupportsCancellation = true;
            backgroundWorker_Kontrol.DoWork += backgroundWorker_Kontrol_DoWork;
            backgroundWorker_Kontrol.ProgressChanged += backgroundWorker_Kontrol_ProgressChanged;
            backgroundWorker_Kontrol.RunWorkerCompleted += backgroundWorker_Kontrol_RunWorkerCompleted;
            // 
            // progressBar1
            // 
            progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            progressBar1.Location = new System.Drawing.Point(12, 498);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(610, 23);
            progressBar1.TabIndex = 3;
            // 
            // label_islem_adi
            // 
            label_islem_adi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label_islem_adi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label_islem_adi.Location = new System.Drawing.Point(709, 498);
            label_islem_adi.Name = "label_islem_adi";
            label_islem_adi.Size = new System.Drawing.Size(117, 23);
            label_islem_adi.TabIndex = 4;
            label_islem_adi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_islem_bilgi
            // 
            label_islem_bilgi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label_islem_bilgi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label_islem_bilgi.ForeColor = System.Drawing.Color.Red;
            label_islem_bilgi.Location = new System.Drawing.Point(628, 498);
            label_islem_bilgi.Name = "label_islem_bilgi";
            label_islem_bilgi.Size = new System.Drawing.Size(75, 23);
            label_islem_bilgi.TabIndex = 5;
            label_islem_bilgi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // backgroundWorker_Aktarim
            // 
            backgroundWorker_Aktarim.WorkerReportsProgress = true;
            backgroundWorker_Aktarim.WorkerSupportsCancellation = true;
            backgroundWorker_Aktarim.DoWork += backgroundWorker_Aktarim_DoWork;
            backgroundWorker_Aktarim.ProgressChanged += backgroundWorker_Aktarim_ProgressChanged;
            backgroundWorker_Aktarim.RunWorkerCompleted += backgroundWorker_Aktarim_RunWorkerCompleted;
            // 
            // sb_TxtCsv_Al
            // 
            sb_TxtCsv_Al.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            sb_TxtCsv_Al.Appearance.Options.UseFont = true;
            sb_TxtCsv_Al.Location = new System.Drawing.Point(12, 27);
            sb_TxtCsv_Al.Name = "sb_TxtCsv_Al";
            sb_TxtCsv_Al.Size = new System.Drawing.Size(126, 23);
            sb_TxtCsv_Al.TabIndex = 7;
            sb_TxtCsv_Al.Text = "TXT/CSV/XML AL";
            sb_TxtCsv_Al.Click += sb_TxtCsv_Al_Click;
            // 
            // sb_Sql_Al
            // 
            sb_Sql_Al.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            sb_Sql_Al.Appearance.Options.UseFont = true;
            sb_Sql_Al.Location = new System.Drawing.Point(144, 27);
            sb_Sql_Al.Name = "sb_Sql_Al";
            sb_Sql_Al.Size = new System.Drawing.Size(95, 23);
            sb_Sql_Al.TabIndex = 8;
            sb_Sql_Al.Text = "SQL AL";
            sb_Sql_Al.Click += sb_Sql_Al_Click;
            // 
            // cb_belgeno_kontrolu_yap
            // 
            cb_belgeno_kontrolu_yap.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cb_belgeno_kontrolu_yap.AutoSize = true;
            cb_belgeno_kontrolu_yap.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cb_belgeno_kontrolu_yap.Location = new System.Drawing.Point(851, 498);
            cb_belgeno_kontrolu_yap.Name = "cb_belgeno_kontrolu_yap";
            cb_belgeno_kontrolu_yap.Size = new System.Drawing.Size(179, 21);
            cb_belgeno_kontrolu_yap.TabIndex = 9;
            cb_belgeno_kontrolu_yap.Text = "Belge no kontrolü yap";
            cb_belgeno_kontrolu_yap.UseVisualStyleBackColor = true;
            // 
            // SatirBazliGenelEvrakGirisi
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1206, 524);
            Controls.Add(cb_belgeno_kontrolu_yap);
            Controls.Add(sb_Sql_Al);
            Controls.Add(sb_TxtCsv_Al);
            Controls.Add(gridControl_evraklar);
            Controls.Add(label_islem_bilgi);
            Controls.Add(label_islem_adi);
            Controls.Add(progressBar1);
            Controls.Add(sb_Secili_Evraklari_aktar);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Name = "SatirBazliGenelEvrakGirisi";
            Text = "Satır Bazlı Genel Evrak Girişi";
            FormClosing += TopluGenelEvrakGirisi_FormClosing;
            FormClosed += SatirBazliGenelEvrakGirisi_FormClosed;
            Load += EvrakDuzenleme_Load;
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_Satir_Cinsi).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_SatirCinsi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Satir_VergiPntr).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Satir_IskontoSekli).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_evraklar).EndInit();
            ((System.ComponentModel.ISupportInitialize)advBandedGridView_master).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_Evrak_Tipi).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_EvrakTipi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_NormalIade).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_NormalIade).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_TicaretTuru).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_TicaretTuru).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit_EvrakTarih.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit_EvrakTarih).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Evrak_DovizCinsi).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_Evrak_Kur).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit_AcikKapali).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_Aciklamalar).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit_Satir_OtvSekli).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit_FaturaAciklama).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
