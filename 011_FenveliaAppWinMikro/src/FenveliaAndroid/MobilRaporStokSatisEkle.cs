/*
 * Shows a small dialog that asks for a report code and a report name, and returns them to the
 * caller only if the code is new. On a click, it reads the stored report codes for the program
 * 'MobilRaporStokSatis' from the company database. It then compares the typed code against that
 * list. If there is no match, it copies both texts into the public fields and closes with OK. If
 * there is a match, it shows a warning and keeps the dialog open.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;


namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public class MobilRaporStokSatisEkle : XtraForm
    {
        MikroUygulamaBilgileri _mikrouygulamabilgileri;
        private IContainer components;
        private SimpleButton sb_kullanici_ekle;
        private TextEdit te_rapor_adi;
        private LabelControl labelControl3;
        private TextEdit te_rapor_kodu;
        private LabelControl labelControl1;
        /// <summary>
        /// Set only just before the dialog closes with OK, so callers should read them after
        /// ShowDialog returns OK.
        /// </summary>
        public string _RaporKodu = "";
        public string _RaporAdi = "";
        public MobilRaporStokSatisEkle(MikroUygulamaBilgileri mikrouygulamabilgileri)
        {
            _mikrouygulamabilgileri = mikrouygulamabilgileri;
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;

        }

        private void sb_kullanici_ekle_Click(object sender, EventArgs e)
        {
            bool durum = false;
            List<string> _RaporKodlari = new List<string> { };
            // GROUP BY returns each stored code once; rows of other ParametreProgram values are
            // not checked.
            string sql1 = $"SELECT ParametreUser FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram='MobilRaporStokSatis' GROUP BY ParametreUser ORDER BY ParametreUser";
            // Any exception here is swallowed, and the list keeps whatever was read so far,
            // possibly nothing, so the typed code may pass unchecked.
            try
            {
                SqlDB db = new SqlDB();
                db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                using (SqlCommand cmd = db.Connection.CreateCommand())
                {
                    cmd.CommandText = sql1;
                    SqlDataReader reader1 = cmd.ExecuteReader();
                    while (reader1.Read())
                    {
                        _RaporKodlari.Add(SQL.GetSafeString(reader1, 0));

                    }
                    reader1.Close();
                }
                db.ConnectionClose();
            }
            catch { }
            // Uses exact, case-sensitive equality: "abc" does not match a stored "ABC".
            foreach (string _Adi in _RaporKodlari)
            {
                if (te_rapor_kodu.Text == _Adi)
                {
                    durum = true;
                    break;
                }
            }
            if (durum == false)
            {
                _RaporKodu = te_rapor_kodu.Text;
                _RaporAdi = te_rapor_adi.Text;
                // Setting DialogResult before Close makes ShowDialog return OK to the caller.
                DialogResult = DialogResult.OK;
                Close();

            }
            else
            {
                MessageBox.Show("Bu rapor kodu sistemde kayıtlı. Lütfen başka bir rapor kodu seçiniz." + Environment.NewLine + "Rapor kodları iki yönün (satış/satınalma) ORTAK havuzundadır; karşı yönde aynı kodla bir tanım olabilir ve listede görünmez.");
            }
        }

        /// <summary>
        /// Hooked to Load in InitializeComponent but does no work.
        /// </summary>
        private void FenveliaAndroidKullaniciEkle_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sb_kullanici_ekle = new SimpleButton();
            this.te_rapor_adi = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.te_rapor_kodu = new TextEdit();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.te_rapor_adi.Properties)).BeginInit();
            ((ISupportInitialize)(this.te_rapor_kodu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sb_kullanici_ekle
            // 
            this.sb_kullanici_ekle.Appearance.Font = new Font("Tahoma", 10.5F, FontStyle.Bold);
            this.sb_kullanici_ekle.Appearance.Options.UseFont = true;
            this.sb_kullanici_ekle.Location = new Point(134, 77);
            this.sb_kullanici_ekle.Name = "sb_kullanici_ekle";
            this.sb_kullanici_ekle.Size = new Size(138, 28);
            this.sb_kullanici_ekle.TabIndex = 0;
            this.sb_kullanici_ekle.Text = "RAPOR EKLE";
            this.sb_kullanici_ekle.Click += new EventHandler(this.sb_kullanici_ekle_Click);
            // 
            // te_rapor_adi
            // 
            this.te_rapor_adi.Location = new Point(134, 51);
            this.te_rapor_adi.Name = "te_rapor_adi";
            this.te_rapor_adi.Size = new Size(210, 20);
            this.te_rapor_adi.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.Location = new Point(11, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(117, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Rapor adı :";
            // 
            // te_rapor_kodu
            // 
            this.te_rapor_kodu.Location = new Point(134, 25);
            this.te_rapor_kodu.Name = "te_rapor_kodu";
            this.te_rapor_kodu.Size = new Size(102, 20);
            this.te_rapor_kodu.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Location = new Point(11, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(117, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Rapor kodu :";
            // 
            // MobilRaporStokSatisEkle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(370, 126);
            this.Controls.Add(this.te_rapor_adi);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.te_rapor_kodu);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.sb_kullanici_ekle);
            this.Name = "MobilRaporStokSatisEkle";
            this.Text = "Mobil Stok Satış Raporu Ekleme";
            this.Load += new EventHandler(this.FenveliaAndroidKullaniciEkle_Load);
            ((ISupportInitialize)(this.te_rapor_adi.Properties)).EndInit();
            ((ISupportInitialize)(this.te_rapor_kodu.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
