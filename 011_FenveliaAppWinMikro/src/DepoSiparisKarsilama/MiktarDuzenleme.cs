/*
 * Dialog for changing a stock movement's quantity. On load it shows the movement's displayed
 * quantity and unit name. On confirm it parses the typed value, converts it by the unit's
 * coefficient, and leaves the result in YeniMiktar and the typed password in Sifre.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZendeFen.Mikro.StokHareket;

namespace Fenvelia.App.Win.Mikro.DepoSiparisKarsilama
{
	public class MiktarDuzenleme : XtraForm
	{
		public string Sifre;

		/// <summary>
		/// Set only after the typed text parses; otherwise it keeps its previous value.
		/// </summary>
		public double YeniMiktar;

		private STOK_HAREKETLERI _stokhareketi;

		private System.ComponentModel.IContainer components;

		private Label label2;

		private TextEdit textEdit_Sifre;

		private Label label1;

		private TextEdit textEdit_Miktar;

		private Button button_Vazgec;

		private Button button_MiktarDuzelt;

		private LabelControl labelControl_Birim;

		public MiktarDuzenleme(STOK_HAREKETLERI stokhareketi)
		{
			_stokhareketi = stokhareketi;
			InitializeComponent();
		}

		private void button_MiktarDuzelt_Click(object sender, EventArgs e)
		{
			// Dots become commas before parsing, so "2.5" is read as two and a half under a
			// comma-decimal culture; when a comma is already present, dots are group separators
			// and are dropped. Text that is not a number keeps the dialog open.
			string metin = textEdit_Miktar.Text;
			metin = metin.Contains(",") ? metin.Replace(".", "") : metin.Replace(".", ",");
			double num;
			if (!double.TryParse(metin, out num))
			{
				// This is needed because the button's DialogResult is OK, which would otherwise
				// close the form.
				base.DialogResult = DialogResult.None;
				textEdit_Miktar.Focus();
				return;
			}
			Sifre = textEdit_Sifre.Text;
			double num2;
			// The movement's unit pointer picks the coefficient; any value outside 1 to 4 uses 1,
			// which leaves the quantity unchanged.
			switch (_stokhareketi.sth_birim_pntr)
			{
			default:
				num2 = 1.0;
				break;
			case 4:
				num2 = _stokhareketi.sto_birim4_katsayi;
				break;
			case 3:
				num2 = _stokhareketi.sto_birim3_katsayi;
				break;
			case 2:
				num2 = _stokhareketi.sto_birim2_katsayi;
				break;
			case 1:
				num2 = _stokhareketi.sto_birim1_katsayi;
				break;
			}
			if (num2 == 0.0)
			{
				num2 = 1.0;
			}
			// A positive coefficient divides and a negative one multiplies by its size: with 12,
			// an entry of 24 becomes 2; with -12, an entry of 2 becomes 24. A zero coefficient was
			// turned into 1 above, so it never divides by zero.
			if (num2 > 0.0)
			{
				num /= Math.Abs(num2);
			}
			else
			{
				num *= Math.Abs(num2);
			}
			YeniMiktar = num;
		}

		private void MiktarDuzenlemeYeni_Load(object sender, EventArgs e)
		{
			labelControl_Birim.Text = _stokhareketi.GosterBirimAdi;
			textEdit_Miktar.Text = _stokhareketi.GosterMiktar.ToString();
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
			label2 = new System.Windows.Forms.Label();
			textEdit_Sifre = new DevExpress.XtraEditors.TextEdit();
			label1 = new System.Windows.Forms.Label();
			textEdit_Miktar = new DevExpress.XtraEditors.TextEdit();
			button_Vazgec = new System.Windows.Forms.Button();
			button_MiktarDuzelt = new System.Windows.Forms.Button();
			labelControl_Birim = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)textEdit_Sifre.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEdit_Miktar.Properties).BeginInit();
			SuspendLayout();
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			label2.Location = new System.Drawing.Point(61, 65);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(48, 17);
			label2.TabIndex = 12;
			label2.Text = "Şifre :";
			textEdit_Sifre.Location = new System.Drawing.Point(116, 64);
			textEdit_Sifre.Name = "textEdit_Sifre";
			textEdit_Sifre.Properties.Mask.EditMask = "f2";
			textEdit_Sifre.Properties.UseSystemPasswordChar = true;
			textEdit_Sifre.Size = new System.Drawing.Size(82, 20);
			textEdit_Sifre.TabIndex = 11;
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			label1.Location = new System.Drawing.Point(16, 31);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(93, 17);
			label1.TabIndex = 10;
			label1.Text = "Yeni Miktar :";
			textEdit_Miktar.Location = new System.Drawing.Point(116, 30);
			textEdit_Miktar.Name = "textEdit_Miktar";
			textEdit_Miktar.Properties.Mask.EditMask = "n";
			textEdit_Miktar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			textEdit_Miktar.Size = new System.Drawing.Size(82, 20);
			textEdit_Miktar.TabIndex = 9;
			button_Vazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button_Vazgec.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			button_Vazgec.Location = new System.Drawing.Point(12, 145);
			button_Vazgec.Name = "button_Vazgec";
			button_Vazgec.Size = new System.Drawing.Size(272, 31);
			button_Vazgec.TabIndex = 8;
			button_Vazgec.Text = "VAZGEÇ";
			button_Vazgec.UseVisualStyleBackColor = true;
			button_MiktarDuzelt.DialogResult = System.Windows.Forms.DialogResult.OK;
			button_MiktarDuzelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			button_MiktarDuzelt.Location = new System.Drawing.Point(12, 108);
			button_MiktarDuzelt.Name = "button_MiktarDuzelt";
			button_MiktarDuzelt.Size = new System.Drawing.Size(272, 31);
			button_MiktarDuzelt.TabIndex = 7;
			button_MiktarDuzelt.Text = "MİKTAR DÜZELT";
			button_MiktarDuzelt.UseVisualStyleBackColor = true;
			button_MiktarDuzelt.Click += new System.EventHandler(button_MiktarDuzelt_Click);
			labelControl_Birim.Appearance.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
			labelControl_Birim.Location = new System.Drawing.Point(204, 31);
			labelControl_Birim.Name = "labelControl_Birim";
			labelControl_Birim.Size = new System.Drawing.Size(31, 16);
			labelControl_Birim.TabIndex = 13;
			labelControl_Birim.Text = "Birim";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoSize = true;
			base.ClientSize = new System.Drawing.Size(296, 189);
			base.Controls.Add(labelControl_Birim);
			base.Controls.Add(label2);
			base.Controls.Add(textEdit_Sifre);
			base.Controls.Add(label1);
			base.Controls.Add(textEdit_Miktar);
			base.Controls.Add(button_Vazgec);
			base.Controls.Add(button_MiktarDuzelt);
			base.Name = "MiktarDuzenleme";
			Text = "Miktar Düzenleme";
			base.Load += new System.EventHandler(MiktarDuzenlemeYeni_Load);
			((System.ComponentModel.ISupportInitialize)textEdit_Sifre.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)textEdit_Miktar.Properties).EndInit();
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
