/*
 * Hosts a DevExpress form where collection document rows are entered in a banded grid and checked
 * against lookup data read from the Mikro company database. The constructor builds the row list,
 * hooks its new-row numbering, loads the lookup tables, prepares the data\views folder and opens a
 * database connection. The Load handler then captures the designer grid layout and applies any
 * saved layout keyed by the form's tag. It sets up the row-kind list and the lookup editors, and
 * only then binds the row list to the grid. The account lookup popup restores its saved layout
 * each time it opens and keeps its current layout in memory when it closes.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Kriter;
using IxmeTro;
using IxmeTro.Win.Form;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    [System.Runtime.InteropServices.Guid("8497A9D8-C87A-4568-96CB-95E9EDC3EA79")]
    public partial class SatirBazliTahsilatEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the rows being entered. Its inner _satirlar binding list is the grid's data
        /// source, and its AddingNew event is where new rows get their numbers.
        /// </summary>
        private TahsilatEvrakSatirBaslik _satirlar;

        /// <summary>
        /// Lookup tables loaded once in the constructor. The account editor reads its CARI_HESAPLAR
        /// table, so the set must be filled before Load runs the editor setup.
        /// </summary>
        private DataSet _lookuptablolar;
        /// <summary>
        /// Key for the layout files under data\views: the grid uses {tag}.lgm and the account popup
        /// uses {tag}_cari.lcr. Forms given different tags therefore keep separate layouts.
        /// </summary>
        private string _tag;


            /// <summary>
            /// Popup view of the account lookup. The account editor's QueryPopUp sets it and its
            /// CloseUp reads it, so it stays null until a popup has opened.
            /// </summary>
            DevExpress.XtraGrid.Views.Grid.GridView _tempview;

        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItem_Cari;
        DevExpress.XtraGrid.Views.Grid.GridView gridView_Arama_Cari;
        /// <summary>
        /// Replaced with a new stream holding the account popup's layout each time that popup
        /// closes.
        /// </summary>
        System.IO.MemoryStream arama_cari_temp_defaultlayoutStream;

        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItem_Kasa;
        DevExpress.XtraGrid.Views.Grid.GridView gridView_Arama_Kasa;
        System.IO.MemoryStream arama_kasa_temp_defaultlayoutStream;

        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItem_Banka;
        DevExpress.XtraGrid.Views.Grid.GridView gridView_Arama_Banka;
        System.IO.MemoryStream arama_banka_temp_defaultlayoutStream;

        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItem_CariPersonel;
        DevExpress.XtraGrid.Views.Grid.GridView gridView_Arama_CariPersonel;
        System.IO.MemoryStream arama_caripersonel_temp_defaultlayoutStream;

        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItem_Proje;
        DevExpress.XtraGrid.Views.Grid.GridView gridView_Arama_Proje;
        System.IO.MemoryStream arama_proje_temp_defaultlayoutStream;

        DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItem_SorumlulukMerkezi;
        DevExpress.XtraGrid.Views.Grid.GridView gridView_Arama_SorumlulukMerkezi;
        System.IO.MemoryStream arama_sorumlulukmerkezi_temp_defaultlayoutStream;

        /// <summary>
        /// Filled in Load with the grid layout as the designer built it, before any saved file is
        /// applied over it.
        /// </summary>
        System.IO.MemoryStream evraklar_defaultlayoutStream;


        Color RenkBeyaz = Color.White;
        Color RenkYesil = Color.LightGreen;
        Color RenkSari = Color.Yellow;
        Color RenkKirmizi = Color.Salmon;

        int AktarilacakEvrakSayisi = 0;

        List<ZendeFen.Mikro.Evraklar.Evrak> _AktarilacakEvraklar;

        bool KontrolSonucu = true;

        string islemismi = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton sb_Secili_Evraklari_aktar;
        private MenuStrip menuStrip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Kontrol;
        private ProgressBar progressBar1;
        private Label label_islem_adi;
        private Label label_islem_bilgi;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Aktarim;
        private DevExpress.XtraGrid.GridControl gridControl_evraklar;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView_master;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aktar;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_AktarimDurumu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_EvrakSeri;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_EvrakSira;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Tarih;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_BelgeNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_BelgeTarihi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_CariKodu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_CariAdi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_DovizCinsi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Kur;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Plasiyer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_ProjeKodu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_SorMerKodu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_special1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_special2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_special3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_FaturaAciklama;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_Aciklama10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Satir_VergiPntr;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Satir_IskontoSekli;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Satir_Cinsi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SatirCinsi;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Evrak_Tipi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EvrakTipi;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_NormalIade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_NormalIade;
        private ToolStripMenuItem dosyaToolStripMenuItem;
        private ToolStripMenuItem acToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem kaydetToolStripMenuItem;
        private ToolStripMenuItem farklıKaydetToolStripMenuItem;
        private ToolStripMenuItem kapatToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem yeniToolStripMenuItem;
        private ToolStripMenuItem gorunumToolStripMenuItem;
        private ToolStripMenuItem evraklarToolStripMenuItem;
        private ToolStripMenuItem görünümüSaklaToolStripMenuItem1;
        private ToolStripMenuItem evraklar_otomatikDosyaya_kaydet_ToolStripMenuItem1;
        private ToolStripMenuItem görünümüYükleToolStripMenuItem;
        private ToolStripMenuItem evraklar_otomatikDosyadan_yukle_ToolStripMenuItem;
        private ToolStripMenuItem evraklar_varsayılanaGeriDonToolStripMenuItem;
        private ToolStripMenuItem evraklar_otomatikDosyayiSilToolStripMenuItem;
        private ToolStripMenuItem evraklar_kolonlaraGoreGruplamaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem evraklar_kolonSeciciyiGosterToolStripMenuItem;
        private ToolStripMenuItem evraklar_butunGruplariAcToolStripMenuItem;
        private ToolStripMenuItem evraklar_butunGruplariKapatToolStripMenuItem;
        private ToolStripMenuItem evraklar_farkliDosyaya_kaydet_ToolStripMenuItem;
        private ToolStripMenuItem evraklar_farkliDosyadan_yukle_ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit_EvrakTarih;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Evrak_DovizCinsi;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_AcikKapali;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Evrak_Kur;
        private ToolStripMenuItem aramaTablolariToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_TicaretTuru;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_TicaretTuru;
        private ToolStripMenuItem parametrelerToolStripMenuItem;
        private ToolStripMenuItem varsayilanDegerlerToolStripMenuItem;
        private ToolStripMenuItem akisParametreleriToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_FaturaAciklama;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Aciklamalar;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_ProjeAdi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_SorMerAdi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_evrak_KayitID;
        private ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraEditors.SimpleButton sb_TxtCsv_Al;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_firma_no;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_sube_no;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_cinsi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_HesapKodu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_HesapAdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Satir_OtvSekli;
        private ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_string1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_string2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_string3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_string4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_string5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_double1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_double2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_double3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_double4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_double5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_bool1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_bool2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_bool3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_bool4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_kriter_bool5;
        private ToolStripMenuItem kriterToolStripMenuItem;
        private ToolStripMenuItem kriterleriDuzenleToolStripMenuItem;
        private ToolStripMenuItem aktarımParametreleriToolStripMenuItem;
        private ToolStripMenuItem txtCsvAktarimParametreleriToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton sb_Sql_Al;
        private ToolStripMenuItem sqlAktarimParametreleriToolStripMenuItem;
        private ToolStripMenuItem islemlerToolStripMenuItem;
        private ToolStripMenuItem otomatikEvrakSiraNoVerToolStripMenuItem;
        private ToolStripMenuItem otomatikEvrakSiraNoVerSatirlarAyriEvrakToolStripMenuItem;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_tutar;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gc_satir_vadesi;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private CheckBox cb_belgeno_kontrolu_yap;

        /// <summary>
        /// The lookup tables are loaded here, ahead of Load, because the editor setup that Load
        /// runs reads _lookuptablolar.
        /// </summary>
        public SatirBazliTahsilatEvrakGirisi(MikroUygulamaBilgileri mikrouygulamabilgileri, string tag, string baslik)
        {
            InitializeComponent();

            _satirlar = new IxmeTro.TahsilatEvrakSatirBaslik();
            // Hooked before any row exists, so every row created through the binding list, such as
            // rows added from the grid, goes through the numbering handler.
            _satirlar._satirlar.AddingNew += _satirlar_AddingNew;

            _mikrouygulamabilgileri = mikrouygulamabilgileri;

            _lookuptablolar = GenelData.GetLookupTablolar(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            _tag = tag;
            this.Text = baslik;


            // These are relative paths, so the folders sit under the process's current working
            // directory. The layout files this form looks for live in data\views.
            if (!System.IO.Directory.Exists("data")) System.IO.Directory.CreateDirectory("data");
            if (!System.IO.Directory.Exists("data\\views")) System.IO.Directory.CreateDirectory("data\\views");

            // Opened with the same connection settings and company database name that were used to
            // load the lookup tables.
            Db = new SqlDB();
            Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);

            GenelParametreTanimlaveOku();
        }
        /// <summary>
        /// Supplies the object for a new row and numbers it. KayitID becomes one more than the
        /// largest non-negative KayitID already in the list, or 0 for an empty list. For existing
        /// IDs 0, 3 and 1 the new row gets 4, and for duplicates such as 2, 2 it gets 3.
        /// </summary>
        private void _satirlar_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            var list = (System.ComponentModel.BindingList<TahsilatEvrakSatir>)sender;

            e.NewObject = new TahsilatEvrakSatir();

            var newTahsilatSatir = (TahsilatEvrakSatir)e.NewObject;

            int KayitIDToAdd = 0;
            foreach (TahsilatEvrakSatir satir in list)
            {
                // The comparison starts from 0, so negative IDs never raise the result: a list
                // holding only -5 still yields 0.
                if (satir.KayitID >= KayitIDToAdd)
                {
                    KayitIDToAdd = satir.KayitID + 1;
                }
            }
            newTahsilatSatir.KayitID = KayitIDToAdd;
            // Every new row starts with the series text AA, which the user can then change.
            newTahsilatSatir.evraknoseri = "AA";
        }
        /// <summary>
        /// The grid layout is settled first, then the lookup editors are built and attached to
        /// their columns, and only after that is the row list bound.
        /// </summary>
        private void EvrakDuzenleme_Load(object sender, EventArgs e)
        {
            // Black at alpha 50 of 255, so a selected row gets a translucent dark tint and its own
            // cell colors still show through.
            advBandedGridView_master.Appearance.SelectedRow.BackColor = Color.FromArgb(50, 0, 0, 0);

            evraklar_defaultlayoutStream = new System.IO.MemoryStream();

            // Saved before the file is restored, so this stream keeps the designer layout even
            // when a user layout exists.
            advBandedGridView_master.SaveLayoutToStream(evraklar_defaultlayoutStream);
            // Without a saved file for this tag, the designer layout stays in effect.
            if (System.IO.File.Exists("data\\views\\" + _tag + ".lgm"))
            {
                advBandedGridView_master.RestoreLayoutFromXml("data\\views\\" + _tag + ".lgm");
            }

            RepositoryItemAyarla();
            bindData();
        }
        private void bindData()
        {

            // The grid is bound to the binding list itself, so rows added, removed or edited in
            // the grid change that list directly.
            gridControl_evraklar.DataSource = _satirlar._satirlar;
        }
        private void GenelParametreTanimlaveOku()
        {
            
        }
        /// <summary>
        /// Any close without DialogResult.OK, including the window's close box, asks for
        /// confirmation. Answering No cancels the close and leaves the form open with its rows.
        /// </summary>
        private void TopluGenelEvrakGirisi_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                // Kullanıcıya onaylama mesajı
                if (MessageBox.Show("Çıkmak istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Builds the in-memory row-kind list for the kind column's editor, creates the lookup
        /// editors, and attaches them to the header columns. The code and name columns of the same
        /// lookup share one editor instance.
        /// </summary>
        private void RepositoryItemAyarla()
        {
            #region Satırlar repositoryItem

            // A fresh table is built on each call and bound to the editor, so this list lives only
            // in memory and is not read from the database.
            DataTable dt_tahsilat_cinsi = new DataTable();
            dt_tahsilat_cinsi.Columns.Add("ID", typeof(int));
            dt_tahsilat_cinsi.Columns.Add("Isim", typeof(string));

            // The ID is the value stored in the row's type field, so these numbers must not change
            // for existing data. The text is only what the user sees: 1 is the note and 2 the cheque,
            // as in the import templates' kind lists and the kinds the transfer makes documents of.
            dt_tahsilat_cinsi.Rows.Add(0, "Nakit");
            dt_tahsilat_cinsi.Rows.Add(1, "Müşteri seneti");
            dt_tahsilat_cinsi.Rows.Add(2, "Müşteri çeki");
            dt_tahsilat_cinsi.Rows.Add(3, "Müşteri kredi kartı");
            dt_tahsilat_cinsi.Rows.Add(4, "Gelen havale");
            dt_tahsilat_cinsi.Rows.Add(5, "Giden havale");

            this.repositoryItemGridLookUpEdit_Satir_Cinsi.DataSource = dt_tahsilat_cinsi;
            this.repositoryItemGridLookUpEdit_Satir_Cinsi.ValueMember = "ID";
            this.repositoryItemGridLookUpEdit_Satir_Cinsi.DisplayMember = "Isim";
            // Creates one popup column per table column, with ID at index 0 and Isim at index 1;
            // the caption and visibility lines below depend on that order.
            this.repositoryItemGridLookUpEdit_Satir_Cinsi.PopulateViewColumns();
            // Every column is hidden first so that only the name column shows in the popup, while
            // ID still serves as the stored value.
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.repositoryItemGridLookUpEdit_Satir_Cinsi.View.Columns)
            {
                item.Visible = false;
            }
            // Index 1 is the Isim column, shown under the caption Cinsi.
            this.repositoryItemGridLookUpEdit_Satir_Cinsi.View.Columns[1].Caption = "Cinsi";
            this.repositoryItemGridLookUpEdit_Satir_Cinsi.View.Columns[1].Visible = true;

            // The popup widens to fit its content, Enter validates the typed text, text can be
            // typed straight into the cell, and typing does not auto-complete to a matching entry.
            repositoryItemGridLookUpEdit_Satir_Cinsi.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_Satir_Cinsi.ValidateOnEnterKey = true;
            repositoryItemGridLookUpEdit_Satir_Cinsi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemGridLookUpEdit_Satir_Cinsi.AutoComplete = false;

            #endregion

            // The account init below builds its editor and adds a menu entry each time it runs, so
            // this block is meant to run once per Load.
            RepositoryItem_Cari_Init();
            RepositoryItem_Kasa_Init();
            RepositoryItem_Banka_Init();
            RepositoryItem_CariPersonel_Init();
            RepositoryItem_Proje_Init();
            RepositoryItem_SorumlulukMerkezi_Init();

            #region Carikodu, Cariadi

            // Both columns get the same editor instance, so its data source and its popup layout
            // handlers apply to both.
            gc_evrak_CariKodu.ColumnEdit = repositoryItem_Cari;
            gc_evrak_CariAdi.ColumnEdit = repositoryItem_Cari;

            #endregion

            #region ProjeKodu, ProjeAdi

            // The project code and name columns likewise share the project lookup editor.
            gc_evrak_ProjeKodu.ColumnEdit = repositoryItem_Proje;
            gc_evrak_ProjeAdi.ColumnEdit = repositoryItem_Proje;

            #endregion

            #region CariPersonelAdi

            // The salesperson column uses the personnel account lookup editor.
            gc_evrak_Plasiyer.ColumnEdit = repositoryItem_CariPersonel;

            #endregion

            #region SorumlulukMerkezi_Kodu, SorumlulukMerkezi_Adi

            // The cost center code and name columns share one editor, as the account and project
            // columns do.
            gc_evrak_SorMerKodu.ColumnEdit = repositoryItem_SorumlulukMerkezi;
            gc_evrak_SorMerAdi.ColumnEdit = repositoryItem_SorumlulukMerkezi;

            #endregion

        }
        /// <summary>
        /// Builds the account lookup editor with its own popup view and binds it to the
        /// CARI_HESAPLAR table. It wires the popup layout handlers and adds a Cariler menu with two
        /// entries under the lookup-tables menu.
        /// </summary>
        private void RepositoryItem_Cari_Init()
        {
            // BeginInit and EndInit bracket the property changes so the view applies them as one
            // batch.
            gridView_Arama_Cari = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(gridView_Arama_Cari)).BeginInit();

            // The focus frame is drawn around a single cell and the focused cell gets no separate
            // highlight, so the popup shows plain row selection.
            gridView_Arama_Cari.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView_Arama_Cari.OptionsSelection.EnableAppearanceFocusedCell = false;


            gridView_Arama_Cari.OptionsView.ShowGroupPanel = false;

            ((System.ComponentModel.ISupportInitialize)(gridView_Arama_Cari)).EndInit();

            // Created in code rather than in the designer. Its changes are again wrapped in
            // BeginInit and EndInit.
            repositoryItem_Cari = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_Cari)).BeginInit();
            repositoryItem_Cari.AutoHeight = false;
            // A single combo button opens the popup.
            repositoryItem_Cari.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItem_Cari.View = gridView_Arama_Cari;
            // QueryPopUp runs before the popup opens and sets _tempview, and CloseUp reads it
            // afterwards, so the two handlers rely on that order.
            repositoryItem_Cari.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(repositoryItem_Cari_CloseUp);
            repositoryItem_Cari.QueryPopUp += new System.ComponentModel.CancelEventHandler(repositoryItem_Cari_QueryPopUp);
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_Cari)).EndInit();

            // Looked up by name; DataTableCollection returns null when the set has no
            // CARI_HESAPLAR table.
            repositoryItem_Cari.DataSource = _lookuptablolar.Tables["CARI_HESAPLAR"];
            // The cell stores the KOD value and also shows KOD.
            repositoryItem_Cari.ValueMember = "KOD";
            repositoryItem_Cari.DisplayMember = "KOD";
            // Fills the popup view with one column per table column. QueryPopUp later either
            // applies a saved layout over it or repopulates it.
            this.repositoryItem_Cari.PopulateViewColumns();


            repositoryItem_Cari.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItem_Cari.ValidateOnEnterKey = true;
            repositoryItem_Cari.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItem_Cari.AutoComplete = false;

            // Two submenu entries for the account popup's saved layout file, grouped under a
            // Cariler item.
            ToolStripMenuItem cariler_otomatikdosyayakaydet_ToolStripMenuItem = new ToolStripMenuItem();
            cariler_otomatikdosyayakaydet_ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            cariler_otomatikdosyayakaydet_ToolStripMenuItem.Text = "Otomatik dosyaya kaydet";
            cariler_otomatikdosyayakaydet_ToolStripMenuItem.Click += new EventHandler(cariler_otomatikDosyayaKaydet_Click);

            ToolStripMenuItem cariler_otomatikdosyayisil_ToolStripMenuItem = new ToolStripMenuItem();
            cariler_otomatikdosyayisil_ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            cariler_otomatikdosyayisil_ToolStripMenuItem.Text = "Otomatik dosyayı sil";
            cariler_otomatikdosyayisil_ToolStripMenuItem.Click += new EventHandler(cariler_otomatikDosyayiSil_Click);

            ToolStripMenuItem cariler_ToolStripMenuItem = new ToolStripMenuItem();
            cariler_ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { cariler_otomatikdosyayakaydet_ToolStripMenuItem, cariler_otomatikdosyayisil_ToolStripMenuItem });
            cariler_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            cariler_ToolStripMenuItem.Text = "Cariler";

            // Added at run time, so each call to this method appends another Cariler entry to the
            // lookup-tables menu.
            this.aramaTablolariToolStripMenuItem.DropDownItems.Add(cariler_ToolStripMenuItem);
        }
        /// <summary>
        /// Keeps the layout the user left the popup in, such as resized or moved columns, in a new
        /// memory stream each time the popup closes.
        /// </summary>
        private void repositoryItem_Cari_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_cari_temp_defaultlayoutStream = new System.IO.MemoryStream();
            // Depends on QueryPopUp having already set _tempview for this popup.
            _tempview.SaveLayoutToStream(arama_cari_temp_defaultlayoutStream);
        }
        /// <summary>
        /// Runs each time the account popup is about to open. It restores the saved layout from
        /// data\views\{tag}_cari.lcr when that file exists; otherwise it rebuilds the columns from
        /// the data and sizes them to their content.
        /// </summary>
        private void repositoryItem_Cari_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The handler expects the sender to be the in-place GridLookUpEdit; the as-cast gives
            // null for any other sender.
            var edit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = edit.Properties.View;
            // The file is read on every open, so a layout saved to it takes effect the next time
            // the popup opens, with no need to reopen the form.
            if (System.IO.File.Exists("data\\views\\" + _tag + "_cari.lcr"))
            {
                _tempview.RestoreLayoutFromXml("data\\views\\" + _tag + "_cari.lcr");
            }
            else
            {
                // Without a saved file, the columns are recreated from the data source and fitted
                // to their contents, so the popup shows every column of the account table.
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

    }
}
