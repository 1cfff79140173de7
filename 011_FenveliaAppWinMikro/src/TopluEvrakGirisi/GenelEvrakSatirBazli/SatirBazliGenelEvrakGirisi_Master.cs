/*
 * Sets up the cell editors for the row-based document entry grid. Fixed choice lists such as
 * document type, trade type, normal/return, closing method, SCT mode, discount mode and line kind
 * are each built as a two-column ID/Isim DataTable and bound to a lookup editor. The tax list is
 * read from application data, and per-entity init methods are called before their editors are
 * attached to header columns. For the cari lookup, QueryPopUp loads a saved layout file into the
 * shared _tempview and CloseUp snapshots that view into a memory stream. Two menu items then write
 * that snapshot to the file or delete the file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZendeFen.Core.Data;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : XtraForm
    {
        #region [Repository]
        /// <summary>
        /// Fills every lookup editor used by the grid and then assigns the entity editors to their
        /// columns; it must run after _lookuptablolar and _mikrouygulamabilgileri are filled, since
        /// the tax list and the cari editor read from them.
        /// </summary>
        private void RepositoryItemAyarla()
        {
            #region [Evrak Tipi]
            // Each fixed list pairs the stored integer (ID) with the text shown to the user
            // (Isim); the grid cell keeps the ID, so picking "Depolar arası sevk" stores 8, not
            // its list position 5.
            var evrakTipi = new DataTable();
            evrakTipi.Columns.Add("ID", typeof(int));
            evrakTipi.Columns.Add("Isim", typeof(string));

            evrakTipi.Rows.Add(1, "Satış Faturası");
            evrakTipi.Rows.Add(2, "Satış İrsaliyesi");
            evrakTipi.Rows.Add(3, "Alış Faturası");
            evrakTipi.Rows.Add(4, "Alış İrsaliyesi");
            evrakTipi.Rows.Add(5, "Alınan Sipariş");
            evrakTipi.Rows.Add(8, "Depolar arası sevk");
            repositoryItemGridLookUpEdit_Evrak_Tipi.DataSource = evrakTipi;
            repositoryItemGridLookUpEdit_Evrak_Tipi.ValueMember = "ID";
            repositoryItemGridLookUpEdit_Evrak_Tipi.DisplayMember = "Isim";
            // PopulateViewColumns creates view columns from the table's fields in order, so index
            // 0 is ID and index 1 is Isim; the loop hides both and only Isim is shown again,
            // giving a one-column popup.
            repositoryItemGridLookUpEdit_Evrak_Tipi.PopulateViewColumns();
            foreach (var column in repositoryItemGridLookUpEdit_Evrak_Tipi.View.Columns)
            {
                column.Visible = false;
            }
            repositoryItemGridLookUpEdit_Evrak_Tipi.View.Columns[1].Caption = "Evrak Tipi";
            repositoryItemGridLookUpEdit_Evrak_Tipi.View.Columns[1].Visible = true;
            // The popup is resized to fit its contents, Enter validates the typed value, Standard
            // style lets the user type in the cell, and AutoComplete is off so typed text is not
            // filled in from the list.
            repositoryItemGridLookUpEdit_Evrak_Tipi.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_Evrak_Tipi.ValidateOnEnterKey = true;
            repositoryItemGridLookUpEdit_Evrak_Tipi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemGridLookUpEdit_Evrak_Tipi.AutoComplete = false;
            #endregion 

            #region [Ticaret Türü]
            // Same ID/Isim pattern as above; here IDs start at 0 and run 0 to 5 in display order.
            var ticaretTuru = new DataTable();
            ticaretTuru.Columns.Add("ID", typeof(int));
            ticaretTuru.Columns.Add("Isim", typeof(string));

            ticaretTuru.Rows.Add(0, "Toptan Yurt İçi Ticaret");
            ticaretTuru.Rows.Add(1, "Perakende Yurt İçi Ticaret");
            ticaretTuru.Rows.Add(2, "İhraç kayıtlı Yurt İçi Ticaret");
            ticaretTuru.Rows.Add(3, "Yurt Dışı Ticaret");
            ticaretTuru.Rows.Add(4, "Yurt Dışı Nitelikli İhraç Kayıtlı Ticaret");
            ticaretTuru.Rows.Add(5, "Yurt Dışı Nitelikli Yurt İçi Ticaret");
            repositoryItemGridLookUpEdit_TicaretTuru.DataSource = ticaretTuru;
            repositoryItemGridLookUpEdit_TicaretTuru.ValueMember = "ID";
            repositoryItemGridLookUpEdit_TicaretTuru.DisplayMember = "Isim";
            repositoryItemGridLookUpEdit_TicaretTuru.PopulateViewColumns();
            foreach (var column in repositoryItemGridLookUpEdit_TicaretTuru.View.Columns)
            {
                column.Visible = false;
            }
            repositoryItemGridLookUpEdit_TicaretTuru.View.Columns[1].Caption = "Ticaret türleri";
            repositoryItemGridLookUpEdit_TicaretTuru.View.Columns[1].Visible = true;
            repositoryItemGridLookUpEdit_TicaretTuru.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_TicaretTuru.ValidateOnEnterKey = true;
            repositoryItemGridLookUpEdit_TicaretTuru.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemGridLookUpEdit_TicaretTuru.AutoComplete = false;
            #endregion

            #region [Normal Iade]
            // Two-entry list where 0 means a normal document and 1 a return; the cell stores the
            // integer.
            var normalIade = new DataTable();
            normalIade.Columns.Add("ID", typeof(int));
            normalIade.Columns.Add("Isim", typeof(string));

            normalIade.Rows.Add(0, "Normal");
            normalIade.Rows.Add(1, "İade");
            repositoryItemGridLookUpEdit_NormalIade.DataSource = normalIade;
            repositoryItemGridLookUpEdit_NormalIade.ValueMember = "ID";
            repositoryItemGridLookUpEdit_NormalIade.DisplayMember = "Isim";
            repositoryItemGridLookUpEdit_NormalIade.PopulateViewColumns();
            foreach (var column in repositoryItemGridLookUpEdit_NormalIade.View.Columns)
            {
                column.Visible = false;
            }
            repositoryItemGridLookUpEdit_NormalIade.View.Columns[1].Caption = "Normal/İade";
            repositoryItemGridLookUpEdit_NormalIade.View.Columns[1].Visible = true;
            repositoryItemGridLookUpEdit_NormalIade.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_NormalIade.ValidateOnEnterKey = true;
            repositoryItemGridLookUpEdit_NormalIade.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemGridLookUpEdit_NormalIade.AutoComplete = false;
            #endregion

            #region [Acik Kapali]
            // Closing method list, IDs 0 to 3, set up exactly like the other grid lookups.
            var acikKapali = new DataTable();
            acikKapali.Columns.Add("ID", typeof(int));
            acikKapali.Columns.Add("Isim", typeof(string));

            acikKapali.Rows.Add(0, "Açık Hesap");
            acikKapali.Rows.Add(1, "Kasadan Kapanacak");
            acikKapali.Rows.Add(2, "Bankadan Kapanacak");
            acikKapali.Rows.Add(3, "Cari Personelden Kapanacak");
            repositoryItemGridLookUpEdit_AcikKapali.DataSource = acikKapali;
            repositoryItemGridLookUpEdit_AcikKapali.ValueMember = "ID";
            repositoryItemGridLookUpEdit_AcikKapali.DisplayMember = "Isim";
            repositoryItemGridLookUpEdit_AcikKapali.PopulateViewColumns();
            foreach (var column in repositoryItemGridLookUpEdit_AcikKapali.View.Columns)
            {
                column.Visible = false;
            }
            repositoryItemGridLookUpEdit_AcikKapali.View.Columns[1].Caption = "Kapama şekli";
            repositoryItemGridLookUpEdit_AcikKapali.View.Columns[1].Visible = true;
            repositoryItemGridLookUpEdit_AcikKapali.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_AcikKapali.ValidateOnEnterKey = true;
            repositoryItemGridLookUpEdit_AcikKapali.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemGridLookUpEdit_AcikKapali.AutoComplete = false;
            #endregion

            #region [Satir_VergiPntr]
            var vergiPntr = new DataTable();
            vergiPntr.Columns.Add("ID", typeof(int));
            vergiPntr.Columns.Add("Isim", typeof(string));

            // Loop runs i = 0 through 10 inclusive, adding 11 rows whose ID equals the index into
            // vergitanimlari; that list must hold at least 11 entries or the indexer throws.
            // Choosing the row built from vergitanimlari[3] stores 3.
            for (int i = 0; i <= 10; i++)
            {
                vergiPntr.Rows.Add(i, _mikrouygulamabilgileri.vergitanimlari[i].UzunAdi);
            }
            repositoryItemLookUpEdit_Satir_VergiPntr.DataSource = vergiPntr;
            repositoryItemLookUpEdit_Satir_VergiPntr.ValueMember = "ID";
            repositoryItemLookUpEdit_Satir_VergiPntr.DisplayMember = "Isim";
            // A plain LookUpEdit shows only the columns added here, so the popup lists just the
            // tax names under the caption "K.D.V".
            repositoryItemLookUpEdit_Satir_VergiPntr.Columns.Add(new LookUpColumnInfo("Isim", 100, "K.D.V"));
            repositoryItemLookUpEdit_Satir_VergiPntr.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_Satir_VergiPntr.ValidateOnEnterKey = true;
            // OnlyInPopup limits incremental search to the open dropdown instead of the closed
            // cell.
            repositoryItemLookUpEdit_Satir_VergiPntr.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            repositoryItemLookUpEdit_Satir_VergiPntr.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            #endregion

            #region [Satir_OtvSekli]
            var otvSekli = new DataTable();
            otvSekli.Columns.Add("ID", typeof(int));
            otvSekli.Columns.Add("Isim", typeof(string));

            // 0 selects percentage and 1 selects amount; the lookup stores this integer.
            otvSekli.Rows.Add(0, "Yüzde");
            otvSekli.Rows.Add(1, "Tutar");
            repositoryItemLookUpEdit_Satir_OtvSekli.DataSource = otvSekli;
            repositoryItemLookUpEdit_Satir_OtvSekli.ValueMember = "ID";
            repositoryItemLookUpEdit_Satir_OtvSekli.DisplayMember = "Isim";
            repositoryItemLookUpEdit_Satir_OtvSekli.Columns.Add(new LookUpColumnInfo("Isim", 100, "ÖTV Şekli"));
            repositoryItemLookUpEdit_Satir_OtvSekli.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_Satir_OtvSekli.ValidateOnEnterKey = true;
            repositoryItemLookUpEdit_Satir_OtvSekli.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            repositoryItemLookUpEdit_Satir_OtvSekli.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            #endregion

            #region [Satir_IskontoSekli]
            var iskontoSekli = new DataTable();
            iskontoSekli.Columns.Add("ID", typeof(int));
            iskontoSekli.Columns.Add("Isim", typeof(string));

            // Discount mode IDs: 0 percent of gross total, 1 percent of the previous subtotal, 2
            // fixed amount.
            iskontoSekli.Rows.Add(0, "Brüt toplamdan yüzde");
            iskontoSekli.Rows.Add(1, "Önceki ara toplamdan yüzde");
            iskontoSekli.Rows.Add(2, "Tutar");
            repositoryItemLookUpEdit_Satir_IskontoSekli.DataSource = iskontoSekli;
            repositoryItemLookUpEdit_Satir_IskontoSekli.ValueMember = "ID";
            repositoryItemLookUpEdit_Satir_IskontoSekli.DisplayMember = "Isim";
            repositoryItemLookUpEdit_Satir_IskontoSekli.Columns.Add(new LookUpColumnInfo("Isim", 100, "Uygulama Şekli"));
            repositoryItemLookUpEdit_Satir_IskontoSekli.AutoSearchColumnIndex = 1;
            repositoryItemLookUpEdit_Satir_IskontoSekli.ValidateOnEnterKey = true;
            repositoryItemLookUpEdit_Satir_IskontoSekli.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            repositoryItemLookUpEdit_Satir_IskontoSekli.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            #endregion

            #region [Satir_Cinsi]
            var cins = new DataTable();
            cins.Columns.Add("ID", typeof(int));
            cins.Columns.Add("Isim", typeof(string));

            // Line kind IDs 0 stock, 1 service, 2 expense, configured as a grid lookup like the
            // header lists.
            cins.Rows.Add(0, "Stok");
            cins.Rows.Add(1, "Hizmet");
            cins.Rows.Add(2, "Masraf");
            repositoryItemGridLookUpEdit_Satir_Cinsi.DataSource = cins;
            repositoryItemGridLookUpEdit_Satir_Cinsi.ValueMember = "ID";
            repositoryItemGridLookUpEdit_Satir_Cinsi.DisplayMember = "Isim";
            repositoryItemGridLookUpEdit_Satir_Cinsi.PopulateViewColumns();
            foreach (var column in repositoryItemGridLookUpEdit_Satir_Cinsi.View.Columns)
            {
                column.Visible = false;
            }
            repositoryItemGridLookUpEdit_Satir_Cinsi.View.Columns[1].Caption = "Cinsi";
            repositoryItemGridLookUpEdit_Satir_Cinsi.View.Columns[1].Visible = true;
            repositoryItemGridLookUpEdit_Satir_Cinsi.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItemGridLookUpEdit_Satir_Cinsi.ValidateOnEnterKey = true;
            repositoryItemGridLookUpEdit_Satir_Cinsi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemGridLookUpEdit_Satir_Cinsi.AutoComplete = false;
            #endregion


            // RepositoryItem_Cari_Init creates repositoryItem_Cari, so these init calls have to
            // come before the ColumnEdit assignments below or the columns would get null editors.
            RepositoryItem_Cari_Init();

            RepositoryItem_Stok_Init();

            RepositoryItem_Hizmet_Init();

            RepositoryItem_Masraf_Init();

            RepositoryItem_Kasa_Init();

            RepositoryItem_Banka_Init();

            RepositoryItem_CariPersonel_Init();

            RepositoryItem_OdemePlani_Init();

            RepositoryItem_Depo_Init();

            RepositoryItem_Hedef_Depo_Init();


            RepositoryItem_Proje_Init();

            RepositoryItem_SorumlulukMerkezi_Init();

            RepositoryItem_FiyatListesi_Init();


            // Code and name columns share one editor instance, so either column opens the same
            // cari popup and saved layout.
            gc_evrak_CariKodu.ColumnEdit = repositoryItem_Cari;
            gc_evrak_CariAdi.ColumnEdit = repositoryItem_Cari;

            gc_evrak_DepoNo.ColumnEdit = repositoryItem_Depo;
            gc_evrak_DepoAdi.ColumnEdit = repositoryItem_Depo;

            gc_evrak_Hedef_DepoNo.ColumnEdit = repositoryItem_Hedef_Depo;
            gc_evrak_Hedef_DepoAdi.ColumnEdit = repositoryItem_Hedef_Depo;

            gc_evrak_ProjeKodu.ColumnEdit = repositoryItem_Proje;
            gc_evrak_ProjeAdi.ColumnEdit = repositoryItem_Proje;

            gc_evrak_Plasiyer.ColumnEdit = repositoryItem_CariPersonel;

            gc_evrak_SorMerKodu.ColumnEdit = repositoryItem_SorumlulukMerkezi;
            gc_evrak_SorMerAdi.ColumnEdit = repositoryItem_SorumlulukMerkezi;

            gc_evrak_FiyatListesi.ColumnEdit = repositoryItem_FiyatListesi;
        }
        #region [Cari]
        /// <summary>
        /// Builds the "Cariler" submenu, a new grid view and a new grid lookup editor bound to the
        /// CARI_HESAPLAR table; each call adds another submenu to aramaTablolariToolStripMenuItem,
        /// so it is meant to run once per form.
        /// </summary>
        private void RepositoryItem_Cari_Init()
        {
            var ti_cari = new ToolStripMenuItem()
            {
                Size = new System.Drawing.Size(152, 22),
                Text = "Cariler"
            };

            // These two items control the saved popup layout file: one writes the last captured
            // layout, the other removes it.
            var ti_cariler_otomatikDosyayaKaydet = new ToolStripMenuItem()
            {
                Size = new System.Drawing.Size(208, 22),
                Text = "Otomatik dosyaya kaydet"
            };
            ti_cariler_otomatikDosyayaKaydet.Click += cariler_otomatikDosyayaKaydet_Click;

            var ti_cariler_otomatikDosyayiSil = new ToolStripMenuItem()
            {
                Size = new System.Drawing.Size(208, 22),
                Text = "Otomatik dosyayı sil"
            };
            ti_cariler_otomatikDosyayiSil.Click += cariler_otomatikDosyayiSil_Click;

            ti_cari.DropDownItems.AddRange(new ToolStripItem[] { ti_cariler_otomatikDosyayaKaydet, ti_cariler_otomatikDosyayiSil });

            aramaTablolariToolStripMenuItem.DropDownItems.Add(ti_cari);

            gridView_Arama_Cari = new GridView();
            // BeginInit/EndInit group the view property changes so they apply together.
            gridView_Arama_Cari.BeginInit();
            gridView_Arama_Cari.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView_Arama_Cari.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_Cari.OptionsView.ShowGroupPanel = false;
            gridView_Arama_Cari.EndInit();

            // The editor field is replaced here; any earlier instance is no longer referenced by
            // this field.
            repositoryItem_Cari = new RepositoryItemGridLookUpEdit();

            repositoryItem_Cari.BeginInit();
            repositoryItem_Cari.AutoHeight = false;
            repositoryItem_Cari.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Attaching the custom view before EndInit makes it the popup grid, and the two
            // handlers link it to the layout save/restore logic below.
            repositoryItem_Cari.View = gridView_Arama_Cari;
            repositoryItem_Cari.CloseUp += repositoryItem_Cari_CloseUp;
            repositoryItem_Cari.QueryPopUp += repositoryItem_Cari_QueryPopUp;
            repositoryItem_Cari.EndInit();

            // bind the repository to the data source 
            repositoryItem_Cari.DataSource = this._lookuptablolar.Tables["CARI_HESAPLAR"];
            // Both value and display use KOD, so the cell stores and shows the account code. If
            // _lookuptablolar has no CARI_HESAPLAR table, the indexer returns null and the editor
            // has no rows.
            repositoryItem_Cari.ValueMember = "KOD";
            repositoryItem_Cari.DisplayMember = "KOD";
            // Creates popup columns from the bound table's fields; QueryPopUp may later override
            // them with a saved layout.
            repositoryItem_Cari.PopulateViewColumns();

            repositoryItem_Cari.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItem_Cari.ValidateOnEnterKey = true;
            repositoryItem_Cari.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItem_Cari.AutoComplete = false;
        }
        /// <summary>
        /// On every popup close a fresh MemoryStream replaces the old one and receives the current
        /// layout of _tempview, so the save menu always writes the layout as it was at the most
        /// recent close. _tempview is set in QueryPopUp, which runs before any close.
        /// </summary>
        private void repositoryItem_Cari_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_cari_temp_defaultlayoutStream = new MemoryStream();
            _tempview.SaveLayoutToStream(arama_cari_temp_defaultlayoutStream);
        }
        /// <summary>
        /// Runs before the popup opens: remembers the popup's view in _tempview and applies the
        /// saved layout file if present, otherwise shows all columns at best-fit width. The path is
        /// relative to the working directory; with _tag equal to "abc" it is
        /// data\views\abc_cari.lcr.
        /// </summary>
        private void repositoryItem_Cari_QueryPopUp(object sender, CancelEventArgs e)
        {
            GridLookUpEdit item = sender as GridLookUpEdit;
            // The cast relies on sender being a GridLookUpEdit whose Properties is a
            // RepositoryItemGridLookUpEdit, which holds for events raised by repositoryItem_Cari.
            _tempview = ((RepositoryItemGridLookUpEdit)item.Properties).View;
            if (System.IO.File.Exists($@"data\views\{_tag}_cari.lcr"))
            {
                _tempview.RestoreLayoutFromXml($@"data\views\{_tag}_cari.lcr");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }
        /// <summary>
        /// Writes the last captured popup layout to the per-_tag layout file so later popups start
        /// from it.
        /// </summary>
        private void cariler_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            // The stream stays null until a cari popup has been opened and closed once in this
            // form, so the user is told to change the view first.
            if (arama_cari_temp_defaultlayoutStream == null)
            {
                System.Windows.Forms.MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            // SaveLayoutToStream leaves the position at the end; rewinding is needed or Read would
            // return no bytes and an empty file would be written.
            arama_cari_temp_defaultlayoutStream.Position = 0;
            // FileMode.Create overwrites an existing file; the data\views folder must already
            // exist or the constructor throws.
            using (FileStream fsout = new FileStream($@"data\views\{_tag}_cari.lcr", FileMode.Create, FileAccess.Write))
            {
                // The buffer length is the stream length cast to int, and the whole snapshot is
                // read in one call and written unchanged.
                byte[] bytes = new byte[arama_cari_temp_defaultlayoutStream.Length];
                arama_cari_temp_defaultlayoutStream.Read(bytes, 0, (int)arama_cari_temp_defaultlayoutStream.Length);
                fsout.Write(bytes, 0, bytes.Length);
            }
        }
        /// <summary>
        /// Removing the file makes the next QueryPopUp fall back to the default columns; the
        /// in-memory snapshot is kept, so a later save can recreate the file.
        /// </summary>
        private void cariler_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists($@"data\views\{_tag}_cari.lcr"))
            {
                System.IO.File.Delete($@"data\views\{_tag}_cari.lcr");
            }
        }
        #endregion
        #endregion

    }
}
