/*
 * Drives the master grid of a row-based document entry form, and sets up the responsibility-center
 * lookup with a layout that can be saved per _tag. Grid edits arrive through the unbound-column
 * handler, which passes them to the Evrak...Degistir methods. Those methods load records from the
 * database, copy them onto every row in _satirlar._satirlar that shares the edited row's
 * evraknoseri and evraknosira, and refresh the grid. Rows store currency as a code, but the grid
 * edits it as a slot index 0–2 into the account's three currency fields; the editor builder, the
 * value getter and EvrakDovizCinsiDegistir all rely on that numbering. Currency and date changes
 * re-read the exchange rate and pass it to EvrakKurDegistir, while the display-text and drawing
 * handlers read rows straight from _satirlar._satirlar by data-source index.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using IxmeTro.Utility;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using IxmeTro;
namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli
{
    public partial class SatirBazliTahsilatEvrakGirisi : DevExpress.XtraEditors.XtraForm
    {
        #region SorumlulukMerkezi
        /// <summary>
        /// Builds the responsibility-center lookup once: a popup GridView with full-row focus and
        /// no group panel, a GridLookUpEdit repository item that uses that view, and a submenu
        /// under aramaTablolariToolStripMenuItem for saving or deleting the popup's layout file.
        /// The SORUMLULUK_MERKEZLERI table must already be in _lookuptablolar when this runs,
        /// because DataSource is read here only once and PopulateViewColumns builds the popup
        /// columns from it.
        /// </summary>
        void RepositoryItem_SorumlulukMerkezi_Init()
        {
            gridView_Arama_SorumlulukMerkezi = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(gridView_Arama_SorumlulukMerkezi)).BeginInit();
            gridView_Arama_SorumlulukMerkezi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridView_Arama_SorumlulukMerkezi.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_Arama_SorumlulukMerkezi.OptionsView.ShowGroupPanel = false;
            ((ISupportInitialize)gridView_Arama_SorumlulukMerkezi).EndInit();

            // BeginInit and EndInit bracket the property setup so the editor takes it as one
            // batch.
            repositoryItem_SorumlulukMerkezi = new RepositoryItemGridLookUpEdit();
            ((ISupportInitialize)(repositoryItem_SorumlulukMerkezi)).BeginInit();
            repositoryItem_SorumlulukMerkezi.AutoHeight = false;
            repositoryItem_SorumlulukMerkezi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            repositoryItem_SorumlulukMerkezi.View = gridView_Arama_SorumlulukMerkezi;
            // These two handlers work as a pair: QueryPopUp loads the saved layout before the
            // popup opens, and CloseUp snapshots the layout the user leaves behind.
            repositoryItem_SorumlulukMerkezi.CloseUp += RepositoryItem_SorumlulukMerkezi_CloseUp;
            repositoryItem_SorumlulukMerkezi.QueryPopUp += RepositoryItem_SorumlulukMerkezi_QueryPopUp;
            ((ISupportInitialize)(repositoryItem_SorumlulukMerkezi)).EndInit();

            // Rows hold KODU values, and ADI is only the default text shown. CustomRowCellEdit
            // later switches DisplayMember between KODU and ADI depending on which column asks for
            // the editor.
            repositoryItem_SorumlulukMerkezi.DataSource = _lookuptablolar.Tables["SORUMLULUK_MERKEZLERI"];
            repositoryItem_SorumlulukMerkezi.ValueMember = "KODU";
            repositoryItem_SorumlulukMerkezi.DisplayMember = "ADI";
            repositoryItem_SorumlulukMerkezi.PopulateViewColumns();
            repositoryItem_SorumlulukMerkezi.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            repositoryItem_SorumlulukMerkezi.ValidateOnEnterKey = true;
            repositoryItem_SorumlulukMerkezi.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItem_SorumlulukMerkezi.AutoComplete = false;

            // Both menu items act on the file that QueryPopUp reads: data\views\{_tag}_sm.lsm
            // under the current directory.
            ToolStripMenuItem otomatikDosyayaKaydet = new ToolStripMenuItem()
            {
                Size = new System.Drawing.Size(208, 22),
                Text = "Otomatik dosyaya kaydet"
            };
            otomatikDosyayaKaydet.Click += sorumlulukmerkezleri_otomatikDosyayaKaydet_Click;

            ToolStripMenuItem otomatikDosyayiSil = new ToolStripMenuItem()
            {
                Size = new System.Drawing.Size(208, 22),
                Text = "Otomatik dosyayı sil"
            };
            otomatikDosyayiSil.Click += sorumlulukmerkezleri_otomatikDosyayiSil_Click;
            aramaTablolariToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem()
            {
                Size = new System.Drawing.Size(152, 22),
                Text = "Sorumluluk merkezleri",
                DropDownItems =
            {
                otomatikDosyayaKaydet,
                otomatikDosyayiSil
            }
            });


        }
        /// <summary>
        /// Snapshots the popup layout into a new MemoryStream each time the popup closes, replacing
        /// the previous snapshot. It uses _tempview, which is set in QueryPopUp, so it depends on
        /// the popup having been queried first. The snapshot stays in memory until the save menu
        /// item writes it out.
        /// </summary>
        private void RepositoryItem_SorumlulukMerkezi_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            arama_sorumlulukmerkezi_temp_defaultlayoutStream = new System.IO.MemoryStream();
            _tempview.SaveLayoutToStream(arama_sorumlulukmerkezi_temp_defaultlayoutStream);
        }
        /// <summary>
        /// Runs before each popup opening. If a saved layout file exists for this _tag, it replaces
        /// the view's columns and widths. Otherwise the columns are rebuilt from the data source
        /// and fitted to their content, so without a file the popup starts from the default layout
        /// every time.
        /// </summary>
        private void RepositoryItem_SorumlulukMerkezi_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as GridLookUpEdit;
            _tempview = edit.Properties.View as GridView;
            if (System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + "\\data\\views\\" + _tag + "_sm.lsm"))
            {
                _tempview.RestoreLayoutFromXml(System.IO.Directory.GetCurrentDirectory() + "\\data\\views\\" + _tag + "_sm.lsm");
            }
            else
            {
                _tempview.PopulateColumns();
                _tempview.BestFitColumns();
            }
        }

        private void sorumlulukmerkezleri_otomatikDosyayaKaydet_Click(object sender, EventArgs e)
        {
            // The stream exists only after the popup has been closed at least once, so before that
            // there is nothing to write.
            if (arama_sorumlulukmerkezi_temp_defaultlayoutStream == null)
            {
                MessageBox.Show("Kayıt etmek için önce ilgili görünümü değiştirmeniz gerekli.");
                return;
            }

            // Rewinds the snapshot: saving the layout left the position at the end, and Read would
            // otherwise copy nothing.
            arama_sorumlulukmerkezi_temp_defaultlayoutStream.Position = 0;
            // FileMode.Create overwrites an existing file or creates a new one. The data\views
            // folder must already exist, because FileStream does not create folders.
            using (var fs = new System.IO.FileStream(System.IO.Directory.GetCurrentDirectory() + "\\data\\views\\" + _tag + "_sm.lsm", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                byte[] b = new byte[(int)arama_sorumlulukmerkezi_temp_defaultlayoutStream.Length];
                arama_sorumlulukmerkezi_temp_defaultlayoutStream.Read(b, 0, (int)arama_sorumlulukmerkezi_temp_defaultlayoutStream.Length);
                fs.Write(b, 0, b.Length);
            }
        }
        private void sorumlulukmerkezleri_otomatikDosyayiSil_Click(object sender, EventArgs e)
        {
            // Removing the file does not change the open view; the default layout returns when
            // QueryPopUp finds no file on the next opening.
            if (System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + "\\data\\views\\" + _tag + "_sm.lsm"))
            {
                System.IO.File.Delete(System.IO.Directory.GetCurrentDirectory() + "\\data\\views\\" + _tag + "_sm.lsm");
            }
        }
        #endregion


        /// <summary>
        /// Reads and writes every unbound column of the master grid against TahsilatEvrakSatir
        /// objects. Writes go to the Evrak...Degistir methods, which may query the database and
        /// refresh the grid. Reads copy the row's fields. A field not listed here falls through
        /// both switches and keeps whatever value the grid passed in.
        /// </summary>
        private void advBandedGridView_master_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            TahsilatEvrakSatir row = (TahsilatEvrakSatir)e.Row;

            if (e.IsSetData)
            {
                switch (e.Column.FieldName)
                {
                    case "gc_satir_cinsi":
                        row.satir_cinsi =(enum_tahsilat_cinsi)e.Value;
                        break;

                    // The grid edits the rate as a decimal while the row keeps a double, so the
                    // value is unboxed as decimal and then converted; the read side converts back.
                    case "gc_evrak_Kur":                        
                        row.kur.dov_fiyat = (double)(decimal)e.Value;
                        break;

                    // A new account code reloads the account for all rows of the same document and
                    // resets their currency to the account's first slot.
                    case "gc_evrak_Cari":
                        EvrakCariDegistir(row, e.Value.ToString(), true);
                        break;

                    case "gc_satir_HesapKodu":
                        EvrakStokHizmetKoduDegistir(row, e.Value.ToString(), true);
                        break;

                    case "gc_evrak_SorMer":
                        EvrakSorumlulukMerkeziDegistir(row, (string)e.Value);
                        break;

                    case "gc_evrak_Proje":
                        EvrakProjeDegistir(row, (string)e.Value);
                        break;

                    // The cell value is a slot index 0, 1 or 2 taken from the ID column built in
                    // ShownEditor, not a currency code; EvrakDovizCinsiDegistir turns it into the
                    // code.
                    case "gc_evrak_DovizCinsi":
                        EvrakDovizCinsiDegistir(row, int.Parse(e.Value.ToString()));
                        break;
                }
            }

            if (e.IsGetData)
            {
                switch (e.Column.FieldName)
                {
                    case "gc_satir_cinsi":
                        e.Value = (int)row.satir_cinsi;
                        break;

                    case "gc_evrak_Kur":
                        e.Value = (decimal)row.kur.dov_fiyat;
                        break;

                    // A clean status shows as empty text. Any other status shows its enum text,
                    // and CustomDrawCell colours the cell.
                    case "gc_evrak_AktarimDurumu":
                        enum_GenelEvrakAktarimDurumu AktarimDurumu = row.AktarimDurumu;
                        if (AktarimDurumu == enum_GenelEvrakAktarimDurumu.Hatasiz)
                        {
                            e.Value = "";
                            break;
                        }
                        e.Value = GenelUtilityWin.EnumToString(AktarimDurumu);
                        break;

                    case "gc_evrak_Cari":
                        e.Value = row.cari.cari_kod;
                        break;

                    case "gc_satir_HesapKodu":
                        e.Value = row.satir_kasa_banka_kodu;
                        break;

                    case "gc_evrak_SorMer":
                        e.Value = row.sorumlulukmerkezi.som_kod;
                        break;

                    case "gc_evrak_Proje":
                        e.Value = row.proje.pro_kodu;
                        break;

                    // Converts the row's stored currency code back into the slot index that the
                    // lookup uses. The three checks are not exclusive, so when two slots hold the
                    // same code the later one wins. For example, if both cari_doviz_cinsi and
                    // cari_doviz_cinsi1 equal the row's code, the value becomes 1. If no slot
                    // matches, e.Value stays as it came in.
                    case "gc_evrak_DovizCinsi":
                        int currDoviz = row.dovizcinsi;
                        if (currDoviz == row.cari.cari_doviz_cinsi)
                        {
                            e.Value = 0;//caridekidovizcinsinin sırası row üzerinde 0 ile gösterir.
                        }
                        if (currDoviz == row.cari.cari_doviz_cinsi1)
                        {
                            e.Value = 1;//caridekidovizcinsi1in sırası row üzerinde 1 ile gösterir
                        }
                        if (currDoviz == row.cari.cari_doviz_cinsi2)
                        {
                            e.Value = 2;//caridekidovizcinsi2nin sırası row üzerinde 2 ile gösterir.
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Picks or adjusts the in-place editor for each cell. The cari, project and
        /// responsibility-center repository items are each shared by a code column and a name
        /// column, so their DisplayMember is reset to the matching field every time one of those
        /// cells asks for its editor. The switch uses the column's Name, not its FieldName.
        /// </summary>
        private void advBandedGridView_master_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            IxmeTro.TahsilatEvrakSatir row = (IxmeTro.TahsilatEvrakSatir)view.GetRow(e.RowHandle);
            if (row == null)
            {
                return;
            }

            string fieldName = e.Column.Name;
            switch (fieldName)
            {
                case "gc_evrak_CariKodu":
                    this.repositoryItem_Cari.DisplayMember = "KOD";
                    break;
                case "gc_evrak_CariAdi":
                    this.repositoryItem_Cari.DisplayMember = "İSİM";
                    break;
                // For rows whose type is unknown, the account columns leave the method here;
                // otherwise a cash row gets the cash list and any other row the bank list, showing
                // the code in "Hesap kodu" and the name in "Hesap adı".
                case "gc_satir_HesapKodu":
                case "gc_satir_HesapAdi":
                    if (row.satir_cinsi == enum_tahsilat_cinsi.Bilinmiyor)
                        return;
                    RepositoryItemGridLookUpEdit hesaplar = row.satir_cinsi == enum_tahsilat_cinsi.Nakit ? this.repositoryItem_Kasa : this.repositoryItem_Banka;
                    hesaplar.DisplayMember = fieldName == "gc_satir_HesapKodu" ? "KOD" : "İSİM";
                    e.RepositoryItem = hesaplar;
                    break;
                case "gc_evrak_ProjeKodu":
                    this.repositoryItem_Proje.DisplayMember = "PROJE KODU";
                    break;
                case "gc_evrak_ProjeAdi":
                    this.repositoryItem_Proje.DisplayMember = "PROJE ADI";
                    break;
                case "gc_evrak_SorMerKodu":
                    this.repositoryItem_SorumlulukMerkezi.DisplayMember = "KODU";
                    break;
                case "gc_evrak_SorMerAdi":
                    this.repositoryItem_SorumlulukMerkezi.DisplayMember = "ADI";
                    break;
            }
        }
        /// <summary>
        /// When the currency cell's editor opens, fills it with the focused row's account
        /// currencies. IDs 0, 1 and 2 are the slot indexes used by the value getter and
        /// EvrakDovizCinsiDegistir. A slot whose code is 255 gets no entry, so an account with only
        /// its first slot set offers a single choice. The table is rebuilt every time the editor is
        /// shown, so it follows the row's current account.
        /// </summary>
        private void advBandedGridView_master_ShownEditor(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            if (view.FocusedColumn.FieldName == "gc_evrak_DovizCinsi" && view.ActiveEditor is LookUpEdit)
            {
                LookUpEdit edit = (LookUpEdit)view.ActiveEditor;

                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("ID", typeof(int));
                dataTable.Columns.Add("Isim", typeof(string));

                // The account is taken from the focused row of gridControl_evraklar's focused
                // view, not from the sender.
                ZendeFen.Mikro.CariHesaplar.Cari temp = ((TahsilatEvrakSatir)(gridControl_evraklar.FocusedView as ColumnView).GetFocusedRow()).cari;
                if (temp.cari_doviz_cinsi != 255)
                {
                    int cari_doviz_cinsi = temp.cari_doviz_cinsi;
                    dataTable.Rows.Add(0, _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(cari_doviz_cinsi).Kur_adi);
                }

                if (temp.cari_doviz_cinsi1 != 255)
                {
                    int cari_doviz_cinsi1 = temp.cari_doviz_cinsi1;
                    dataTable.Rows.Add(1, _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(cari_doviz_cinsi1).Kur_adi);
                }

                if (temp.cari_doviz_cinsi2 != 255)
                {
                    int cari_doviz_cinsi2 = temp.cari_doviz_cinsi2;
                    dataTable.Rows.Add(2, _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(cari_doviz_cinsi2).Kur_adi);
                }

                edit.Properties.DataSource = dataTable;
                edit.Properties.ValueMember = "ID";
                edit.Properties.DisplayMember = "Isim";
                edit.Properties.Columns.Add(new LookUpColumnInfo("Isim", 100, "Döviz cinsleri"));
                edit.Properties.AutoSearchColumnIndex = 1;
                edit.Properties.ValidateOnEnterKey = true;
                edit.Properties.SearchMode = SearchMode.AutoComplete;
                // The text box is disabled, so a currency can only be picked from the list.
                edit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }
        }
        /// <summary>
        /// Builds display text from the row at e.ListSourceRowIndex in _satirlar._satirlar, so that
        /// list's order must match the grid's data source. Null values and negative indexes keep
        /// the default text.
        /// </summary>
        private void advBandedGridView_master_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            if (e.ListSourceRowIndex < 0)
            {
                return;
            }

            var view = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            var grid = view.GridControl;

            // The currency code is read before the switch so that every amount column can append
            // that code's symbol.
            int doviz = _satirlar._satirlar[e.ListSourceRowIndex].dovizcinsi;

            switch (e.Column.FieldName)
            {
                case "EvrakSira":
                    // A sequence number of 0 shows as "Otomatik"; any other number keeps its
                    // default text.
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.DisplayText = "Otomatik";
                    }
                    return;
                case "gc_evrak_yekun":
                    // Amounts use the "N" format in Turkish culture, followed by a space and the
                    // symbol from the currency definition. For example, 1234.5 becomes 1.234,50
                    // plus the symbol. The value must be boxed as a double for this cast to
                    // succeed, and the same applies to the totals below.
                    e.DisplayText = ((double)e.Value).ToString("N", System.Globalization.CultureInfo.CreateSpecificCulture("tr-TR")) + " " + _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(doviz).Kur_sembol;
                    break;
                case ("gc_evrak_kdv_toplam"):
                    e.DisplayText = ((double)e.Value).ToString("N", System.Globalization.CultureInfo.CreateSpecificCulture("tr-TR")) + " " + _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(doviz).Kur_sembol;
                    break;
                case ("gc_evrak_otv_toplam"):
                    e.DisplayText = ((double)e.Value).ToString("N", System.Globalization.CultureInfo.CreateSpecificCulture("tr-TR")) + " " + _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(doviz).Kur_sembol;
                    break;
                case ("gc_evrak_masraf_toplam"):
                    e.DisplayText = ((double)e.Value).ToString("N", System.Globalization.CultureInfo.CreateSpecificCulture("tr-TR")) + " " + _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(doviz).Kur_sembol;
                    break;
                case ("gc_evrak_iskonto_toplam"):
                    e.DisplayText = ((double)e.Value).ToString("N", System.Globalization.CultureInfo.CreateSpecificCulture("tr-TR")) + " " + _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(doviz).Kur_sembol;
                    break;
                case ("gc_evrak_ara_toplam"):
                    e.DisplayText = ((double)e.Value).ToString("N", System.Globalization.CultureInfo.CreateSpecificCulture("tr-TR")) + " " + _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(doviz).Kur_sembol;
                    break;
                case ("gc_evrak_DovizCinsi"):
                    // Shows the name for the row's stored currency code, not for the slot index
                    // held in the cell.
                    e.DisplayText = _mikrouygulamabilgileri.doviz_cinsi_tanimlari.GetDovizCinsiTanimi(doviz).Kur_adi;
                    break;
                case ("gc_evrak_OdemePlani"):
                    // A payment plan of 0 shows "PEŞİN". A negative number shows as that many
                    // days, so -30 becomes "30 GÜN". Positive values keep the default text.
                    if ((int)e.Value == 0)
                    {
                        e.DisplayText = "PEŞİN";
                        break;
                    }
                    if ((int)e.Value < 0)
                    {
                        int abs = (int)e.Value * -1;
                        e.DisplayText = (abs).ToString() + " GÜN";
                        break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Colours cells by row state: the transfer-status cell by outcome, and the account and
        /// cari cells red while their code is empty or null, white once one is set. The row is
        /// found through GetDataSourceRowIndex into _satirlar._satirlar, and negative handles
        /// return before that lookup.
        /// </summary>
        private void advBandedGridView_master_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            };
            var view = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            var grid = view.GridControl;

            IxmeTro.TahsilatEvrakSatir row = _satirlar._satirlar[view.GetDataSourceRowIndex(e.RowHandle)];

            if (e.Column.Name == "gc_evrak_AktarimDurumu")
            {
                // Hatasiz is white, AktarildiHatasiz is green, and every other status is red.
                switch (row.AktarimDurumu)
                {
                    case enum_GenelEvrakAktarimDurumu.Hatasiz:
                        e.Appearance.BackColor = RenkBeyaz;
                        break;
                    case enum_GenelEvrakAktarimDurumu.AktarildiHatasiz:
                        e.Appearance.BackColor = RenkYesil;
                        break;
                    default:
                        e.Appearance.BackColor = RenkKirmizi;
                        break;
                }
                return;
            }

            if (e.Column.Name == "gc_satir_HesapKodu" || e.Column.Name == "gc_satir_HesapAdi")
            {
                // Changing the row type clears this code in
                // repositoryItemGridLookUpEdit_Satir_Cinsi_EditValueChanging, which turns these
                // cells red until a new account is picked.
                if (row.satir_kasa_banka_kodu == "" || row.satir_kasa_banka_kodu == null)
                {
                    e.Appearance.BackColor = RenkKirmizi;
                    return;
                }
                else
                {
                    e.Appearance.BackColor = RenkBeyaz;
                    return;
                }
            }

            if (e.Column.Name == "gc_evrak_CariKodu" || e.Column.Name == "gc_evrak_CariAdi")
            {
                if (row.cari.cari_kod == "" || row.cari.cari_kod == null)
                {
                    e.Appearance.BackColor = RenkKirmizi;
                    return;
                }
                else
                {
                    e.Appearance.BackColor = RenkBeyaz;
                }
            }
        }
        /// <summary>
        /// When the grid has no rows, draws a centred hint explaining how to add a document, in the
        /// system ControlDark colour. If there are any rows, nothing is drawn.
        /// </summary>
        private void advBandedGridView_master_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            if ((sender as GridView).RowCount != 0)
                return;
            var grid = (sender as GridView);
            var display_text = "Evrak yok.\n Yeni evrak eklemek için CTRL+N tuşlarına basabilir yada Evraklar -> Yeni evrak ekle menüsünü kullanabilirsiniz.";
            System.Drawing.StringFormat strFormat = new System.Drawing.StringFormat();
            strFormat.Alignment = strFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString(display_text, e.Appearance.Font, System.Drawing.SystemBrushes.ControlDark, new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), strFormat);
        }


        /// <summary>
        /// When a date is picked, reads the rate for the focused row's currency on that date from
        /// the main database and passes it to EvrakKurDegistir. The date comes from the editor's
        /// DateTime, not from the row's evraktarih.
        /// </summary>
        private void repositoryItemDateEdit_EvrakTarih_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit dateEdit = (DevExpress.XtraEditors.DateEdit)sender;

            TahsilatEvrakSatir temprow = (TahsilatEvrakSatir)(gridControl_evraklar.FocusedView as ColumnView).GetFocusedRow();

            ZendeFen.Mikro.Kurlar.Kur temp_kur = ZendeFen.Mikro.Data.Sql.KurData.GetKur(_mikrouygulamabilgileri.baglantibilgileri, temprow.dovizcinsi, "1", dateEdit.DateTime, _mikrouygulamabilgileri.MikroAnaDBName);

            EvrakKurDegistir(temprow, temp_kur.dov_fiyat);
        }

        /// <summary>
        /// On rows whose currency code is 0, any typed rate is rejected: setting Cancel keeps the
        /// value from being accepted. Other rows pass unchecked.
        /// </summary>
        private void repositoryItemTextEdit_Evrak_Kur_Validating(object sender, CancelEventArgs e)
        {
            var edit = sender as DevExpress.XtraEditors.TextEdit;

            TahsilatEvrakSatir temprow = (TahsilatEvrakSatir)(gridControl_evraklar.FocusedView as ColumnView).GetFocusedRow();
            if (temprow.dovizcinsi == 0)
            {
                e.Cancel = true;
            }


        }

        private void repositoryItemGridLookUpEdit_AcikKapali_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs while the row-type lookup is changing. If the new value is not an integer, or there
        /// is no focused row, nothing changes. Otherwise the type is written to the row at once and
        /// the account code is cleared, because CustomRowCellEdit switches between the cash and
        /// bank lists by type and the old code belongs to the previous list.
        /// </summary>
        private void repositoryItemGridLookUpEdit_Satir_Cinsi_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int newValueInt = 0;

            if (int.TryParse(e.NewValue.ToString(), out newValueInt) == false)
            {
                return;
            }

            TahsilatEvrakSatir row = (TahsilatEvrakSatir)(gridControl_evraklar.FocusedView as ColumnView).GetFocusedRow();
            if (row == null)
            {
                return;
            }

            enum_tahsilat_cinsi _satir_cinsi = (enum_tahsilat_cinsi)newValueInt;
            row.satir_cinsi = _satir_cinsi;
            row.satir_kasa_banka_kodu = "";
        }

        /// <summary>
        /// Reloads the account on every row of the same document, matched on evraknoseri and
        /// evraknosira, with row itself among them. Each match opens its own connection to the
        /// company database and gets its own Cari object. The currency reset runs after these
        /// assignments because it reads the slots from row.cari; it also re-reads the rate. The
        /// grid is then refreshed so the unbound columns show the new values.
        /// </summary>
        private void EvrakCariDegistir(TahsilatEvrakSatir row, string YeniCariKodu, bool FiyatGuncelle)
        {

            foreach (TahsilatEvrakSatir temprow in _satirlar._satirlar)
            {
                if (row.evraknoseri == temprow.evraknoseri
                && row.evraknosira == temprow.evraknosira)
                {
                    SqlDB connection = new SqlDB();
                    connection.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                    Cari temp_cari = CariData.GetCariByCariKod(connection.Connection, YeniCariKodu, false, "");
                    connection.ConnectionClose();
                    temprow.cari = temp_cari;
                }
            }

            EvrakDovizCinsiDegistir(row, 0);
            gridControl_evraklar.RefreshDataSource();
        }

        /// <summary>
        /// Unlike the other change methods, this sets the code on the edited row only, with no
        /// lookup and no refresh.
        /// </summary>
        private void EvrakStokHizmetKoduDegistir(TahsilatEvrakSatir row, string YeniStokHizmetKodu, bool FiyatGuncelle)
        {
            row.satir_kasa_banka_kodu = YeniStokHizmetKodu;
        }

        /// <summary>
        /// Loads the project by code separately for each row of the same document from the company
        /// database, assigns it, then refreshes the grid.
        /// </summary>
        private void EvrakProjeDegistir(TahsilatEvrakSatir row, string YeniProjeKodu)
        {

            foreach (TahsilatEvrakSatir temprow in _satirlar._satirlar)
            {
                if (row.evraknoseri == temprow.evraknoseri
                && row.evraknosira == temprow.evraknosira)
                {
                    Proje temp_proje = ProjeData.GetProje(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, YeniProjeKodu);
                    temprow.proje = temp_proje;
                }
            }

            gridControl_evraklar.RefreshDataSource();
        }

        /// <summary>
        /// Works like the project change: each row of the same document gets its own
        /// responsibility-center object loaded by code, then the grid is refreshed.
        /// </summary>
        private void EvrakSorumlulukMerkeziDegistir(TahsilatEvrakSatir row, string YeniSorumlulukMerkeziKodu)
        {

            foreach (TahsilatEvrakSatir temprow in _satirlar._satirlar)
            {
                if (row.evraknoseri == temprow.evraknoseri
                && row.evraknosira == temprow.evraknosira)
                {
                    SorumlulukMerkezi temp_sorumlulukmerkezi = SorumlulukMerkeziData.GetSorumlulukMerkezi(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, YeniSorumlulukMerkeziKodu);
                    temprow.sorumlulukmerkezi = temp_sorumlulukmerkezi;
                }
            }

            gridControl_evraklar.RefreshDataSource();
        }

        /// <summary>
        /// Turns a slot index into a currency code from the row's account. Slots 0, 1 and 2 pick
        /// cari_doviz_cinsi, cari_doviz_cinsi1 and cari_doviz_cinsi2, and any other number falls
        /// back to the first slot, so slot 7 behaves like slot 0. The code is written to every row
        /// of the same document.
        /// </summary>
        private void EvrakDovizCinsiDegistir(TahsilatEvrakSatir row, int YeniDovizCinsiSira)
        {
            int YeniDovizCinsi;
            switch (YeniDovizCinsiSira)
            {
                case 0:
                    YeniDovizCinsi = row.cari.cari_doviz_cinsi;
                    break;
                case 1:
                    YeniDovizCinsi = row.cari.cari_doviz_cinsi1;
                    break;
                case 2:
                    YeniDovizCinsi = row.cari.cari_doviz_cinsi2;
                    break;
                default:
                    YeniDovizCinsi = row.cari.cari_doviz_cinsi;
                    break;
            }

            foreach (TahsilatEvrakSatir temprow in _satirlar._satirlar)
            {
                if (row.evraknoseri == temprow.evraknoseri
                && row.evraknosira == temprow.evraknosira)
                {
                    temprow.dovizcinsi = YeniDovizCinsi;
                }
            }


            // The rate is fetched only once, for row's evraktarih from the main database, and is
            // passed to EvrakKurDegistir together with row.
            Kur temp_kur = ZendeFen.Mikro.Data.Sql.KurData.GetKur(_mikrouygulamabilgileri.baglantibilgileri, YeniDovizCinsi, "1", row.evraktarih, _mikrouygulamabilgileri.MikroAnaDBName);

            EvrakKurDegistir(row, temp_kur.dov_fiyat);
            gridControl_evraklar.RefreshDataSource();
        }
    }
}
