/*
 * Builds four grid lookup editors bound to the KASALAR, BANKALAR, CARI_PERSONEL_TANIMLARI and
 * PROJELER tables of _lookuptablolar, and keeps each one's popup column layout in a file under
 * data\views whose name starts with _tag. Just before a popup opens, its QueryPopUp handler stores
 * the popup view in the shared _tempview. It then restores the saved layout file or, if there is
 * none, builds and best-fits the columns. On close, the CloseUp handler snapshots that view's
 * layout into a fresh per-lookup MemoryStream, which menu items copy to the file or whose file
 * they delete.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    public partial class SatirBazliTahsilatEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        #region CARI

        /// <summary>
        /// Writes the last layout snapshot held in arama_cari_temp_defaultlayoutStream to
        /// data\views\&lt;_tag&gt;_cari.lcr. While that stream is still null, only a message is
        /// shown and no file is created or changed.
        /// </summary>
        private void cariler_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            if (arama_cari_temp_defaultlayoutStream == null)
            {
                MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }
            // SaveLayoutToStream leaves the position at the end of the written data, so without
            // this rewind Read would return 0 bytes and an empty file would be written.
            arama_cari_temp_defaultlayoutStream.Position = 0;

            // FileMode.Create truncates an existing file, so each save fully replaces the previous
            // layout. The path is relative and resolves against the process's current directory,
            // and opening throws if data\views does not exist there.
            using (FileStream f = new FileStream(@"data\views\" + _tag + @"_cari.lcr", FileMode.Create, FileAccess.Write))
            {
                // The whole snapshot is copied through one buffer sized to the stream: for a
                // 3,000-byte layout, a 3,000-byte array is filled from position 0 and written out
                // in one call. Length is cast to int, so the copy assumes the layout is below 2
                // GB.
                byte[] bfile = new byte[arama_cari_temp_defaultlayoutStream.Length];
                arama_cari_temp_defaultlayoutStream.Read(bfile, 0, (int)arama_cari_temp_defaultlayoutStream.Length);
                f.Write(bfile, 0, bfile.Length);
            }
        }

        /// <summary>
        /// The Exists check makes a click with no file do nothing. Removing the file does not alter
        /// a layout already shown in an open popup.
        /// </summary>
        private void cariler_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (File.Exists(@"data\views\" + _tag + @"_cari.lcr"))
            {
                File.Delete(@"data\views\" + _tag + @"_cari.lcr");
            }
        }
        #endregion

        #region KASA Repository

        /// <summary>
        /// Creates the kasa popup grid and its lookup editor, binds the editor to KASALAR and adds
        /// a "Kasalar" submenu with save and delete items. _lookuptablolar and
        /// aramaTablolariToolStripMenuItem must exist before the call. A second call would build
        /// new objects and append a second submenu.
        /// </summary>
        private void RepositoryItem_Kasa_Init()
        {
            // gridView_Arama_Kasa
            this.gridView_Arama_Kasa = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_Kasa)).BeginInit();
            // Row focus without a focused-cell highlight makes the popup mark whole rows, and
            // hiding the group panel leaves only the list in the popup.
            this.gridView_Arama_Kasa.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_Arama_Kasa.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Arama_Kasa.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_Kasa)).EndInit();

            // repositoryItem_Kasa
            this.repositoryItem_Kasa = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_Kasa)).BeginInit();
            this.repositoryItem_Kasa.AutoHeight = false;
            // A single combo button is the only editor button; it opens the popup.
            this.repositoryItem_Kasa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The popup shows this view, and QueryPopUp later reaches the same view through
            // edit.Properties.View.
            this.repositoryItem_Kasa.View = this.gridView_Arama_Kasa;
            // Order matters between the two handlers: CloseUp saves _tempview, which only a
            // preceding QueryPopUp sets, so a close with no earlier QueryPopUp would save whatever
            // view was last stored there.
            this.repositoryItem_Kasa.CloseUp += repositoryItem_Kasa_CloseUp;
            this.repositoryItem_Kasa.QueryPopUp += repositoryItem_Kasa_QueryPopUp;
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_Kasa)).EndInit();

            // The KOD value is stored in the grid cell while İSİM is shown as its text. Both
            // column names must match the table exactly, including the dotted capital İ.
            repositoryItem_Kasa.DataSource = _lookuptablolar.Tables["KASALAR"];
            repositoryItem_Kasa.ValueMember = "KOD";
            repositoryItem_Kasa.DisplayMember = "İSİM";
            // Columns are created from the data source here. QueryPopUp replaces them on each
            // opening, either from the saved file or with a fresh PopulateColumns.
            this.repositoryItem_Kasa.PopulateViewColumns();
            // With BestFitResizePopup, the popup's width follows the best-fitted column widths.
            this.repositoryItem_Kasa.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItem_Kasa.ValidateOnEnterKey = true;
            // Standard style lets the user type into the cell. With AutoComplete off, typed text
            // is not completed from the list, and ValidateOnEnterKey validates it when Enter is
            // pressed.
            this.repositoryItem_Kasa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItem_Kasa.AutoComplete = false;

            // The save and delete items have the same text and size for every lookup; only their
            // Click handlers differ, which ties each menu entry to one stream and one file name.
            var ts_Save = new ToolStripMenuItem();
            ts_Save.Size = new System.Drawing.Size(208, 22);
            ts_Save.Text = "Otomatik dosyaya kaydet";
            ts_Save.Click += kasalar_otomatikDosyayaKaydet_Click;

            var ts_Delete = new ToolStripMenuItem();
            ts_Delete.Size = new System.Drawing.Size(208, 22);
            ts_Delete.Text = "Otomatik dosyayı sil";
            ts_Delete.Click += kasalar_otomatikDosyayiSil_Click;

            // The parent item carries the lookup's label and is appended to
            // aramaTablolariToolStripMenuItem, so submenus appear in the order the Init methods
            // run.
            var ts_renewtablestruct = new ToolStripMenuItem();
            ts_renewtablestruct.DropDownItems.AddRange(new ToolStripItem[] { ts_Save, ts_Delete });
            ts_renewtablestruct.Size = new System.Drawing.Size(152, 22);
            ts_renewtablestruct.Text = "Kasalar";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(ts_renewtablestruct);
        }

        /// <summary>
        /// Each close replaces the previous stream with a new one. Save therefore writes the layout
        /// as it stood at the most recent close, including column moves or resizes made while the
        /// popup was open.
        /// </summary>
        private void repositoryItem_Kasa_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_kasa_temp_defaultlayoutStream = new MemoryStream();
            _tempview.SaveLayoutToStream(arama_kasa_temp_defaultlayoutStream);
        }

        /// <summary>
        /// Runs before the popup opens. The sender must be a GridLookUpEdit: the as-cast yields
        /// null otherwise, and the next line throws.
        /// </summary>
        private void repositoryItem_Kasa_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit edit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            // _tempview is shared by all four lookups and points at whichever popup opened last.
            // Since only one popup is open at a time, that is the view the following CloseUp
            // saves.
            _tempview = edit.Properties.View;
            // With _tag ABC the file checked is data\views\ABC_kasa.lks. A saved layout takes
            // priority; otherwise the columns are rebuilt from the data source and sized to their
            // content.
            if (File.Exists(@"data\views\" + _tag + @"_kasa.lks"))
            {
                _tempview.RestoreLayoutFromXml(@"data\views\" + _tag + @"_kasa.lks");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

        /// <summary>
        /// Same copy as the cari save, but from arama_kasa_temp_defaultlayoutStream to _kasa.lks.
        /// The stream is non-null only after a kasa popup has closed at least once.
        /// </summary>
        private void kasalar_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            if (arama_kasa_temp_defaultlayoutStream == null)
            {
                MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            // Rewinding is required here as well; each CloseUp leaves the new stream positioned at
            // its end.
            arama_kasa_temp_defaultlayoutStream.Position = 0;
            using (FileStream f = new FileStream(@"data\views\" + _tag + @"_kasa.lks", FileMode.Create, FileAccess.Write))
            {
                byte[] bfile = new byte[arama_kasa_temp_defaultlayoutStream.Length];
                arama_kasa_temp_defaultlayoutStream.Read(bfile, 0, (int)arama_kasa_temp_defaultlayoutStream.Length);
                f.Write(bfile, 0, bfile.Length);
            }
        }

        /// <summary>
        /// Once this file is gone, the next kasa popup takes the PopulateColumns and BestFitColumns
        /// branch of QueryPopUp.
        /// </summary>
        private void kasalar_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (File.Exists(@"data\views\" + _tag + @"_kasa.lks"))
            {
                File.Delete(@"data\views\" + _tag + @"_kasa.lks");
            }
        }
        #endregion 

        #region BANKA Repository

        /// <summary>
        /// Same construction as the kasa lookup, bound to BANKALAR, with its own view, handlers,
        /// stream and "Bankalar" submenu, so the bank layout is saved independently of the others.
        /// </summary>
        private void RepositoryItem_Banka_Init()
        {
            // gridView_Arama_Banka
            this.gridView_Arama_Banka = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_Banka)).BeginInit();
            this.gridView_Arama_Banka.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_Arama_Banka.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Arama_Banka.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_Banka)).EndInit();

            // repositoryItem_Banka
            this.repositoryItem_Banka = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_Banka)).BeginInit();
            this.repositoryItem_Banka.AutoHeight = false;
            this.repositoryItem_Banka.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItem_Banka.View = this.gridView_Arama_Banka;
            this.repositoryItem_Banka.CloseUp += repositoryItem_Banka_CloseUp;
            this.repositoryItem_Banka.QueryPopUp += repositoryItem_Banka_QueryPopUp;
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_Banka)).EndInit();

            // As with the kasa lookup, KOD is the stored value and İSİM the displayed text.
            repositoryItem_Banka.DataSource = _lookuptablolar.Tables["BANKALAR"];
            repositoryItem_Banka.ValueMember = "KOD";
            repositoryItem_Banka.DisplayMember = "İSİM";
            this.repositoryItem_Banka.PopulateViewColumns();
            this.repositoryItem_Banka.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItem_Banka.ValidateOnEnterKey = true;
            this.repositoryItem_Banka.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItem_Banka.AutoComplete = false;

            var ts_Save = new ToolStripMenuItem();
            ts_Save.Size = new System.Drawing.Size(208, 22);
            ts_Save.Text = "Otomatik dosyaya kaydet";
            ts_Save.Click += bankalar_otomatikDosyayaKaydet_Click;

            var ts_Delete = new ToolStripMenuItem();
            ts_Delete.Size = new System.Drawing.Size(208, 22);
            ts_Delete.Text = "Otomatik dosyayı sil";
            ts_Delete.Click += bankalar_otomatikDosyayiSil_Click;

            var ts_renewtablestruct = new ToolStripMenuItem();
            ts_renewtablestruct.DropDownItems.AddRange(new ToolStripItem[] { ts_Save, ts_Delete });
            ts_renewtablestruct.Size = new System.Drawing.Size(152, 22);
            ts_renewtablestruct.Text = "Bankalar";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(ts_renewtablestruct);
        }

        /// <summary>
        /// Snapshots the bank popup layout into arama_banka_temp_defaultlayoutStream, the only
        /// stream bankalar_otomatikDosyayaKaydet_Click reads.
        /// </summary>
        private void repositoryItem_Banka_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_banka_temp_defaultlayoutStream = new MemoryStream();
            _tempview.SaveLayoutToStream(arama_banka_temp_defaultlayoutStream);
        }

        /// <summary>
        /// The layout file for bank lookups uses the _banka.lbn suffix. Saving, restoring and
        /// deleting must all use this same name, or a saved layout would never be found again.
        /// </summary>
        private void repositoryItem_Banka_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit edit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = edit.Properties.View;
            if (File.Exists(@"data\views\" + _tag + @"_banka.lbn"))
            {
                _tempview.RestoreLayoutFromXml(@"data\views\" + _tag + @"_banka.lbn");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

        /// <summary>
        /// Writes the bank snapshot to _banka.lbn, overwriting any earlier file. A message is shown
        /// instead while no bank popup has closed.
        /// </summary>
        private void bankalar_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            if (arama_banka_temp_defaultlayoutStream == null)
            {
                MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            // Without this rewind, the Read below would copy nothing from the end of the stream.
            arama_banka_temp_defaultlayoutStream.Position = 0;
            using (FileStream f = new FileStream(@"data\views\" + _tag + @"_banka.lbn", FileMode.Create, FileAccess.Write))
            {
                byte[] bfile = new byte[arama_banka_temp_defaultlayoutStream.Length];
                arama_banka_temp_defaultlayoutStream.Read(bfile, 0, (int)arama_banka_temp_defaultlayoutStream.Length);
                f.Write(bfile, 0, bfile.Length);
            }
        }

        /// <summary>
        /// Deleting _banka.lbn returns the bank popup to default, content-fitted columns at its
        /// next opening.
        /// </summary>
        private void bankalar_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (File.Exists(@"data\views\" + _tag + @"_banka.lbn"))
            {
                File.Delete(@"data\views\" + _tag + @"_banka.lbn");
            }
        }

        #endregion

        #region CARI PERSONEL Repository

        /// <summary>
        /// Same construction as the kasa lookup, bound to CARI_PERSONEL_TANIMLARI, with its own
        /// handlers, stream and "Cari personeller" submenu.
        /// </summary>
        private void RepositoryItem_CariPersonel_Init()
        {
            // gridView_Arama_CariPersonel
            this.gridView_Arama_CariPersonel = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_CariPersonel)).BeginInit();
            this.gridView_Arama_CariPersonel.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_Arama_CariPersonel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Arama_CariPersonel.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_CariPersonel)).EndInit();

            // repositoryItem_CariPersonel
            this.repositoryItem_CariPersonel = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_CariPersonel)).BeginInit();
            this.repositoryItem_CariPersonel.AutoHeight = false;
            this.repositoryItem_CariPersonel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItem_CariPersonel.View = this.gridView_Arama_CariPersonel;
            this.repositoryItem_CariPersonel.CloseUp += repositoryItem_CariPersonel_CloseUp;
            this.repositoryItem_CariPersonel.QueryPopUp += repositoryItem_CariPersonel_QueryPopUp;
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_CariPersonel)).EndInit();

            repositoryItem_CariPersonel.DataSource = _lookuptablolar.Tables["CARI_PERSONEL_TANIMLARI"];
            repositoryItem_CariPersonel.ValueMember = "KOD";
            // DisplayMember and ValueMember are both KOD, so the cell shows the stored code itself
            // rather than a separate name column.
            repositoryItem_CariPersonel.DisplayMember = "KOD";

            this.repositoryItem_CariPersonel.PopulateViewColumns();
            this.repositoryItem_CariPersonel.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItem_CariPersonel.ValidateOnEnterKey = true;
            this.repositoryItem_CariPersonel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItem_CariPersonel.AutoComplete = false;

            var ts_Save = new ToolStripMenuItem();
            ts_Save.Size = new System.Drawing.Size(208, 22);
            ts_Save.Text = "Otomatik dosyaya kaydet";
            ts_Save.Click += caripersoneller_otomatikDosyayaKaydet_Click;

            var ts_Delete = new ToolStripMenuItem();
            ts_Delete.Size = new System.Drawing.Size(208, 22);
            ts_Delete.Text = "Otomatik dosyayı sil";
            ts_Delete.Click += caripersoneller_otomatikDosyayiSil_Click;

            var ts_renewtablestruct = new ToolStripMenuItem();
            ts_renewtablestruct.DropDownItems.AddRange(new ToolStripItem[] { ts_Save, ts_Delete });
            ts_renewtablestruct.Size = new System.Drawing.Size(152, 22);
            ts_renewtablestruct.Text = "Cari personeller";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(ts_renewtablestruct);
        }

        /// <summary>
        /// Snapshots the cari personel popup layout; caripersoneller_otomatikDosyayaKaydet_Click
        /// writes only this stream.
        /// </summary>
        private void repositoryItem_CariPersonel_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_caripersonel_temp_defaultlayoutStream = new MemoryStream();
            _tempview.SaveLayoutToStream(arama_caripersonel_temp_defaultlayoutStream);
        }

        /// <summary>
        /// Restores from _caripersonel.lcp when that file exists. Otherwise the columns are rebuilt
        /// and best-fitted, the same fallback the other lookups use.
        /// </summary>
        private void repositoryItem_CariPersonel_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit edit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = edit.Properties.View;
            if (File.Exists(@"data\views\" + _tag + @"_caripersonel.lcp"))
            {
                _tempview.RestoreLayoutFromXml(@"data\views\" + _tag + @"_caripersonel.lcp");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

        /// <summary>
        /// Copies the cari personel snapshot to _caripersonel.lcp, replacing an existing file, or
        /// shows the message while the stream is still null.
        /// </summary>
        private void caripersoneller_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            if (arama_caripersonel_temp_defaultlayoutStream == null)
            {
                MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            arama_caripersonel_temp_defaultlayoutStream.Position = 0;
            using (FileStream f = new FileStream(@"data\views\" + _tag + @"_caripersonel.lcp", FileMode.Create, FileAccess.Write))
            {
                byte[] bfile = new byte[arama_caripersonel_temp_defaultlayoutStream.Length];
                arama_caripersonel_temp_defaultlayoutStream.Read(bfile, 0, (int)arama_caripersonel_temp_defaultlayoutStream.Length);
                f.Write(bfile, 0, bfile.Length);
            }
        }

        /// <summary>
        /// After this deletion, the next cari personel popup shows default, content-fitted columns.
        /// </summary>
        private void caripersoneller_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (File.Exists(@"data\views\" + _tag + @"_caripersonel.lcp"))
            {
                File.Delete(@"data\views\" + _tag + @"_caripersonel.lcp");
            }
        }

        #endregion

        #region PROJE Repository

        /// <summary>
        /// Same construction as the kasa lookup, bound to PROJELER, with its own handlers, stream
        /// and "Projeler" submenu.
        /// </summary>
        private void RepositoryItem_Proje_Init()
        {
            // gridView_Arama_Proje
            this.gridView_Arama_Proje = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_Proje)).BeginInit();
            this.gridView_Arama_Proje.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_Arama_Proje.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Arama_Proje.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Arama_Proje)).EndInit();

            // repositoryItem_Proje
            this.repositoryItem_Proje = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_Proje)).BeginInit();
            this.repositoryItem_Proje.AutoHeight = false;
            this.repositoryItem_Proje.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItem_Proje.View = this.gridView_Arama_Proje;
            this.repositoryItem_Proje.CloseUp += repositoryItem_Proje_CloseUp;
            this.repositoryItem_Proje.QueryPopUp += repositoryItem_Proje_QueryPopUp;
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItem_Proje)).EndInit();

            repositoryItem_Proje.DataSource = _lookuptablolar.Tables["PROJELER"];
            // Here the value and display columns are "PROJE KODU" and "PROJE ADI". The space is
            // part of each column name and must match the table.
            repositoryItem_Proje.ValueMember = "PROJE KODU";
            repositoryItem_Proje.DisplayMember = "PROJE ADI";
            this.repositoryItem_Proje.PopulateViewColumns();
            this.repositoryItem_Proje.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItem_Proje.ValidateOnEnterKey = true;
            this.repositoryItem_Proje.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItem_Proje.AutoComplete = false;

            var ts_Save = new ToolStripMenuItem();
            ts_Save.Size = new System.Drawing.Size(208, 22);
            ts_Save.Text = "Otomatik dosyaya kaydet";
            ts_Save.Click += projeler_otomatikDosyayaKaydet_Click;

            var ts_Delete = new ToolStripMenuItem();
            ts_Delete.Size = new System.Drawing.Size(208, 22);
            ts_Delete.Text = "Otomatik dosyayı sil";
            ts_Delete.Click += projeler_otomatikDosyayiSil_Click;

            var ts_renewtablestruct = new ToolStripMenuItem();
            ts_renewtablestruct.DropDownItems.AddRange(new ToolStripItem[] { ts_Save, ts_Delete });
            ts_renewtablestruct.Size = new System.Drawing.Size(152, 22);
            ts_renewtablestruct.Text = "Projeler";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(ts_renewtablestruct);
        }

        /// <summary>
        /// Snapshots the project popup layout; projeler_otomatikDosyayaKaydet_Click writes only
        /// this stream.
        /// </summary>
        private void repositoryItem_Proje_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_proje_temp_defaultlayoutStream = new MemoryStream();
            _tempview.SaveLayoutToStream(arama_proje_temp_defaultlayoutStream);
        }

        /// <summary>
        /// Restores from _proje.lpr when that file exists, else rebuilds and best-fits the columns.
        /// As with the other lookups, it sets the shared _tempview for the following CloseUp.
        /// </summary>
        private void repositoryItem_Proje_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit edit = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = edit.Properties.View;
            if (File.Exists(@"data\views\" + _tag + @"_proje.lpr"))
            {
                _tempview.RestoreLayoutFromXml(@"data\views\" + _tag + @"_proje.lpr");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

        /// <summary>
        /// Copies the project snapshot to _proje.lpr, replacing an existing file, or shows the
        /// message while no project popup has closed.
        /// </summary>
        private void projeler_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            if (arama_proje_temp_defaultlayoutStream == null)
            {
                MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            // The rewind lets the single Read below return the whole snapshot from its first byte.
            arama_proje_temp_defaultlayoutStream.Position = 0;
            using (FileStream f = new FileStream(@"data\views\" + _tag + @"_proje.lpr", FileMode.Create, FileAccess.Write))
            {
                byte[] bfile = new byte[arama_proje_temp_defaultlayoutStream.Length];
                arama_proje_temp_defaultlayoutStream.Read(bfile, 0, (int)arama_proje_temp_defaultlayoutStream.Length);
                f.Write(bfile, 0, bfile.Length);
            }
        }

        /// <summary>
        /// Deleting _proje.lpr sends the next project popup back to PopulateColumns and
        /// BestFitColumns.
        /// </summary>
        private void projeler_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (File.Exists(@"data\views\" + _tag + @"_proje.lpr"))
            {
                File.Delete(@"data\views\" + _tag + @"_proje.lpr");
            }
        }

        #endregion
    }
}
