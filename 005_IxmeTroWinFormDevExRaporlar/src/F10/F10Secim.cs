/*
 * Base for the modal pick-lists opened with F10. The constructor builds a full-row, read-only grid
 * and a bottom bar; OnLoad opens a connection, runs the subclass's Sorgu once and binds the result
 * table to the grid. Every way of choosing (double click, Enter or the Seç button) ends in Sec,
 * which hands the current row to the subclass's Secildi and then closes the dialog with OK. A
 * caller therefore reads the subclass's result fields only after ShowDialog returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;

namespace IxmeTro.Win.Form.DevEx.F10
{
    /// <summary>
    /// Common part of the F10 picker dialogs: a read-only list filled by one query on open; a
    /// double click, Enter or "Seç" picks the focused row and closes with OK.
    /// </summary>
    public abstract class F10Secim : XtraForm
    {
        protected readonly SqlBaglantiBilgileri _baglantibilgileri;
        protected readonly string _dbname;
        protected readonly DataGridView grid = new DataGridView();

        protected F10Secim(SqlBaglantiBilgileri baglantibilgileri, string dbname, string baslik)
        {
            _baglantibilgileri = baglantibilgileri;
            _dbname = dbname;
            Text = baslik;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(760, 460);
            // KeyPreview lets OnKeyDown see Enter before the focused grid does.
            KeyPreview = true;

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Header clicks have RowIndex −1 and are ignored.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Sec(); };

            var b_sec = new Button { Text = "Seç", Dock = DockStyle.Right, Width = 100 };
            b_sec.Click += (s, e) => Sec();
            // DialogResult.Cancel on the button closes the form with Cancel without a handler;
            // CancelButton also maps Esc to it.
            var b_vazgec = new Button { Text = "Vazgeç", Dock = DockStyle.Right, Width = 100, DialogResult = DialogResult.Cancel };
            var alt = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            alt.Controls.Add(b_sec);
            alt.Controls.Add(b_vazgec);
            CancelButton = b_vazgec;

            Controls.Add(grid);
            Controls.Add(alt);
        }

        /// <summary>The list query; its parameters are set by the dialog.</summary>
        protected abstract SqlCommand Sorgu(SqlConnection baglanti);

        /// <summary>Takes the picked row's values.</summary>
        protected abstract void Secildi(DataRow satir);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                var tablo = new DataTable();
                using (var db = new SqlDB())
                {
                    db.ConnectionOpen(_baglantibilgileri, _dbname);
                    // The command built by Sorgu is disposed here, so a subclass must return a new
                    // one on each call.
                    using (var cmd = Sorgu(db.Connection))
                    using (var da = new SqlDataAdapter(cmd))
                        da.Fill(tablo);
                }
                // The grid's columns come from the query's column names.
                grid.DataSource = tablo;
            }
            catch (Exception ex)
            {
                // On failure the grid stays empty, and Sec then does nothing because there is no
                // current row.
                MessageBox.Show("Liste okunamadı! Hata : " + ex.Message, "HATA");
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Sec();
            }
        }

        private void Sec()
        {
            // Only a row bound to a DataRowView counts; an empty list leaves the dialog open.
            if (grid.CurrentRow?.DataBoundItem is DataRowView satir)
            {
                // Secildi runs before DialogResult is set, so the result fields are filled by the
                // time the dialog reports OK.
                Secildi(satir.Row);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
