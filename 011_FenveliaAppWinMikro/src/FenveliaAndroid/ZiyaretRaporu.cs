/*
 * Shows the customer visits recorded in the firm database between two chosen days, limited to the
 * representative codes in the user's "GorebilecegiTemsilciler" parameter. Both the form's load and
 * the "LİSTELE" button run Listele. Listele builds a fresh DataTable, fills it from one query and
 * binds it to the grid, replacing the previous result. Both date edits start at today, so the
 * first load shows only today's visits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    /// <summary>
    /// Visit report of a signed-in mobile user: the customer visits the devices sent
    /// (<see cref="CariZiyaretData.Tablo"/>) between two days, for the representatives the user
    /// may see ("GorebilecegiTemsilciler", comma separated; empty means all).
    /// </summary>
    public class ZiyaretRaporu : XtraForm
    {
        private readonly MikroUygulamaBilgileri _mikrouygulamabilgileri;
        private readonly Parametreler _kullaniciparametreleri;

        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private DateEdit de_baslangic;
        private DateEdit de_bitis;
        private SimpleButton sb_listele;
        private GridControl gc_ziyaretler;
        private GridView gv_ziyaretler;

        public ZiyaretRaporu(MikroUygulamaBilgileri mikrouygulamabilgileri, Parametreler kullaniciparametreleri)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            _kullaniciparametreleri = kullaniciparametreleri;
            InitializeComponent();
            de_baslangic.DateTime = DateTime.Today;
            de_bitis.DateTime = DateTime.Today;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void ZiyaretRaporu_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void sb_listele_Click(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            var tablo = new DataTable("Ziyaretler");
            tablo.Columns.Add("Tarih", typeof(DateTime));
            tablo.Columns.Add("Temsilci", typeof(string));
            tablo.Columns.Add("Cari kodu", typeof(string));
            tablo.Columns.Add("Cari ünvanı", typeof(string));
            tablo.Columns.Add("Adres no", typeof(int));
            tablo.Columns.Add("Sorumluluk merkezi", typeof(string));
            tablo.Columns.Add("Proje", typeof(string));
            tablo.Columns.Add("Tamamlandı", typeof(bool));

            // The parameter is split on commas, trimmed, stripped of empty items and
            // de-duplicated, e.g. " A1, ,B2,A1" gives [A1, B2]; an empty list adds no filter, so
            // every representative is listed.
            List<string> temsilciler = _kullaniciparametreleri._GetParametre("GorebilecegiTemsilciler")._GetString
                .Split(',').Select(k => k.Trim()).Where(k => k.Length > 0).Distinct().ToList();
            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                using (SqlCommand cmd = db.Connection.CreateCommand())
                {
                    // For [A1, B2] this builds " AND z.zyrt_Temsilci_Kodu IN (@t0, @t1)". The
                    // codes travel as parameters and are never written into the SQL text. The
                    // closing parenthesis is only added when at least one code exists.
                    string suzgec = "";
                    for (int i = 0; i < temsilciler.Count; i++)
                    {
                        suzgec += (i == 0 ? " AND z.zyrt_Temsilci_Kodu IN (" : ", ") + "@t" + i;
                        cmd.Parameters.AddWithValue("@t" + i, temsilciler[i]);
                    }
                    if (suzgec != "") suzgec += ")";
                    // The SELECT runs only when the visit table exists as a user table, so a
                    // database without it yields no rows instead of an invalid-object error. The
                    // column order of the SELECT must match the DataTable columns, because rows
                    // are added by position.
                    cmd.CommandText =
                        "IF OBJECT_ID(N'dbo." + CariZiyaretData.Tablo + "', N'U') IS NOT NULL " +
                        "SELECT z.zyrt_Lastup_Date, z.zyrt_Temsilci_Kodu, z.zyrt_Cari_Kodu, ISNULL(c.cari_unvan1, ''), z.zyrt_Cari_Adres_No, " +
                        "z.zyrt_Sor_Mer_Kodu, z.zyrt_Proje_Kodu, z.zyrt_Tamamlandi FROM " + CariZiyaretData.Tablo + " AS z WITH (NOLOCK) " +
                        "LEFT JOIN CARI_HESAPLAR AS c WITH (NOLOCK) ON c.cari_kod = z.zyrt_Cari_Kodu " +
                        "WHERE z.zyrt_Lastup_Date >= @bas AND z.zyrt_Lastup_Date < @bit" + suzgec +
                        " ORDER BY z.zyrt_Lastup_Date, z.zyrt_Temsilci_Kodu, z.zyrt_Cari_Kodu";
                    cmd.Parameters.AddWithValue("@bas", de_baslangic.DateTime.Date);
                    // The end day is included by using the next midnight as an exclusive bound:
                    // start 5 March and end 7 March select from 5 March 00:00 up to, but not
                    // including, 8 March 00:00.
                    cmd.Parameters.AddWithValue("@bit", de_bitis.DateTime.Date.AddDays(1));
                    using (SqlDataReader rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            // A NULL completion flag in column 7 is shown as false; any other
                            // value is converted to bool.
                            tablo.Rows.Add(SQL.GetSafeDateTime(rd, 0), SQL.GetSafeString(rd, 1), SQL.GetSafeString(rd, 2), SQL.GetSafeString(rd, 3),
                                SQL.GetSafeInt32(rd, 4), SQL.GetSafeString(rd, 5), SQL.GetSafeString(rd, 6), !rd.IsDBNull(7) && Convert.ToBoolean(rd.GetValue(7)));
                        }
                    }
                }
                db.ConnectionClose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ziyaretler okunamadı! Hata : " + ex.Message, "HATA");
            }
            // The grid is bound even after an error, so it shows the rows read before the failure,
            // or none. PopulateColumns rebuilds the grid columns from the new table's columns.
            gc_ziyaretler.DataSource = tablo;
            gv_ziyaretler.PopulateColumns();
        }

        private void InitializeComponent()
        {
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            de_baslangic = new DateEdit();
            de_bitis = new DateEdit();
            sb_listele = new SimpleButton();
            gc_ziyaretler = new GridControl();
            gv_ziyaretler = new GridView();
            ((System.ComponentModel.ISupportInitialize)gc_ziyaretler).BeginInit();
            SuspendLayout();
            labelControl1.Location = new Point(12, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Başlangıç tarihi :";
            de_baslangic.Location = new Point(110, 12);
            de_baslangic.Name = "de_baslangic";
            de_baslangic.Size = new Size(110, 20);
            labelControl2.Location = new Point(235, 15);
            labelControl2.Name = "labelControl2";
            labelControl2.Text = "Bitiş tarihi :";
            de_bitis.Location = new Point(310, 12);
            de_bitis.Name = "de_bitis";
            de_bitis.Size = new Size(110, 20);
            sb_listele.Location = new Point(435, 10);
            sb_listele.Name = "sb_listele";
            sb_listele.Size = new Size(100, 24);
            sb_listele.Text = "LİSTELE";
            sb_listele.Click += new EventHandler(sb_listele_Click);
            gc_ziyaretler.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gc_ziyaretler.Location = new Point(12, 44);
            gc_ziyaretler.Name = "gc_ziyaretler";
            gc_ziyaretler.Size = new Size(760, 400);
            gc_ziyaretler.MainView = gv_ziyaretler;
            gv_ziyaretler.Name = "gv_ziyaretler";
            ClientSize = new Size(784, 456);
            Controls.Add(gc_ziyaretler);
            Controls.Add(sb_listele);
            Controls.Add(de_bitis);
            Controls.Add(labelControl2);
            Controls.Add(de_baslangic);
            Controls.Add(labelControl1);
            Name = "ZiyaretRaporu";
            Text = "Ziyaret Raporu";
            Load += new EventHandler(ZiyaretRaporu_Load);
            ((System.ComponentModel.ISupportInitialize)gc_ziyaretler).EndInit();
            ResumeLayout(false);
        }
    }
}
