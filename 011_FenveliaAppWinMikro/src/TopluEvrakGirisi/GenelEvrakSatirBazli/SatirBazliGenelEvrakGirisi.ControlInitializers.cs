/*
 * Builds four grid lookup editors for grid cells, each filling its dropdown from one table of
 * _lookuptablolar keyed on KOD, and gives each a layout file under data\views named from _tag plus
 * a fixed suffix. Before a dropdown opens, its view is stored in the shared _tempview field and
 * restored from that file if present, otherwise columns are rebuilt and best-fitted. On close,
 * _tempview's layout is copied into that editor's own MemoryStream field. Menu items under
 * aramaTablolariToolStripMenuItem write that snapshot to the file or delete the file, so saving
 * needs at least one closed popup of that editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : XtraForm
    {
        //#LOOKUP
        private void RepositoryItem_Stok_Init()
        {
            gridView_Arama_Stok = new GridView();
            // BeginInit and EndInit group the view settings so they are applied together instead
            // of after each property change.
            gridView_Arama_Stok.BeginInit();
            // Focus is drawn around the whole row and the focused cell gets no separate highlight,
            // so the popup acts as a row picker.
            gridView_Arama_Stok.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView_Arama_Stok.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_Stok.OptionsView.ShowGroupPanel = false;
            gridView_Arama_Stok.EndInit();

            repositoryItem_Stok = new RepositoryItemGridLookUpEdit();
            repositoryItem_Stok.BeginInit();
            repositoryItem_Stok.AutoHeight = false;
            repositoryItem_Stok.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // The editor uses this view for its dropdown; it is the same view QueryPopUp later
            // reaches through treeSender.Properties.View.
            repositoryItem_Stok.View = gridView_Arama_Stok;			
            // CloseUp reads _tempview, which only QueryPopUp assigns, so the snapshot depends on a
            // popup having opened before it closes.
            repositoryItem_Stok.CloseUp += repositoryItem_Stok_CloseUp;
            repositoryItem_Stok.QueryPopUp += repositoryItem_Stok_QueryPopUp;
            repositoryItem_Stok.EndInit();
            // Binding happens after EndInit. With KOD as both value and display member, the cell
            // stores and shows the same stock code.
            repositoryItem_Stok.DataSource = _lookuptablolar.Tables["STOKLAR"];
            repositoryItem_Stok.ValueMember = "KOD";			
            repositoryItem_Stok.DisplayMember = "KOD";
            // Creates the popup view's columns from the bound table, so the dropdown has columns
            // even before any saved layout is loaded.
            repositoryItem_Stok.PopulateViewColumns();
            repositoryItem_Stok.BestFitMode = BestFitMode.BestFitResizePopup;
            // Enter validates the typed text against the lookup; Standard edit style lets the user
            // type in the cell, and AutoComplete is turned off for that typing.
            repositoryItem_Stok.ValidateOnEnterKey = true;
            repositoryItem_Stok.TextEditStyle = TextEditStyles.Standard;
            repositoryItem_Stok.AutoComplete = false;

            // button saves the layout snapshot to file, button1 deletes the file, and button2 is
            // the Stoklar entry holding both, appended under aramaTablolariToolStripMenuItem.
            var button = new System.Windows.Forms.ToolStripMenuItem();
            button.Size = new System.Drawing.Size(208, 22);
            button.Text = "Otomatik dosyaya kaydet";
            button.Click += new System.EventHandler(this.stoklar_otomatikDosyayaKaydet_Click);
            var button1 = new System.Windows.Forms.ToolStripMenuItem();
            button1.Size = new System.Drawing.Size(208, 22);
            button1.Text = "Otomatik dosyayı sil";
            button1.Click += new System.EventHandler(this.stoklar_otomatikDosyayiSil_Click);
            var button2 = new System.Windows.Forms.ToolStripMenuItem();
            button2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { button, button1 });
            button2.Size = new System.Drawing.Size(152, 22);
            button2.Text = "Stoklar";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(button2);
        }

        /// <summary>
        /// Replaces the stock snapshot with a new MemoryStream holding _tempview's layout as the
        /// popup closes, including column changes the user made while it was open. The previous
        /// stream is dropped, not reused. _tempview is shared by all four editors and holds the
        /// view of whichever lookup last raised QueryPopUp.
        /// </summary>
        private void repositoryItem_Stok_CloseUp(object sender, CloseUpEventArgs e)
        {
            arama_stok_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_stok_temp_defaultlayoutStream);
        }

        /// <summary>
        /// Runs before each dropdown opens. sender is the in-place GridLookUpEdit, and its view is
        /// kept in _tempview for CloseUp. With _tag "A" the file checked is data\views\A_stok.lst,
        /// a relative path resolved against the process's current directory; if it exists its
        /// layout is applied, otherwise columns are regenerated from the data source and sized to
        /// their content.
        /// </summary>
        private void repositoryItem_Stok_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var treeSender = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = treeSender.Properties.View;
            if (System.IO.File.Exists("data\\views\\" + _tag + "_stok.lst"))
            {
                _tempview.RestoreLayoutFromXml("data\\views\\" + _tag + "_stok.lst");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }


        /// <summary>
        /// Writes the last closed-popup snapshot to data\views\&lt;_tag&gt;_stok.lst, which
        /// QueryPopUp loads on later openings. If the stock popup has not closed since the form was
        /// built, the field is still null and the user is shown a message instead.
        /// </summary>
        private void stoklar_otomatikDosyayaKaydet_Click(object sender, System.EventArgs e)
        {
            if (this.arama_stok_temp_defaultlayoutStream == null)
            {
                System.Windows.Forms.MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            // SaveLayoutToStream leaves the position at the end; without rewinding, Read would
            // return zero bytes and the file would be filled with Length zero bytes from the fresh
            // buffer.
            this.arama_stok_temp_defaultlayoutStream.Position = 0;
            // FileMode.Create overwrites an existing file; the data\views folder must already
            // exist for the stream to open.
            using (var tempFileStream = new System.IO.FileStream("data\\views\\" + _tag + "_stok.lst", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                // The whole snapshot is copied through one buffer sized to the stream length; the
                // stream stays open afterwards, so the same snapshot can be saved again.
                byte[] buffer = new byte[this.arama_stok_temp_defaultlayoutStream.Length];
                this.arama_stok_temp_defaultlayoutStream.Read(buffer, 0, (int)this.arama_stok_temp_defaultlayoutStream.Length);
                tempFileStream.Write(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Once the file is gone the next stock popup falls back to generated, best-fitted columns;
        /// a missing file is skipped. The in-memory snapshot is kept, so saving again recreates the
        /// file.
        /// </summary>
        private void stoklar_otomatikDosyayiSil_Click(object sender, System.EventArgs e)
        {
            if (System.IO.File.Exists("data\\views\\" + _tag + "_stok.lst"))
            {
                System.IO.File.Delete("data\\views\\" + _tag + "_stok.lst");
            }
        }

        //#LOOKUP
        private void RepositoryItem_Hizmet_Init()
        {
            gridView_Arama_Hizmet = new GridView();
            gridView_Arama_Hizmet.BeginInit();
            gridView_Arama_Hizmet.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView_Arama_Hizmet.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_Hizmet.OptionsView.ShowGroupPanel = false;
            gridView_Arama_Hizmet.EndInit();

            repositoryItem_Hizmet = new RepositoryItemGridLookUpEdit();
            repositoryItem_Hizmet.BeginInit();
            repositoryItem_Hizmet.AutoHeight = false;
            repositoryItem_Hizmet.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItem_Hizmet.View = gridView_Arama_Hizmet;			
            // These handlers keep their own snapshot in arama_hizmet_temp_defaultlayoutStream but
            // share _tempview with the other lookups.
            repositoryItem_Hizmet.CloseUp += repositoryItem_Hizmet_CloseUp;
            repositoryItem_Hizmet.QueryPopUp += repositoryItem_Hizmet_QueryPopUp;
            repositoryItem_Hizmet.EndInit();
            repositoryItem_Hizmet.DataSource = _lookuptablolar.Tables["HIZMET_HESAPLARI"];
            repositoryItem_Hizmet.ValueMember = "KOD";			
            repositoryItem_Hizmet.DisplayMember = "KOD";
            repositoryItem_Hizmet.PopulateViewColumns();
            repositoryItem_Hizmet.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItem_Hizmet.ValidateOnEnterKey = true;
            repositoryItem_Hizmet.TextEditStyle = TextEditStyles.Standard;
            repositoryItem_Hizmet.AutoComplete = false;

            var button = new System.Windows.Forms.ToolStripMenuItem();
            button.Size = new System.Drawing.Size(208, 22);
            button.Text = "Otomatik dosyaya kaydet";
            button.Click += new System.EventHandler(this.hizmetler_otomatikDosyayaKaydet_Click);
            var button1 = new System.Windows.Forms.ToolStripMenuItem();
            button1.Size = new System.Drawing.Size(208, 22);
            button1.Text = "Otomatik dosyayı sil";
            button1.Click += new System.EventHandler(this.hizmetler_otomatikDosyayiSil_Click);
            var button2 = new System.Windows.Forms.ToolStripMenuItem();
            button2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { button, button1 });
            button2.Size = new System.Drawing.Size(152, 22);
            button2.Text = "Hizmetler";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(button2);
        }

        /// <summary>
        /// Snapshots _tempview into the Hizmet stream; because _tempview was set by the QueryPopUp
        /// that opened this popup, the saved layout is this popup's state at closing.
        /// </summary>
        private void repositoryItem_Hizmet_CloseUp(object sender, CloseUpEventArgs e)
        {
            arama_hizmet_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_hizmet_temp_defaultlayoutStream);
        }

        /// <summary>
        /// Records the view in _tempview, then loads data\views\&lt;_tag&gt;_hizmet.lhz when
        /// present or otherwise regenerates and best-fits the columns.
        /// </summary>
        private void repositoryItem_Hizmet_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var treeSender = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = treeSender.Properties.View;
            if (System.IO.File.Exists("data\\views\\" + _tag + "_hizmet.lhz"))
            {
                _tempview.RestoreLayoutFromXml("data\\views\\" + _tag + "_hizmet.lhz");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }


        /// <summary>
        /// Requires an earlier close of the Hizmet popup; rewinds the snapshot and overwrites
        /// data\views\&lt;_tag&gt;_hizmet.lhz with its full contents.
        /// </summary>
        private void hizmetler_otomatikDosyayaKaydet_Click(object sender, System.EventArgs e)
        {
            if (this.arama_hizmet_temp_defaultlayoutStream == null)
            {
                System.Windows.Forms.MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            this.arama_hizmet_temp_defaultlayoutStream.Position = 0;
            using (var tempFileStream = new System.IO.FileStream("data\\views\\" + _tag + "_hizmet.lhz", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] buffer = new byte[this.arama_hizmet_temp_defaultlayoutStream.Length];
                this.arama_hizmet_temp_defaultlayoutStream.Read(buffer, 0, (int)this.arama_hizmet_temp_defaultlayoutStream.Length);
                tempFileStream.Write(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Removes the Hizmet layout file if present, so the next Hizmet popup uses generated
        /// columns.
        /// </summary>
        private void hizmetler_otomatikDosyayiSil_Click(object sender, System.EventArgs e)
        {
            if (System.IO.File.Exists("data\\views\\" + _tag + "_hizmet.lhz"))
            {
                System.IO.File.Delete("data\\views\\" + _tag + "_hizmet.lhz");
            }
        }

        //#LOOKUP
        private void RepositoryItem_Masraf_Init()
        {
            gridView_Arama_Masraf = new GridView();
            gridView_Arama_Masraf.BeginInit();
            gridView_Arama_Masraf.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView_Arama_Masraf.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_Masraf.OptionsView.ShowGroupPanel = false;
            gridView_Arama_Masraf.EndInit();

            repositoryItem_Masraf = new RepositoryItemGridLookUpEdit();
            repositoryItem_Masraf.BeginInit();
            repositoryItem_Masraf.AutoHeight = false;
            repositoryItem_Masraf.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItem_Masraf.View = gridView_Arama_Masraf;			
            // The Masraf handlers write to arama_masraf_temp_defaultlayoutStream and read the
            // shared _tempview.
            repositoryItem_Masraf.CloseUp += repositoryItem_Masraf_CloseUp;
            repositoryItem_Masraf.QueryPopUp += repositoryItem_Masraf_QueryPopUp;
            repositoryItem_Masraf.EndInit();
            repositoryItem_Masraf.DataSource = _lookuptablolar.Tables["MASRAF_HESAPLARI"];
            repositoryItem_Masraf.ValueMember = "KOD";			
            repositoryItem_Masraf.DisplayMember = "KOD";
            repositoryItem_Masraf.PopulateViewColumns();
            repositoryItem_Masraf.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItem_Masraf.ValidateOnEnterKey = true;
            repositoryItem_Masraf.TextEditStyle = TextEditStyles.Standard;
            repositoryItem_Masraf.AutoComplete = false;

            var button = new System.Windows.Forms.ToolStripMenuItem();
            button.Size = new System.Drawing.Size(208, 22);
            button.Text = "Otomatik dosyaya kaydet";
            button.Click += new System.EventHandler(this.masraflar_otomatikDosyayaKaydet_Click);
            var button1 = new System.Windows.Forms.ToolStripMenuItem();
            button1.Size = new System.Drawing.Size(208, 22);
            button1.Text = "Otomatik dosyayı sil";
            button1.Click += new System.EventHandler(this.masraflar_otomatikDosyayiSil_Click);
            var button2 = new System.Windows.Forms.ToolStripMenuItem();
            button2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { button, button1 });
            button2.Size = new System.Drawing.Size(152, 22);
            button2.Text = "Masraflar";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(button2);
        }

        /// <summary>
        /// Takes a fresh snapshot of _tempview into the Masraf stream each time that popup closes,
        /// discarding the previous one.
        /// </summary>
        private void repositoryItem_Masraf_CloseUp(object sender, CloseUpEventArgs e)
        {
            arama_masraf_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_masraf_temp_defaultlayoutStream);
        }

        /// <summary>
        /// Stores the Masraf view in _tempview and applies data\views\&lt;_tag&gt;_masraf.lhz if it
        /// exists, else rebuilds and best-fits the columns.
        /// </summary>
        private void repositoryItem_Masraf_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var treeSender = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = treeSender.Properties.View;
            if (System.IO.File.Exists("data\\views\\" + _tag + "_masraf.lhz"))
            {
                _tempview.RestoreLayoutFromXml("data\\views\\" + _tag + "_masraf.lhz");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }


        /// <summary>
        /// Shows the message and writes nothing until a Masraf popup has closed; otherwise rewinds
        /// the snapshot and overwrites the _masraf.lhz file.
        /// </summary>
        private void masraflar_otomatikDosyayaKaydet_Click(object sender, System.EventArgs e)
        {
            if (this.arama_masraf_temp_defaultlayoutStream == null)
            {
                System.Windows.Forms.MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            this.arama_masraf_temp_defaultlayoutStream.Position = 0;
            using (var tempFileStream = new System.IO.FileStream("data\\views\\" + _tag + "_masraf.lhz", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] buffer = new byte[this.arama_masraf_temp_defaultlayoutStream.Length];
                this.arama_masraf_temp_defaultlayoutStream.Read(buffer, 0, (int)this.arama_masraf_temp_defaultlayoutStream.Length);
                tempFileStream.Write(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Deletes the Masraf layout file when it exists; the in-memory snapshot is left untouched.
        /// </summary>
        private void masraflar_otomatikDosyayiSil_Click(object sender, System.EventArgs e)
        {
            if (System.IO.File.Exists("data\\views\\" + _tag + "_masraf.lhz"))
            {
                System.IO.File.Delete("data\\views\\" + _tag + "_masraf.lhz");
            }
        }

        //#LOOKUP
        private void RepositoryItem_Kasa_Init()
        {
            gridView_Arama_Kasa = new GridView();
            gridView_Arama_Kasa.BeginInit();
            gridView_Arama_Kasa.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView_Arama_Kasa.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_Kasa.OptionsView.ShowGroupPanel = false;
            gridView_Arama_Kasa.EndInit();

            repositoryItem_Kasa = new RepositoryItemGridLookUpEdit();
            repositoryItem_Kasa.BeginInit();
            repositoryItem_Kasa.AutoHeight = false;
            repositoryItem_Kasa.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItem_Kasa.View = gridView_Arama_Kasa;			
            repositoryItem_Kasa.CloseUp += repositoryItem_Kasa_CloseUp;
            repositoryItem_Kasa.QueryPopUp += repositoryItem_Kasa_QueryPopUp;
            repositoryItem_Kasa.EndInit();
            repositoryItem_Kasa.DataSource = _lookuptablolar.Tables["KASALAR"];
            repositoryItem_Kasa.ValueMember = "KOD";			
            // A row whose KOD is K1 and İSİM is N1 stores K1 in the cell but shows N1, so the
            // table must contain an İSİM column.
            repositoryItem_Kasa.DisplayMember = "İSİM";
            repositoryItem_Kasa.PopulateViewColumns();
            repositoryItem_Kasa.BestFitMode = BestFitMode.BestFitResizePopup;
            repositoryItem_Kasa.ValidateOnEnterKey = true;
            repositoryItem_Kasa.TextEditStyle = TextEditStyles.Standard;
            repositoryItem_Kasa.AutoComplete = false;

            var button = new System.Windows.Forms.ToolStripMenuItem();
            button.Size = new System.Drawing.Size(208, 22);
            button.Text = "Otomatik dosyaya kaydet";
            button.Click += new System.EventHandler(this.kasalar_otomatikDosyayaKaydet_Click);
            var button1 = new System.Windows.Forms.ToolStripMenuItem();
            button1.Size = new System.Drawing.Size(208, 22);
            button1.Text = "Otomatik dosyayı sil";
            button1.Click += new System.EventHandler(this.kasalar_otomatikDosyayiSil_Click);
            var button2 = new System.Windows.Forms.ToolStripMenuItem();
            button2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { button, button1 });
            button2.Size = new System.Drawing.Size(152, 22);
            button2.Text = "Kasalar";
            aramaTablolariToolStripMenuItem.DropDownItems.Add(button2);
        }

        /// <summary>
        /// Replaces the Kasa snapshot with _tempview's current layout, the view set by the
        /// QueryPopUp that opened this popup.
        /// </summary>
        private void repositoryItem_Kasa_CloseUp(object sender, CloseUpEventArgs e)
        {
            arama_kasa_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_kasa_temp_defaultlayoutStream);
        }

        /// <summary>
        /// Keeps the Kasa view in _tempview and restores data\views\&lt;_tag&gt;_kasa.lks if
        /// present, otherwise regenerates and best-fits the columns.
        /// </summary>
        private void repositoryItem_Kasa_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var treeSender = sender as DevExpress.XtraEditors.GridLookUpEdit;
            _tempview = treeSender.Properties.View;
            if (System.IO.File.Exists("data\\views\\" + _tag + "_kasa.lks"))
            {
                _tempview.RestoreLayoutFromXml("data\\views\\" + _tag + "_kasa.lks");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }


        /// <summary>
        /// Without a closed Kasa popup the field is null and only the message appears; otherwise
        /// the snapshot becomes the new _kasa.lks file.
        /// </summary>
        private void kasalar_otomatikDosyayaKaydet_Click(object sender, System.EventArgs e)
        {
            if (this.arama_kasa_temp_defaultlayoutStream == null)
            {
                System.Windows.Forms.MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            // Rewinding is needed here for the same reason as in the stock save: the snapshot
            // stream is left positioned at its end.
            this.arama_kasa_temp_defaultlayoutStream.Position = 0;
            using (var tempFileStream = new System.IO.FileStream("data\\views\\" + _tag + "_kasa.lks", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] buffer = new byte[this.arama_kasa_temp_defaultlayoutStream.Length];
                this.arama_kasa_temp_defaultlayoutStream.Read(buffer, 0, (int)this.arama_kasa_temp_defaultlayoutStream.Length);
                tempFileStream.Write(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Removes the Kasa layout file if it exists, so the next Kasa popup starts from generated
        /// columns.
        /// </summary>
        private void kasalar_otomatikDosyayiSil_Click(object sender, System.EventArgs e)
        {
            if (System.IO.File.Exists("data\\views\\" + _tag + "_kasa.lks"))
            {
                System.IO.File.Delete("data\\views\\" + _tag + "_kasa.lks");
            }
        }
    }
}
