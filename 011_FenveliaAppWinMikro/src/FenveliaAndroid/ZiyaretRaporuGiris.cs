/*
 * Login dialog for the visit report. The typed user name and password are checked against that
 * user's stored mobile-user parameters, and on a match the visit report form opens as a modal
 * dialog with those parameters. Pressing Enter in the password box and clicking the button both
 * run the same check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using IxmeTro.Utility;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
	public class ZiyaretRaporuGiris : XtraForm
	{
		public MikroUygulamaBilgileri _mikrouygulamabilgileri;

		private System.ComponentModel.IContainer components;

		private LabelControl labelControl4;

		private LabelControl labelControl5;

		private SimpleButton sb_giris;

		private TextEdit te_giris_sifresi;

		private TextEdit te_kullaniciadi;

		public ZiyaretRaporuGiris(MikroUygulamaBilgileri mikrouygulamabilgileri)
		{
			_mikrouygulamabilgileri = mikrouygulamabilgileri;
			InitializeComponent();
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
		}

		private void Giris_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only the Enter key starts the login; other keys pass through to the editor.
		/// </summary>
		private void te_giris_sifresi_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				GirisYap();
			}
		}

		private void sb_giris_Click(object sender, EventArgs e)
		{
			GirisYap();
		}

		/// <summary>
		/// Loads the parameter set for the typed user name from the company database, encrypts the
		/// typed password and compares the result as a string with the stored "Sifre" value. Only
		/// an exact match opens the report; otherwise a message is shown and this form stays open
		/// for another try.
		/// </summary>
		private void GirisYap()
		{
			string kullaniciAdi = te_kullaniciadi.Text;
			string sifre = te_giris_sifresi.Text;
			Parametreler parametreler = ParametrelerDefault.MobilKullanici(kullaniciAdi);
			ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler, "akilli", kullaniciAdi, "", "");
			bool girisBasarili = false;
			if (parametreler._GetParametre("Sifre")._GetString == GenelUtilityWin.EncryptText("ENCRYPTION_KEY_PLACEHOLDER", sifre, crypt: true))
			{
				girisBasarili = true;
			}
			if (!girisBasarili)
			{
				MessageBox.Show("Hatalı giriş. Tekrar deneyiniz.");
			}
			else
			{
				new ZiyaretRaporu(_mikrouygulamabilgileri, parametreler).ShowDialog();
			}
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
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			sb_giris = new DevExpress.XtraEditors.SimpleButton();
			te_giris_sifresi = new DevExpress.XtraEditors.TextEdit();
			te_kullaniciadi = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)te_giris_sifresi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)te_kullaniciadi.Properties).BeginInit();
			SuspendLayout();
			labelControl4.Location = new System.Drawing.Point(31, 47);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(87, 13);
			labelControl4.TabIndex = 7;
			labelControl4.Text = "Mobil kullanıcı adı :";
			labelControl5.Location = new System.Drawing.Point(60, 73);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(58, 13);
			labelControl5.TabIndex = 9;
			labelControl5.Text = "Giriş şifresi :";
			sb_giris.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			sb_giris.Appearance.Options.UseFont = true;
			sb_giris.Location = new System.Drawing.Point(124, 96);
			sb_giris.Name = "sb_giris";
			sb_giris.Size = new System.Drawing.Size(129, 23);
			sb_giris.TabIndex = 3;
			sb_giris.Text = "Giriş";
			sb_giris.Click += new System.EventHandler(sb_giris_Click);
			te_giris_sifresi.EditValue = "";
			te_giris_sifresi.Location = new System.Drawing.Point(124, 70);
			te_giris_sifresi.Name = "te_giris_sifresi";
			te_giris_sifresi.Properties.UseSystemPasswordChar = true;
			te_giris_sifresi.Size = new System.Drawing.Size(129, 20);
			te_giris_sifresi.TabIndex = 2;
			te_giris_sifresi.KeyDown += new System.Windows.Forms.KeyEventHandler(te_giris_sifresi_KeyDown);
			te_kullaniciadi.EditValue = "";
			te_kullaniciadi.EnterMoveNextControl = true;
			te_kullaniciadi.Location = new System.Drawing.Point(124, 44);
			te_kullaniciadi.Name = "te_kullaniciadi";
			te_kullaniciadi.Size = new System.Drawing.Size(129, 20);
			te_kullaniciadi.TabIndex = 1;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(289, 173);
			base.Controls.Add(te_kullaniciadi);
			base.Controls.Add(sb_giris);
			base.Controls.Add(te_giris_sifresi);
			base.Controls.Add(labelControl5);
			base.Controls.Add(labelControl4);
			base.Name = "ZiyaretRaporuGiris";
			Text = "Ziyaret Raporu - Giriş";
			base.Load += new System.EventHandler(Giris_Load);
			((System.ComponentModel.ISupportInitialize)te_giris_sifresi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)te_kullaniciadi.Properties).EndInit();
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
