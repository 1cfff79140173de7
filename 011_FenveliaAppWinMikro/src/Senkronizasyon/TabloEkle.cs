/*
 * Lets the user pick one base table of the firm database by name. OnLoad fills the list from
 * INFORMATION_SCHEMA, sorted by name. A double click or "EKLE" stores the selected name in
 * SelectedTabloAdi and closes the dialog with OK, so the caller reads the property after
 * ShowDialog. Closing the dialog any other way leaves the property empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;

namespace Fenvelia.App.Win.Mikro.Senkronizasyon
{
    /// <summary>
    /// Picks one table of the firm database for a synchronisation target: the list holds the
    /// database's tables by name; a double click or "EKLE" closes with OK and
    /// <see cref="SelectedTabloAdi"/>.
    /// </summary>
    public class TabloEkle : XtraForm
    {
        private readonly MikroUygulamaBilgileri _mikrouygulamabilgileri;
        private readonly ListBoxControl lb_tablolar = new ListBoxControl();

        public string SelectedTabloAdi { get; private set; } = "";

        public TabloEkle(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            Text = "Tablo Ekle";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 420);
            lb_tablolar.Dock = DockStyle.Fill;
            lb_tablolar.DoubleClick += (s, e) => Sec();
            var sb_ekle = new SimpleButton { Text = "EKLE", Dock = DockStyle.Bottom, Height = 30 };
            sb_ekle.Click += (s, e) => Sec();
            Controls.Add(lb_tablolar);
            Controls.Add(sb_ekle);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                using (var db = new SqlDB())
                {
                    db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                    using (var cmd = db.Connection.CreateCommand())
                    {
                        // TABLE_TYPE = 'BASE TABLE' keeps views out of the list.
                        cmd.CommandText = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME";
                        using (var rd = cmd.ExecuteReader())
                            while (rd.Read()) lb_tablolar.Items.Add(rd.GetString(0));
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure the dialog stays open with whatever names were read before the
                // error.
                MessageBox.Show("Tablolar okunamadı! Hata : " + ex.Message, "HATA");
            }
        }

        private void Sec()
        {
            // With nothing selected the click is ignored and the dialog stays open.
            if (lb_tablolar.SelectedItem == null) return;
            SelectedTabloAdi = lb_tablolar.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
