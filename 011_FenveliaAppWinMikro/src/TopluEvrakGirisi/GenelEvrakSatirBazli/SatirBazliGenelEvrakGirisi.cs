/*
 * Hosts an editable grid of general document rows bound to the BindingList inside _satirlar, whose
 * new rows get the next KayitID through the AddingNew handler. The constructor loads the lookup
 * tables once and opens a Db connection, which FormClosed closes. Each *_Init method builds one
 * grid lookup editor over a lookup table and follows the same cycle. On popup the shared _tempview
 * field points at that editor's view and a layout file under data\views, named from _tag, is
 * restored if present. On close the layout is captured into that lookup's own memory stream, and
 * menu items under aramaTablolariToolStripMenuItem write that stream to the file or delete the
 * file.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : XtraForm
    {
        /// <summary>
        /// mikrouygulamabilgileri must be non-null because its connection info and MikroFirmaDBName
        /// feed both the lookup query and the Db connection. tag names every layout file this form
        /// reads or writes, so two forms given the same tag share those files.
        /// </summary>
        public SatirBazliGenelEvrakGirisi(ZendeFen.Mikro.MikroUygulamaBilgileri mikrouygulamabilgileri, string tag, string baslik)
        {
            InitializeComponent();

            // The AddingNew hook goes on before bindData runs in Load, so every row the grid adds
            // through the list passes through _satirlar_AddingNew.
            _satirlar = new IxmeTro.GenelEvrakSatirBaslik();
            _satirlar._satirlar.AddingNew += _satirlar_AddingNew;

            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            // Uses the field assigned on the line above, so the two lines cannot swap. The *_Init
            // methods later pick tables out of this set by name.
            _lookuptablolar = ZendeFen.Mikro.Data.Sql.GenelData.GetLookupTablolar(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
            _tag = tag;
            this.Text = baslik;

            // These relative paths resolve against the process's current directory. Creating both
            // folders here keeps later layout saves under data\views from failing on a missing
            // directory.
            if (!System.IO.Directory.Exists("data")) System.IO.Directory.CreateDirectory("data");
            if (!System.IO.Directory.Exists("data\\views")) System.IO.Directory.CreateDirectory("data\\views");

            Db = new ZendeFen.Core.Data.Sql.SqlDB();
            Db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
        }

        /// <summary>
        /// A row added in the grid gets the next KayitID (one more than the highest in the list)
        /// and the default series "AA".
        /// </summary>
        private void _satirlar_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The sender is the list itself, so the scan sees every row currently in it.
            var list = (BindingList<IxmeTro.GenelEvrakSatir>)sender;
            var yeni = new IxmeTro.GenelEvrakSatir();
            // Starting at 0, any KayitID at or above the running value raises it to that ID + 1,
            // which leaves max + 1. For IDs 2, 7, 5 it goes 3, 8, then stays 8. An empty list, or
            // one with only negative IDs, yields 0.
            int KayitIDToAdd = 0;
            foreach (IxmeTro.GenelEvrakSatir satir in list)
            {
                if (satir.KayitID >= KayitIDToAdd)
                {
                    KayitIDToAdd = satir.KayitID + 1;
                }
            }
            yeni.KayitID = KayitIDToAdd;
            yeni.evraknoseri = "AA";
            // Assigning NewObject makes the list add this prepared instance instead of
            // constructing its own.
            e.NewObject = yeni;
        }

        private void EvrakDuzenleme_Load(object sender, EventArgs e)
        {
            // The selected-row highlight is black with alpha 50 of 255, a translucent tint.
            advBandedGridView_master.Appearance.SelectedRow.BackColor = Color.FromArgb(50, 0, 0, 0);

            // The designer layout is kept before a saved file is applied, for "varsayılana geri dön".
            evraklar_defaultlayoutStream = new System.IO.MemoryStream();
            // Must run before the restore, since once the saved file is applied the designer
            // layout can no longer be captured. The stream's position ends up past the written
            // data.
            advBandedGridView_master.SaveLayoutToStream(evraklar_defaultlayoutStream);
            // The main grid's file is data\views\<_tag>.lgm; without it the designer layout stays
            // in effect.
            if (System.IO.File.Exists("data\\views\\" + _tag + ".lgm"))
            {
                advBandedGridView_master.RestoreLayoutFromXml("data\\views\\" + _tag + ".lgm");
            }

            RepositoryItemAyarla();
            bindData();
        }

        private void bindData()
        {
            // Binds the BindingList directly, so rows added, edited or removed in the grid change
            // _satirlar._satirlar itself.
            gridControl_evraklar.DataSource = _satirlar._satirlar;
        }

        private void TopluGenelEvrakGirisi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close with DialogResult OK skips the prompt. Any other close asks first, and
            // answering No cancels it so the form and its rows stay as they are.
            if (this.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Çıkmak istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// FormClosed fires only when FormClosing was not cancelled, so answering No leaves Db
        /// open.
        /// </summary>
        private void SatirBazliGenelEvrakGirisi_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection opened in the constructor is kept for the form's lifetime.
            Db.ConnectionClose();
        }

        /// <summary>
        /// Builds the popup view and lookup editor for the BANKALAR table and adds a "Bankalar"
        /// submenu with save and delete items. Each call creates another editor and appends another
        /// submenu.
        /// </summary>
        private void RepositoryItem_Banka_Init()
        {
            this.gridView_Arama_Banka = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_Banka)).BeginInit();
            this.gridView_Arama_Banka.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView_Arama_Banka.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Arama_Banka.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)(gridView_Arama_Banka)).EndInit();
            this.repositoryItem_Banka = new RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_Banka)).BeginInit();
            this.repositoryItem_Banka.AutoHeight = false;
            repositoryItem_Banka.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            // The view is attached before the data source, since PopulateViewColumns fills this
            // view's columns.
            repositoryItem_Banka.View = gridView_Arama_Banka;
            this.repositoryItem_Banka.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(repositoryItem_Banka_CloseUp);
            this.repositoryItem_Banka.QueryPopUp += new CancelEventHandler(repositoryItem_Banka_QueryPopUp);
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_Banka)).EndInit();
            // The cell stores KOD while the user sees İSİM; the table must have both columns under
            // these exact names.
            repositoryItem_Banka.DataSource = _lookuptablolar.Tables["BANKALAR"];
            repositoryItem_Banka.ValueMember = "KOD";
            repositoryItem_Banka.DisplayMember = "İSİM";
            // Builds popup columns from the table now. QueryPopUp later replaces them with a saved
            // layout or repopulates and best-fits them on each popup.
            repositoryItem_Banka.PopulateViewColumns();
            repositoryItem_Banka.BestFitMode = BestFitMode.BestFitResizePopup;
            // Enter commits the value; with Standard text editing and AutoComplete off, typing is
            // not auto-completed from the list.
            this.repositoryItem_Banka.ValidateOnEnterKey = true;
            this.repositoryItem_Banka.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItem_Banka.AutoComplete = false;

            // Both items act on data\views\<_tag>_banka.lbn. Save writes the layout last captured
            // at CloseUp, and delete removes the file.
            ToolStripMenuItem otomatikDosyayaKaydetToolStripMenuItem = new ToolStripMenuItem();
            otomatikDosyayaKaydetToolStripMenuItem.Size = new Size(208, 22);
            otomatikDosyayaKaydetToolStripMenuItem.Text = "Otomatik dosyaya kaydet";
            otomatikDosyayaKaydetToolStripMenuItem.Click += new EventHandler(bankalar_otomatikDosyayaKaydet_Click);
            ToolStripMenuItem otomatikDosyayiSilToolStripMenuItem = new ToolStripMenuItem();
            otomatikDosyayiSilToolStripMenuItem.Size = new Size(208, 22);
            otomatikDosyayiSilToolStripMenuItem.Text = "Otomatik dosyayı sil";
            otomatikDosyayiSilToolStripMenuItem.Click += new EventHandler(bankalar_otomatikDosyayiSil_Click);
            ToolStripMenuItem bankalarToolStripMenuItem = new ToolStripMenuItem();
            bankalarToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {otomatikDosyayaKaydetToolStripMenuItem,otomatikDosyayiSilToolStripMenuItem});
            bankalarToolStripMenuItem.Size = new Size(152, 22);
            bankalarToolStripMenuItem.Text = "Bankalar";
            // aramaTablolariToolStripMenuItem must already exist when this runs.
            aramaTablolariToolStripMenuItem.DropDownItems.Add(bankalarToolStripMenuItem);
        }
        /// <summary>
        /// _tempview still holds this editor's view, since QueryPopUp set it when this popup
        /// opened. Every close replaces the previous stream whether or not columns changed, so only
        /// the latest layout can be saved.
        /// </summary>
        private void repositoryItem_Banka_CloseUp(object sender, CloseUpEventArgs e)
        {
            arama_banka_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_banka_temp_defaultlayoutStream);
        }
        private void repositoryItem_Banka_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The sender is the GridLookUpEdit that raised the popup; its Properties.View is the
            // popup grid.
            DevExpress.XtraEditors.GridLookUpEdit val = sender as DevExpress.XtraEditors.GridLookUpEdit;
            // _tempview is shared by all four lookups and always points at the view of the popup
            // opened most recently.
            _tempview = val.Properties.View;
            // With a saved file, the restored layout replaces the columns and the early return
            // skips populate and best-fit, so saved widths survive.
            if (System.IO.File.Exists("data\\views\\" + _tag + "_banka.lbn"))
            {
                _tempview.RestoreLayoutFromXml("data\\views\\" + _tag + "_banka.lbn");
                return;
            }
            // Without a file, columns are rebuilt from the data source and sized to content on
            // every popup.
            _tempview.PopulateColumns();
            _tempview.BestFitColumns();
        }
        private void bankalar_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            // The stream stays null until this lookup's popup has closed once since the form
            // opened, so the user is told to change the view first.
            if (arama_banka_temp_defaultlayoutStream == null) { MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli."); return; }
            // Rewinds the stream because saving the layout left its position at the end; without
            // this, Read would copy nothing.
            arama_banka_temp_defaultlayoutStream.Position = 0;
            // FileMode.Create overwrites any earlier layout file for this tag.
            using (System.IO.FileStream fs = new System.IO.FileStream("data\\views\\" + _tag + "_banka.lbn", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] buffer = new byte[arama_banka_temp_defaultlayoutStream.Length];
                // Copies the whole captured layout in one read. The stream is kept, so the same
                // layout can be saved again.
                arama_banka_temp_defaultlayoutStream.Read(buffer, 0, (int)arama_banka_temp_defaultlayoutStream.Length);
                fs.Write(buffer, 0, buffer.Length);
            }
        }
        /// <summary>
        /// Takes effect at the next popup, which falls back to populate and best-fit. The captured
        /// stream is not cleared, so saving again restores the file.
        /// </summary>
        private void bankalar_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists("data\\views\\" + _tag + "_banka.lbn"))
            {
                System.IO.File.Delete("data\\views\\" + _tag + "_banka.lbn");
            }
        }
        /// <summary>
        /// Same construction as the bank lookup, over CARI_PERSONEL_TANIMLARI, adding a "Cari
        /// personeller" submenu.
        /// </summary>
        private void RepositoryItem_CariPersonel_Init()
        {
            this.gridView_Arama_CariPersonel = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_CariPersonel)).BeginInit();
            this.gridView_Arama_CariPersonel.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView_Arama_CariPersonel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Arama_CariPersonel.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)(gridView_Arama_CariPersonel)).EndInit();
            this.repositoryItem_CariPersonel = new RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_CariPersonel)).BeginInit();
            this.repositoryItem_CariPersonel.AutoHeight = false;
            repositoryItem_CariPersonel.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItem_CariPersonel.View = gridView_Arama_CariPersonel;
            this.repositoryItem_CariPersonel.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(repositoryItem_CariPersonel_CloseUp);
            this.repositoryItem_CariPersonel.QueryPopUp += new CancelEventHandler(repositoryItem_CariPersonel_QueryPopUp);
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_CariPersonel)).EndInit();
            repositoryItem_CariPersonel.DataSource = _lookuptablolar.Tables["CARI_PERSONEL_TANIMLARI"];
            repositoryItem_CariPersonel.ValueMember = "KOD";
            // ValueMember and DisplayMember are both KOD, so the cell shows the stored code
            // itself.
            repositoryItem_CariPersonel.DisplayMember = "KOD";
            repositoryItem_CariPersonel.PopulateViewColumns();
            repositoryItem_CariPersonel.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItem_CariPersonel.ValidateOnEnterKey = true;
            this.repositoryItem_CariPersonel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItem_CariPersonel.AutoComplete = false;

            ToolStripMenuItem otomatikDosyayaKaydetToolStripMenuItem = new ToolStripMenuItem();
            otomatikDosyayaKaydetToolStripMenuItem.Size = new Size(208, 22);
            otomatikDosyayaKaydetToolStripMenuItem.Text = "Otomatik dosyaya kaydet";
            otomatikDosyayaKaydetToolStripMenuItem.Click += new EventHandler(caripersoneller_otomatikDosyayaKaydet_Click);
            ToolStripMenuItem otomatikDosyayiSilToolStripMenuItem = new ToolStripMenuItem();
            otomatikDosyayiSilToolStripMenuItem.Size = new Size(208, 22);
            otomatikDosyayiSilToolStripMenuItem.Text = "Otomatik dosyayı sil";
            otomatikDosyayiSilToolStripMenuItem.Click += new EventHandler(caripersoneller_otomatikDosyayiSil_Click);
            ToolStripMenuItem caripersonellerToolStripMenuItem = new ToolStripMenuItem();
            caripersonellerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {otomatikDosyayaKaydetToolStripMenuItem,otomatikDosyayiSilToolStripMenuItem});
            caripersonellerToolStripMenuItem.Size = new Size(152, 22);
            caripersonellerToolStripMenuItem.Text = "Cari personeller";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(caripersonellerToolStripMenuItem);
        }
        /// <summary>
        /// Replaces the cari personel stream with the layout of the view QueryPopUp stored in
        /// _tempview.
        /// </summary>
        private void repositoryItem_CariPersonel_CloseUp(object sender, CloseUpEventArgs e)
        {
            arama_caripersonel_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_caripersonel_temp_defaultlayoutStream);
        }
        /// <summary>
        /// Restores data\views\&lt;_tag&gt;_caripersonel.lcp if present and returns. Otherwise it
        /// rebuilds and best-fits the columns.
        /// </summary>
        private void repositoryItem_CariPersonel_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit val = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = val.Properties.View;
            if (System.IO.File.Exists("data\\views\\" + _tag + "_caripersonel.lcp"))
            {
                _tempview.RestoreLayoutFromXml("data\\views\\" + _tag + "_caripersonel.lcp");
                return;
            }
            _tempview.PopulateColumns();
            _tempview.BestFitColumns();
        }
        private void caripersoneller_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            // Null means this lookup's popup has not closed yet since the form opened.
            if (arama_caripersonel_temp_defaultlayoutStream == null) { MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli."); return; }
            // Rewinds the stream, since capture left it at the end.
            arama_caripersonel_temp_defaultlayoutStream.Position = 0;
            using (System.IO.FileStream fs = new System.IO.FileStream("data\\views\\" + _tag + "_caripersonel.lcp", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] buffer = new byte[arama_caripersonel_temp_defaultlayoutStream.Length];
                arama_caripersonel_temp_defaultlayoutStream.Read(buffer, 0, (int)arama_caripersonel_temp_defaultlayoutStream.Length);
                fs.Write(buffer, 0, buffer.Length);
            }
        }
        /// <summary>
        /// Later popups of this lookup fall back to populated, best-fit columns.
        /// </summary>
        private void caripersoneller_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists("data\\views\\" + _tag + "_caripersonel.lcp"))
            {
                System.IO.File.Delete("data\\views\\" + _tag + "_caripersonel.lcp");
            }
        }
        /// <summary>
        /// Same construction over ODEME_PLANLARI, adding an "Ödeme planları" submenu.
        /// </summary>
        private void RepositoryItem_OdemePlani_Init()
        {
            this.gridView_Arama_OdemePlani = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_OdemePlani)).BeginInit();
            this.gridView_Arama_OdemePlani.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView_Arama_OdemePlani.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Arama_OdemePlani.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)(gridView_Arama_OdemePlani)).EndInit();
            this.repositoryItem_OdemePlani = new RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_OdemePlani)).BeginInit();
            this.repositoryItem_OdemePlani.AutoHeight = false;
            repositoryItem_OdemePlani.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItem_OdemePlani.View = gridView_Arama_OdemePlani;
            this.repositoryItem_OdemePlani.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(repositoryItem_OdemePlani_CloseUp);
            this.repositoryItem_OdemePlani.QueryPopUp += new CancelEventHandler(repositoryItem_OdemePlani_QueryPopUp);
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_OdemePlani)).EndInit();
            repositoryItem_OdemePlani.DataSource = _lookuptablolar.Tables["ODEME_PLANLARI"];
            // The cell stores ÖDEME PLAN NO while ÖDEME PLANI KODU is shown; the table must carry
            // both columns by these names.
            repositoryItem_OdemePlani.ValueMember = "ÖDEME PLAN NO";
            repositoryItem_OdemePlani.DisplayMember = "ÖDEME PLANI KODU";
            repositoryItem_OdemePlani.PopulateViewColumns();
            repositoryItem_OdemePlani.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItem_OdemePlani.ValidateOnEnterKey = true;
            this.repositoryItem_OdemePlani.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItem_OdemePlani.AutoComplete = false;

            ToolStripMenuItem otomatikDosyayaKaydetToolStripMenuItem = new ToolStripMenuItem();
            otomatikDosyayaKaydetToolStripMenuItem.Size = new Size(208, 22);
            otomatikDosyayaKaydetToolStripMenuItem.Text = "Otomatik dosyaya kaydet";
            otomatikDosyayaKaydetToolStripMenuItem.Click += new EventHandler(odemeplanlari_otomatikDosyayaKaydet_Click);
            ToolStripMenuItem otomatikDosyayiSilToolStripMenuItem = new ToolStripMenuItem();
            otomatikDosyayiSilToolStripMenuItem.Size = new Size(208, 22);
            otomatikDosyayiSilToolStripMenuItem.Text = "Otomatik dosyayı sil";
            otomatikDosyayiSilToolStripMenuItem.Click += new EventHandler(odemeplanlari_otomatikDosyayiSil_Click);
            ToolStripMenuItem odemeplanlariToolStripMenuItem = new ToolStripMenuItem();
            odemeplanlariToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {otomatikDosyayaKaydetToolStripMenuItem,otomatikDosyayiSilToolStripMenuItem});
            odemeplanlariToolStripMenuItem.Size = new Size(152, 22);
            odemeplanlariToolStripMenuItem.Text = "Ödeme planları";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(odemeplanlariToolStripMenuItem);
        }
        /// <summary>
        /// Replaces the ödeme planı stream with the layout of the view in _tempview.
        /// </summary>
        private void repositoryItem_OdemePlani_CloseUp(object sender, CloseUpEventArgs e)
        {
            arama_odemeplani_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_odemeplani_temp_defaultlayoutStream);
        }
        /// <summary>
        /// Reads data\views\&lt;_tag&gt;_odemeplani.lop if it exists and returns. Otherwise it
        /// populates and best-fits.
        /// </summary>
        private void repositoryItem_OdemePlani_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit val = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = val.Properties.View;
            if (System.IO.File.Exists("data\\views\\" + _tag + "_odemeplani.lop"))
            {
                _tempview.RestoreLayoutFromXml("data\\views\\" + _tag + "_odemeplani.lop");
                return;
            }
            _tempview.PopulateColumns();
            _tempview.BestFitColumns();
        }
        private void odemeplanlari_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            // Null until this lookup's popup has closed once since the form opened.
            if (arama_odemeplani_temp_defaultlayoutStream == null) { MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli."); return; }
            // Rewinds before the copy, as capture left the stream at its end.
            arama_odemeplani_temp_defaultlayoutStream.Position = 0;
            using (System.IO.FileStream fs = new System.IO.FileStream("data\\views\\" + _tag + "_odemeplani.lop", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] buffer = new byte[arama_odemeplani_temp_defaultlayoutStream.Length];
                arama_odemeplani_temp_defaultlayoutStream.Read(buffer, 0, (int)arama_odemeplani_temp_defaultlayoutStream.Length);
                fs.Write(buffer, 0, buffer.Length);
            }
        }
        /// <summary>
        /// Later popups of this lookup fall back to populated, best-fit columns.
        /// </summary>
        private void odemeplanlari_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists("data\\views\\" + _tag + "_odemeplani.lop"))
            {
                System.IO.File.Delete("data\\views\\" + _tag + "_odemeplani.lop");
            }
        }
        /// <summary>
        /// Same construction over DEPOLAR, adding a "Depolar" submenu.
        /// </summary>
        private void RepositoryItem_Depo_Init()
        {
            this.gridView_Arama_Depo = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_Depo)).BeginInit();
            this.gridView_Arama_Depo.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView_Arama_Depo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Arama_Depo.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)(gridView_Arama_Depo)).EndInit();
            this.repositoryItem_Depo = new RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_Depo)).BeginInit();
            this.repositoryItem_Depo.AutoHeight = false;
            repositoryItem_Depo.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            repositoryItem_Depo.View = gridView_Arama_Depo;
            this.repositoryItem_Depo.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(repositoryItem_Depo_CloseUp);
            this.repositoryItem_Depo.QueryPopUp += new CancelEventHandler(repositoryItem_Depo_QueryPopUp);
            ((System.ComponentModel.ISupportInitialize)(repositoryItem_Depo)).EndInit();
            repositoryItem_Depo.DataSource = _lookuptablolar.Tables["DEPOLAR"];
            // The cell stores DEPO NO while DEPO ADI is shown.
            repositoryItem_Depo.ValueMember = "DEPO NO";
            repositoryItem_Depo.DisplayMember = "DEPO ADI";
            repositoryItem_Depo.PopulateViewColumns();
            repositoryItem_Depo.BestFitMode = BestFitMode.BestFitResizePopup;
            this.repositoryItem_Depo.ValidateOnEnterKey = true;
            this.repositoryItem_Depo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItem_Depo.AutoComplete = false;

            ToolStripMenuItem otomatikDosyayaKaydetToolStripMenuItem = new ToolStripMenuItem();
            otomatikDosyayaKaydetToolStripMenuItem.Size = new Size(208, 22);
            otomatikDosyayaKaydetToolStripMenuItem.Text = "Otomatik dosyaya kaydet";
            otomatikDosyayaKaydetToolStripMenuItem.Click += new EventHandler(depolar_otomatikDosyayaKaydet_Click);
            ToolStripMenuItem otomatikDosyayiSilToolStripMenuItem = new ToolStripMenuItem();
            otomatikDosyayiSilToolStripMenuItem.Size = new Size(208, 22);
            otomatikDosyayiSilToolStripMenuItem.Text = "Otomatik dosyayı sil";
            otomatikDosyayiSilToolStripMenuItem.Click += new EventHandler(depolar_otomatikDosyayiSil_Click);
            ToolStripMenuItem depolarToolStripMenuItem = new ToolStripMenuItem();
            depolarToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {otomatikDosyayaKaydetToolStripMenuItem,otomatikDosyayiSilToolStripMenuItem});
            depolarToolStripMenuItem.Size = new Size(152, 22);
            depolarToolStripMenuItem.Text = "Depolar";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(depolarToolStripMenuItem);
        }
        /// <summary>
        /// Replaces the depo stream with the layout of the view in _tempview.
        /// </summary>
        private void repositoryItem_Depo_CloseUp(object sender, CloseUpEventArgs e)
        {
            arama_depo_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_depo_temp_defaultlayoutStream);
        }
        /// <summary>
        /// Reads data\views\&lt;_tag&gt;_depo.ldp if it exists and returns. Otherwise it populates
        /// and best-fits.
        /// </summary>
        private void repositoryItem_Depo_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit val = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = val.Properties.View;
            if (System.IO.File.Exists("data\\views\\" + _tag + "_depo.ldp"))
            {
                _tempview.RestoreLayoutFromXml("data\\views\\" + _tag + "_depo.ldp");
                return;
            }
            _tempview.PopulateColumns();
            _tempview.BestFitColumns();
        }
        private void depolar_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            // Null until this lookup's popup has closed once since the form opened.
            if (arama_depo_temp_defaultlayoutStream == null) { MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli."); return; }
            // Rewinds before the copy, as capture left the stream at its end.
            arama_depo_temp_defaultlayoutStream.Position = 0;
            using (System.IO.FileStream fs = new System.IO.FileStream("data\\views\\" + _tag + "_depo.ldp", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] buffer = new byte[arama_depo_temp_defaultlayoutStream.Length];
                arama_depo_temp_defaultlayoutStream.Read(buffer, 0, (int)arama_depo_temp_defaultlayoutStream.Length);
                fs.Write(buffer, 0, buffer.Length);
            }
        }
        /// <summary>
        /// Later popups of this lookup fall back to populated, best-fit columns.
        /// </summary>
        private void depolar_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists("data\\views\\" + _tag + "_depo.ldp"))
            {
                System.IO.File.Delete("data\\views\\" + _tag + "_depo.ldp");
            }
        }
    }
}
