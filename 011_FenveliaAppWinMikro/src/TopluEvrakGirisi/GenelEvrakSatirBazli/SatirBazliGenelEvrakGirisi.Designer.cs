using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    partial class SatirBazliGenelEvrakGirisi
    {
        #region Arama Tabloları

        #region Repository - Hedef Depo

        private void RepositoryItem_Hedef_Depo_Init()
        {
            gridView_Arama_Hedef_Depo = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gridView_Arama_Hedef_Depo).BeginInit();
            gridView_Arama_Hedef_Depo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView_Arama_Hedef_Depo.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_Hedef_Depo.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)gridView_Arama_Hedef_Depo).EndInit();
            repositoryItem_Hedef_Depo = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)repositoryItem_Hedef_Depo).BeginInit();
            repositoryItem_Hedef_Depo.AutoHeight = false;
            repositoryItem_Hedef_Depo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItem_Hedef_Depo.View = gridView_Arama_Hedef_Depo;
            repositoryItem_Hedef_Depo.CloseUp += repositoryItem_Hedef_Depo_CloseUp;
            repositoryItem_Hedef_Depo.QueryPopUp += repositoryItem_Hedef_Depo_QueryPopUp;
            ((System.ComponentModel.ISupportInitialize)repositoryItem_Hedef_Depo).EndInit();
            repositoryItem_Hedef_Depo.DataSource = _lookuptablolar.Tables["DEPOLAR"];
            repositoryItem_Hedef_Depo.ValueMember = "DEPO NO";
            repositoryItem_Hedef_Depo.DisplayMember = "DEPO ADI";
            repositoryItem_Hedef_Depo.PopulateViewColumns();
            repositoryItem_Hedef_Depo.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItem_Hedef_Depo.ValidateOnEnterKey = true;
            repositoryItem_Hedef_Depo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItem_Hedef_Depo.AutoComplete = false;
        }

        private void repositoryItem_Hedef_Depo_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_hedef_depo_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_hedef_depo_temp_defaultlayoutStream);
        }

        private void repositoryItem_Hedef_Depo_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;

            _tempview = (lookEdit.Properties as DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase).View;

            var lpr_path = "data\\views\\" + _tag + "_depo.ldp";
            if (System.IO.File.Exists(lpr_path))
            {
                _tempview.RestoreLayoutFromXml(lpr_path);
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

        #endregion

        #region Repository - Proje

        private void RepositoryItem_Proje_Init()
        {
            gridView_Arama_Proje = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gridView_Arama_Proje).BeginInit();
            gridView_Arama_Proje.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView_Arama_Proje.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_Proje.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)gridView_Arama_Proje).EndInit();
            repositoryItem_Proje = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)repositoryItem_Proje).BeginInit();
            repositoryItem_Proje.AutoHeight = false;
            repositoryItem_Proje.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItem_Proje.View = gridView_Arama_Proje;
            repositoryItem_Proje.CloseUp += repositoryItem_Proje_CloseUp;
            repositoryItem_Proje.QueryPopUp += repositoryItem_Proje_QueryPopUp;
            ((System.ComponentModel.ISupportInitialize)repositoryItem_Proje).EndInit();
            repositoryItem_Proje.DataSource = _lookuptablolar.Tables["PROJELER"];
            repositoryItem_Proje.ValueMember = "PROJE KODU";
            repositoryItem_Proje.DisplayMember = "PROJE ADI";
            repositoryItem_Proje.PopulateViewColumns();
            repositoryItem_Proje.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItem_Proje.ValidateOnEnterKey = true;
            repositoryItem_Proje.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItem_Proje.AutoComplete = false;

            var projeler_otomatikDosyayaKaydetToolStripMenuItem = new ToolStripMenuItem();
            projeler_otomatikDosyayaKaydetToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            projeler_otomatikDosyayaKaydetToolStripMenuItem.Text = "Otomatik dosyaya kaydet";
            projeler_otomatikDosyayaKaydetToolStripMenuItem.Click += projeler_otomatikDosyayaKaydet_Click;


            var projeler_otomatikDosyayiSilToolStripMenuItem = new ToolStripMenuItem();
            projeler_otomatikDosyayiSilToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            projeler_otomatikDosyayiSilToolStripMenuItem.Text = "Otomatik dosyayı sil";
            projeler_otomatikDosyayiSilToolStripMenuItem.Click += projeler_otomatikDosyayiSil_Click;

            var projeler_toolStripMenuItem = new ToolStripMenuItem();
            projeler_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { projeler_otomatikDosyayaKaydetToolStripMenuItem, projeler_otomatikDosyayiSilToolStripMenuItem });
            projeler_toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            projeler_toolStripMenuItem.Text = "Projeler";

            this.aramaTablolariToolStripMenuItem.DropDownItems.Add(projeler_toolStripMenuItem);

        }

        private void repositoryItem_Proje_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_proje_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_proje_temp_defaultlayoutStream);
        }

        private void repositoryItem_Proje_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;

            _tempview = (lookEdit.Properties as DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase).View;

            var lpr_path = "data\\views\\" + _tag + "_proje.lpr";
            if (System.IO.File.Exists(lpr_path))
            {
                _tempview.RestoreLayoutFromXml(lpr_path);
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

        private void projeler_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            if (arama_proje_temp_defaultlayoutStream == null)
            {
                System.Windows.Forms.MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            arama_proje_temp_defaultlayoutStream.Position = 0;
            using (var fs = new System.IO.FileStream("data\\views\\" + _tag + "_proje.lpr", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                var bytes = new byte[arama_proje_temp_defaultlayoutStream.Length];
                arama_proje_temp_defaultlayoutStream.Read(bytes, 0, (int)arama_proje_temp_defaultlayoutStream.Length);
                fs.Write(bytes, 0, bytes.Length);
            }
        }

        private void projeler_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            var lpr_path = "data\\views\\" + _tag + "_proje.lpr";
            if (System.IO.File.Exists(lpr_path))
            {
                System.IO.File.Delete(lpr_path);
            }
        }

        #endregion

        #region Repository - SorumlulukMerkezi

        private void RepositoryItem_SorumlulukMerkezi_Init()
        {
            gridView_Arama_SorumlulukMerkezi = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gridView_Arama_SorumlulukMerkezi).BeginInit();
            gridView_Arama_SorumlulukMerkezi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView_Arama_SorumlulukMerkezi.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_SorumlulukMerkezi.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)gridView_Arama_SorumlulukMerkezi).EndInit();
            repositoryItem_SorumlulukMerkezi = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)repositoryItem_SorumlulukMerkezi).BeginInit();
            repositoryItem_SorumlulukMerkezi.AutoHeight = false;
            repositoryItem_SorumlulukMerkezi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItem_SorumlulukMerkezi.View = gridView_Arama_SorumlulukMerkezi;
            repositoryItem_SorumlulukMerkezi.CloseUp += repositoryItem_SorumlulukMerkezi_CloseUp;
            repositoryItem_SorumlulukMerkezi.QueryPopUp += repositoryItem_SorumlulukMerkezi_QueryPopUp;
            ((System.ComponentModel.ISupportInitialize)repositoryItem_SorumlulukMerkezi).EndInit();
            repositoryItem_SorumlulukMerkezi.DataSource = _lookuptablolar.Tables["SORUMLULUK_MERKEZLERI"];
            repositoryItem_SorumlulukMerkezi.ValueMember = "KODU";
            repositoryItem_SorumlulukMerkezi.DisplayMember = "ADI";
            repositoryItem_SorumlulukMerkezi.PopulateViewColumns();
            repositoryItem_SorumlulukMerkezi.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItem_SorumlulukMerkezi.ValidateOnEnterKey = true;
            repositoryItem_SorumlulukMerkezi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItem_SorumlulukMerkezi.AutoComplete = false;

            var sorumlulukmerkezleri_otomatikDosyayaKaydetToolStripMenuItem = new ToolStripMenuItem();
            sorumlulukmerkezleri_otomatikDosyayaKaydetToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            sorumlulukmerkezleri_otomatikDosyayaKaydetToolStripMenuItem.Text = "Otomatik dosyaya kaydet";
            sorumlulukmerkezleri_otomatikDosyayaKaydetToolStripMenuItem.Click += sorumlulukmerkezleri_otomatikDosyayaKaydet_Click;


            var sorumlulukmerkezleri_otomatikDosyayiSilToolStripMenuItem = new ToolStripMenuItem();
            sorumlulukmerkezleri_otomatikDosyayiSilToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            sorumlulukmerkezleri_otomatikDosyayiSilToolStripMenuItem.Text = "Otomatik dosyayı sil";
            sorumlulukmerkezleri_otomatikDosyayiSilToolStripMenuItem.Click += sorumlulukmerkezleri_otomatikDosyayiSil_Click;

            var sorumlulukmerkezleri_toolStripMenuItem = new ToolStripMenuItem();
            sorumlulukmerkezleri_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { sorumlulukmerkezleri_otomatikDosyayaKaydetToolStripMenuItem, sorumlulukmerkezleri_otomatikDosyayiSilToolStripMenuItem });
            sorumlulukmerkezleri_toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            sorumlulukmerkezleri_toolStripMenuItem.Text = "Sorumluluk merkezleri";

            this.aramaTablolariToolStripMenuItem.DropDownItems.Add(sorumlulukmerkezleri_toolStripMenuItem);

        }

        private void repositoryItem_SorumlulukMerkezi_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_sorumlulukmerkezi_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_sorumlulukmerkezi_temp_defaultlayoutStream);
        }

        private void repositoryItem_SorumlulukMerkezi_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;

            _tempview = (lookEdit.Properties as DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase).View;

            var lpr_path = "data\\views\\" + _tag + "_sm.lsm";
            if (System.IO.File.Exists(lpr_path))
            {
                _tempview.RestoreLayoutFromXml(lpr_path);
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

        private void sorumlulukmerkezleri_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            if (arama_sorumlulukmerkezi_temp_defaultlayoutStream == null)
            {
                System.Windows.Forms.MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            arama_sorumlulukmerkezi_temp_defaultlayoutStream.Position = 0;
            using (var fs = new System.IO.FileStream("data\\views\\" + _tag + "_sm.lsm", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                var bytes = new byte[arama_sorumlulukmerkezi_temp_defaultlayoutStream.Length];
                arama_sorumlulukmerkezi_temp_defaultlayoutStream.Read(bytes, 0, (int)arama_sorumlulukmerkezi_temp_defaultlayoutStream.Length);
                fs.Write(bytes, 0, bytes.Length);
            }
        }

        private void sorumlulukmerkezleri_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            var lpr_path = "data\\views\\" + _tag + "_sm.lsm";
            if (System.IO.File.Exists(lpr_path))
            {
                System.IO.File.Delete(lpr_path);
            }
        }
        #endregion

        #region Repository - FiyatListesi

        private void RepositoryItem_FiyatListesi_Init()
        {
            gridView_Arama_FiyatListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gridView_Arama_FiyatListesi).BeginInit();
            gridView_Arama_FiyatListesi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView_Arama_FiyatListesi.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_FiyatListesi.OptionsView.ShowGroupPanel = false;
            ((System.ComponentModel.ISupportInitialize)gridView_Arama_FiyatListesi).EndInit();
            repositoryItem_FiyatListesi = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)repositoryItem_FiyatListesi).BeginInit();
            repositoryItem_FiyatListesi.AutoHeight = false;
            repositoryItem_FiyatListesi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItem_FiyatListesi.View = gridView_Arama_FiyatListesi;
            repositoryItem_FiyatListesi.CloseUp += repositoryItem_FiyatListesi_CloseUp;
            repositoryItem_FiyatListesi.QueryPopUp += repositoryItem_FiyatListesi_QueryPopUp;
            ((System.ComponentModel.ISupportInitialize)repositoryItem_FiyatListesi).EndInit();
            repositoryItem_FiyatListesi.DataSource = _lookuptablolar.Tables["STOK_SATIS_FIYAT_LISTE_TANIMLARI"];
            repositoryItem_FiyatListesi.ValueMember = "SIRA NO";
            repositoryItem_FiyatListesi.DisplayMember = "AÇIKLAMA";
            repositoryItem_FiyatListesi.PopulateViewColumns();
            repositoryItem_FiyatListesi.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItem_FiyatListesi.ValidateOnEnterKey = true;
            repositoryItem_FiyatListesi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItem_FiyatListesi.AutoComplete = false;

            var fiyatlisteleri_otomatikDosyayaKaydetToolStripMenuItem = new ToolStripMenuItem();
            fiyatlisteleri_otomatikDosyayaKaydetToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            fiyatlisteleri_otomatikDosyayaKaydetToolStripMenuItem.Text = "Otomatik dosyaya kaydet";
            fiyatlisteleri_otomatikDosyayaKaydetToolStripMenuItem.Click += fiyatlisteleri_otomatikDosyayaKaydet_Click;


            var fiyatlisteleri_otomatikDosyayiSilToolStripMenuItem = new ToolStripMenuItem();
            fiyatlisteleri_otomatikDosyayiSilToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            fiyatlisteleri_otomatikDosyayiSilToolStripMenuItem.Text = "Otomatik dosyayı sil";
            fiyatlisteleri_otomatikDosyayiSilToolStripMenuItem.Click += fiyatlisteleri_otomatikDosyayiSil_Click;

            var fiyatlisteleri_toolStripMenuItem = new ToolStripMenuItem();
            fiyatlisteleri_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { fiyatlisteleri_otomatikDosyayaKaydetToolStripMenuItem, fiyatlisteleri_otomatikDosyayiSilToolStripMenuItem });
            fiyatlisteleri_toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            fiyatlisteleri_toolStripMenuItem.Text = "Fiyat listeleri";

            this.aramaTablolariToolStripMenuItem.DropDownItems.Add(fiyatlisteleri_toolStripMenuItem);

        }

        private void repositoryItem_FiyatListesi_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_fiyatlisteleri_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_fiyatlisteleri_temp_defaultlayoutStream);
        }

        private void repositoryItem_FiyatListesi_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookEdit = sender as DevExpress.XtraEditors.GridLookUpEdit;

            _tempview = (lookEdit.Properties as DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase).View;

            var lpr_path = "data\\views\\" + _tag + "_fiyatlistesi.lfl";
            if (System.IO.File.Exists(lpr_path))
            {
                _tempview.RestoreLayoutFromXml(lpr_path);
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

        private void fiyatlisteleri_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            if (arama_fiyatlisteleri_temp_defaultlayoutStream == null)
            {
                System.Windows.Forms.MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            arama_fiyatlisteleri_temp_defaultlayoutStream.Position = 0;
            using (var fs = new System.IO.FileStream("data\\views\\" + _tag + "_fiyatlistesi.lfl", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                var bytes = new byte[arama_fiyatlisteleri_temp_defaultlayoutStream.Length];
                arama_fiyatlisteleri_temp_defaultlayoutStream.Read(bytes, 0, (int)arama_fiyatlisteleri_temp_defaultlayoutStream.Length);
                fs.Write(bytes, 0, bytes.Length);
            }
        }

        private void fiyatlisteleri_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            var lpr_path = "data\\views\\" + _tag + "_fiyatlistesi.lfl";
            if (System.IO.File.Exists(lpr_path))
            {
                System.IO.File.Delete(lpr_path);
            }
        }

        #endregion

        #endregion
    }
}
