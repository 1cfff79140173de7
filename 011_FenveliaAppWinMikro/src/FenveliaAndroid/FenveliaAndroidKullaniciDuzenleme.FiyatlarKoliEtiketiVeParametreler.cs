/*
 * Lays out the permission-grid rows, the price-source tab and the box-label parameters tab, wiring
 * shared key and click handlers.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The Temsilci and GiderKodu rows get no KeyDown or MouseClick handlers here, unlike the
        /// other inputs.
        /// </summary>
        private void InitializeComponentPart71() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
            //
            // ZorunluAciklama4
            //
            this.ZorunluAciklama4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ZorunluAciklama4.Location = new System.Drawing.Point(408, 787);
            this.ZorunluAciklama4.Name = "ZorunluAciklama4";
            this.ZorunluAciklama4.Properties.Caption = "";
            this.ZorunluAciklama4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ZorunluAciklama4.Size = new System.Drawing.Size(18, 20);
            this.ZorunluAciklama4.TabIndex = 193;
            this.ZorunluAciklama4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.ZorunluAciklama4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // DefaultAciklama4
            //
            this.DefaultAciklama4.Location = new System.Drawing.Point(267, 787);
            this.DefaultAciklama4.Name = "DefaultAciklama4";
            this.DefaultAciklama4.Size = new System.Drawing.Size(114, 20);
            this.DefaultAciklama4.TabIndex = 177;
            this.DefaultAciklama4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.DefaultAciklama4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // GormeAciklama4
            //
            this.GormeAciklama4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GormeAciklama4.Location = new System.Drawing.Point(221, 787);
            this.GormeAciklama4.Name = "GormeAciklama4";
            this.GormeAciklama4.Properties.Caption = "";
            this.GormeAciklama4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GormeAciklama4.Size = new System.Drawing.Size(18, 20);
            this.GormeAciklama4.TabIndex = 151;
            this.GormeAciklama4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.GormeAciklama4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // HakDegistirebilmeAciklama4
            //
            this.HakDegistirebilmeAciklama4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HakDegistirebilmeAciklama4.Location = new System.Drawing.Point(155, 787);
            this.HakDegistirebilmeAciklama4.Name = "HakDegistirebilmeAciklama4";
            this.HakDegistirebilmeAciklama4.Properties.Caption = "";
            this.HakDegistirebilmeAciklama4.Size = new System.Drawing.Size(18, 20);
            this.HakDegistirebilmeAciklama4.TabIndex = 170;
            this.HakDegistirebilmeAciklama4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.HakDegistirebilmeAciklama4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl163
            //
            this.labelControl163.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl163.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl163.Appearance.Options.UseFont = true;
            this.labelControl163.Location = new System.Drawing.Point(66, 790);
            this.labelControl163.Name = "labelControl163";
            this.labelControl163.Size = new System.Drawing.Size(62, 13);
            this.labelControl163.TabIndex = 12;
            this.labelControl163.Text = "Açıklama 4";
            //
            // labelControl162
            //
            this.labelControl162.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl162.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl162.Appearance.Options.UseFont = true;
            this.labelControl162.Location = new System.Drawing.Point(66, 763);
            this.labelControl162.Name = "labelControl162";
            this.labelControl162.Size = new System.Drawing.Size(62, 13);
            this.labelControl162.TabIndex = 11;
            this.labelControl162.Text = "Açıklama 3";
            //
            // HakDegistirebilmeAciklama3
            //
            this.HakDegistirebilmeAciklama3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HakDegistirebilmeAciklama3.Location = new System.Drawing.Point(155, 760);
            this.HakDegistirebilmeAciklama3.Name = "HakDegistirebilmeAciklama3";
            this.HakDegistirebilmeAciklama3.Properties.Caption = "";
            this.HakDegistirebilmeAciklama3.Size = new System.Drawing.Size(18, 20);
            this.HakDegistirebilmeAciklama3.TabIndex = 165;
            this.HakDegistirebilmeAciklama3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.HakDegistirebilmeAciklama3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // GormeAciklama3
            //
            this.GormeAciklama3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GormeAciklama3.Location = new System.Drawing.Point(221, 760);
            this.GormeAciklama3.Name = "GormeAciklama3";
            this.GormeAciklama3.Properties.Caption = "";
            this.GormeAciklama3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GormeAciklama3.Size = new System.Drawing.Size(18, 20);
            this.GormeAciklama3.TabIndex = 150;
            this.GormeAciklama3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.GormeAciklama3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // DefaultAciklama3
            //
            this.DefaultAciklama3.Location = new System.Drawing.Point(267, 760);
            this.DefaultAciklama3.Name = "DefaultAciklama3";
            this.DefaultAciklama3.Size = new System.Drawing.Size(114, 20);
            this.DefaultAciklama3.TabIndex = 176;
            this.DefaultAciklama3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.DefaultAciklama3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // ZorunluAciklama3
            //
            this.ZorunluAciklama3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ZorunluAciklama3.Location = new System.Drawing.Point(408, 760);
            this.ZorunluAciklama3.Name = "ZorunluAciklama3";
            this.ZorunluAciklama3.Properties.Caption = "";
            this.ZorunluAciklama3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ZorunluAciklama3.Size = new System.Drawing.Size(18, 20);
            this.ZorunluAciklama3.TabIndex = 192;
            this.ZorunluAciklama3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.ZorunluAciklama3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // ZorunluAciklama2
            //
            this.ZorunluAciklama2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ZorunluAciklama2.Location = new System.Drawing.Point(408, 733);
            this.ZorunluAciklama2.Name = "ZorunluAciklama2";
            this.ZorunluAciklama2.Properties.Caption = "";
            this.ZorunluAciklama2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ZorunluAciklama2.Size = new System.Drawing.Size(18, 20);
            this.ZorunluAciklama2.TabIndex = 191;
            this.ZorunluAciklama2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.ZorunluAciklama2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // DefaultAciklama2
            //
            this.DefaultAciklama2.Location = new System.Drawing.Point(267, 733);
            this.DefaultAciklama2.Name = "DefaultAciklama2";
            this.DefaultAciklama2.Size = new System.Drawing.Size(114, 20);
            this.DefaultAciklama2.TabIndex = 175;
            this.DefaultAciklama2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.DefaultAciklama2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // GormeAciklama2
            //
            this.GormeAciklama2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GormeAciklama2.Location = new System.Drawing.Point(221, 733);
            this.GormeAciklama2.Name = "GormeAciklama2";
            this.GormeAciklama2.Properties.Caption = "";
            this.GormeAciklama2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GormeAciklama2.Size = new System.Drawing.Size(18, 20);
            this.GormeAciklama2.TabIndex = 149;
            this.GormeAciklama2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.GormeAciklama2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // HakDegistirebilmeAciklama2
            //
            this.HakDegistirebilmeAciklama2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HakDegistirebilmeAciklama2.Location = new System.Drawing.Point(155, 733);
            this.HakDegistirebilmeAciklama2.Name = "HakDegistirebilmeAciklama2";
            this.HakDegistirebilmeAciklama2.Properties.Caption = "";
            this.HakDegistirebilmeAciklama2.Size = new System.Drawing.Size(18, 20);
            this.HakDegistirebilmeAciklama2.TabIndex = 164;
            this.HakDegistirebilmeAciklama2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.HakDegistirebilmeAciklama2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl161
            //
            this.labelControl161.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl161.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl161.Appearance.Options.UseFont = true;
            this.labelControl161.Location = new System.Drawing.Point(66, 736);
            this.labelControl161.Name = "labelControl161";
            this.labelControl161.Size = new System.Drawing.Size(62, 13);
            this.labelControl161.TabIndex = 10;
            this.labelControl161.Text = "Açıklama 2";
            //
            // labelControl160
            //
            this.labelControl160.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl160.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl160.Appearance.Options.UseFont = true;
            this.labelControl160.Location = new System.Drawing.Point(66, 709);
            this.labelControl160.Name = "labelControl160";
            this.labelControl160.Size = new System.Drawing.Size(62, 13);
            this.labelControl160.TabIndex = 9;
            this.labelControl160.Text = "Açıklama 1";
            //
            // HakDegistirebilmeAciklama1
            //
            this.HakDegistirebilmeAciklama1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HakDegistirebilmeAciklama1.Location = new System.Drawing.Point(155, 706);
            this.HakDegistirebilmeAciklama1.Name = "HakDegistirebilmeAciklama1";
            this.HakDegistirebilmeAciklama1.Properties.Caption = "";
            this.HakDegistirebilmeAciklama1.Size = new System.Drawing.Size(18, 20);
            this.HakDegistirebilmeAciklama1.TabIndex = 166;
            this.HakDegistirebilmeAciklama1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.HakDegistirebilmeAciklama1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // GormeAciklama1
            //
            this.GormeAciklama1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GormeAciklama1.Location = new System.Drawing.Point(221, 706);
            this.GormeAciklama1.Name = "GormeAciklama1";
            this.GormeAciklama1.Properties.Caption = "";
            this.GormeAciklama1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GormeAciklama1.Size = new System.Drawing.Size(18, 20);
            this.GormeAciklama1.TabIndex = 148;
            this.GormeAciklama1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.GormeAciklama1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // DefaultAciklama1
            //
            this.DefaultAciklama1.Location = new System.Drawing.Point(267, 706);
            this.DefaultAciklama1.Name = "DefaultAciklama1";
            this.DefaultAciklama1.Size = new System.Drawing.Size(114, 20);
            this.DefaultAciklama1.TabIndex = 174;
            this.DefaultAciklama1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.DefaultAciklama1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // ZorunluAciklama1
            //
            this.ZorunluAciklama1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ZorunluAciklama1.Location = new System.Drawing.Point(408, 706);
            this.ZorunluAciklama1.Name = "ZorunluAciklama1";
            this.ZorunluAciklama1.Properties.Caption = "";
            this.ZorunluAciklama1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ZorunluAciklama1.Size = new System.Drawing.Size(18, 20);
            this.ZorunluAciklama1.TabIndex = 190;
            this.ZorunluAciklama1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.ZorunluAciklama1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl159
            //
            this.labelControl159.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl159.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl159.Appearance.Options.UseFont = true;
            this.labelControl159.Location = new System.Drawing.Point(24, 682);
            this.labelControl159.Name = "labelControl159";
            this.labelControl159.Size = new System.Drawing.Size(104, 13);
            this.labelControl159.TabIndex = 8;
            this.labelControl159.Text = "Teslim/Sevk tarihi";
            //
            // HakDegistirebilmeTeslimTarihi
            //
            this.HakDegistirebilmeTeslimTarihi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HakDegistirebilmeTeslimTarihi.Location = new System.Drawing.Point(155, 679);
            this.HakDegistirebilmeTeslimTarihi.Name = "HakDegistirebilmeTeslimTarihi";
            this.HakDegistirebilmeTeslimTarihi.Properties.Caption = "";
            this.HakDegistirebilmeTeslimTarihi.Size = new System.Drawing.Size(18, 20);
            this.HakDegistirebilmeTeslimTarihi.TabIndex = 110;
            this.HakDegistirebilmeTeslimTarihi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.HakDegistirebilmeTeslimTarihi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // GormeTeslimTarihi
            //
            this.GormeTeslimTarihi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GormeTeslimTarihi.Location = new System.Drawing.Point(221, 679);
            this.GormeTeslimTarihi.Name = "GormeTeslimTarihi";
            this.GormeTeslimTarihi.Properties.Caption = "";
            this.GormeTeslimTarihi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GormeTeslimTarihi.Size = new System.Drawing.Size(18, 20);
            this.GormeTeslimTarihi.TabIndex = 147;
            this.GormeTeslimTarihi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.GormeTeslimTarihi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // GormeTarih
            //
            this.GormeTarih.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GormeTarih.Location = new System.Drawing.Point(221, 652);
            this.GormeTarih.Name = "GormeTarih";
            this.GormeTarih.Properties.Caption = "";
            this.GormeTarih.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GormeTarih.Size = new System.Drawing.Size(18, 20);
            this.GormeTarih.TabIndex = 146;
            this.GormeTarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.GormeTarih.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // HakDegistirebilmeTarih
            //
            this.HakDegistirebilmeTarih.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HakDegistirebilmeTarih.Location = new System.Drawing.Point(155, 652);
            this.HakDegistirebilmeTarih.Name = "HakDegistirebilmeTarih";
            this.HakDegistirebilmeTarih.Properties.Caption = "";
            this.HakDegistirebilmeTarih.Size = new System.Drawing.Size(18, 20);
            this.HakDegistirebilmeTarih.TabIndex = 107;
            this.HakDegistirebilmeTarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.HakDegistirebilmeTarih.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl158
            //
            this.labelControl158.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl158.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl158.Appearance.Options.UseFont = true;
            this.labelControl158.Location = new System.Drawing.Point(99, 655);
            this.labelControl158.Name = "labelControl158";
            this.labelControl158.Size = new System.Drawing.Size(29, 13);
            this.labelControl158.TabIndex = 7;
            this.labelControl158.Text = "Tarih";
            //
            // labelControl764
            //
            this.labelControl764.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl764.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl764.Appearance.Options.UseFont = true;
            this.labelControl764.Location = new System.Drawing.Point(51, 628);
            this.labelControl764.Name = "labelControl764";
            this.labelControl764.Size = new System.Drawing.Size(77, 13);
            this.labelControl764.TabIndex = 217;
            this.labelControl764.Text = "Temsilci kodu";
            //
            // HakDegistirebilmeTemsilci
            //
            this.HakDegistirebilmeTemsilci.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HakDegistirebilmeTemsilci.Location = new System.Drawing.Point(155, 625);
            this.HakDegistirebilmeTemsilci.Name = "HakDegistirebilmeTemsilci";
            this.HakDegistirebilmeTemsilci.Properties.Caption = "";
            this.HakDegistirebilmeTemsilci.Size = new System.Drawing.Size(18, 20);
            this.HakDegistirebilmeTemsilci.TabIndex = 218;
            //
            // GormeTemsilci
            //
            this.GormeTemsilci.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GormeTemsilci.Location = new System.Drawing.Point(221, 625);
            this.GormeTemsilci.Name = "GormeTemsilci";
            this.GormeTemsilci.Properties.Caption = "";
            this.GormeTemsilci.Size = new System.Drawing.Size(18, 20);
            this.GormeTemsilci.TabIndex = 219;
            //
            // ZorunluTemsilci
            //
            this.ZorunluTemsilci.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ZorunluTemsilci.Location = new System.Drawing.Point(408, 625);
            this.ZorunluTemsilci.Name = "ZorunluTemsilci";
            this.ZorunluTemsilci.Properties.Caption = "";
            this.ZorunluTemsilci.Size = new System.Drawing.Size(18, 20);
            this.ZorunluTemsilci.TabIndex = 220;
            //
            // labelControl1269
            //
            this.labelControl1269.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl1269.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1269.Appearance.Options.UseFont = true;
            this.labelControl1269.Location = new System.Drawing.Point(67, 520);
            this.labelControl1269.Name = "labelControl1269";
            this.labelControl1269.Size = new System.Drawing.Size(61, 13);
            this.labelControl1269.TabIndex = 221;
            this.labelControl1269.Text = "Gider kodu";
            //
            // HakDegistirebilmeGiderKodu
            //
            this.HakDegistirebilmeGiderKodu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HakDegistirebilmeGiderKodu.Location = new System.Drawing.Point(155, 517);
            this.HakDegistirebilmeGiderKodu.Name = "HakDegistirebilmeGiderKodu";
            this.HakDegistirebilmeGiderKodu.Properties.Caption = "";
            this.HakDegistirebilmeGiderKodu.Size = new System.Drawing.Size(18, 20);
            this.HakDegistirebilmeGiderKodu.TabIndex = 222;
            //
            // GormeGiderKodu
            //
            this.GormeGiderKodu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GormeGiderKodu.Location = new System.Drawing.Point(221, 517);
            this.GormeGiderKodu.Name = "GormeGiderKodu";
            this.GormeGiderKodu.Properties.Caption = "";
            this.GormeGiderKodu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GormeGiderKodu.Size = new System.Drawing.Size(18, 20);
            this.GormeGiderKodu.TabIndex = 223;
            //
            // labelControl731
            //
            this.labelControl731.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl731.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl731.Appearance.Options.UseFont = true;
            this.labelControl731.Location = new System.Drawing.Point(63, 1033);
            this.labelControl731.Name = "labelControl731";
            this.labelControl731.Size = new System.Drawing.Size(65, 13);
            this.labelControl731.TabIndex = 216;
            this.labelControl731.Text = "Etiket adeti";
            //
            // DefaultGiderKodu
            //
            this.DefaultGiderKodu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefaultGiderKodu.EditValue = "";
            this.DefaultGiderKodu.Location = new System.Drawing.Point(267, 517);
            this.DefaultGiderKodu.Name = "DefaultGiderKodu";
            this.DefaultGiderKodu.Size = new System.Drawing.Size(114, 20);
            this.DefaultGiderKodu.TabIndex = 225;
            //
            // labelControl171
            //
            this.labelControl171.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl171.Appearance.Options.UseFont = true;
            this.labelControl171.Location = new System.Drawing.Point(402, 12);
            this.labelControl171.Name = "labelControl171";
            this.labelControl171.Size = new System.Drawing.Size(43, 13);
            this.labelControl171.TabIndex = 114;
            this.labelControl171.Text = "Zorunlu";
            //
            // labelControl122
            //
            this.labelControl122.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl122.Appearance.Options.UseFont = true;
            this.labelControl122.Location = new System.Drawing.Point(283, 12);
            this.labelControl122.Name = "labelControl122";
            this.labelControl122.Size = new System.Drawing.Size(95, 13);
            this.labelControl122.TabIndex = 112;
            this.labelControl122.Text = "Varsayılan değer";
            //
            // labelControl137
            //
            this.labelControl137.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl137.Appearance.Options.UseFont = true;
            this.labelControl137.Location = new System.Drawing.Point(215, 12);
            this.labelControl137.Name = "labelControl137";
            this.labelControl137.Size = new System.Drawing.Size(38, 13);
            this.labelControl137.TabIndex = 103;
            this.labelControl137.Text = "Görme";
            //
            // labelControl136
            //
            this.labelControl136.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl136.Appearance.Options.UseFont = true;
            this.labelControl136.Location = new System.Drawing.Point(139, 12);
            this.labelControl136.Name = "labelControl136";
            this.labelControl136.Size = new System.Drawing.Size(62, 13);
            this.labelControl136.TabIndex = 102;
            this.labelControl136.Text = "Değiştirme";
            //
            // xtraTabPage4
            //
            this.xtraTabPage4.Controls.Add(this.StokSatisMinimumFiyatBilgisiniKdvDahilGoster);
            this.xtraTabPage4.Controls.Add(this.StokSatisMinimumFiyatBilgisiniGoster);
            this.xtraTabPage4.Controls.Add(this.labelControl361);
            this.xtraTabPage4.Controls.Add(this.labelControl362);
            this.xtraTabPage4.Controls.Add(this.StokSatisMinimumFiyatFiyatListesiNo);
            this.xtraTabPage4.Controls.Add(this.labelControl48);
            this.xtraTabPage4.Controls.Add(this.StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle);
            this.xtraTabPage4.Controls.Add(this.labelControl49);
            this.xtraTabPage4.Controls.Add(this.labelControl47);
            this.xtraTabPage4.Controls.Add(this.labelControl46);
            this.xtraTabPage4.Controls.Add(this.labelControl45);
            this.xtraTabPage4.Controls.Add(this.labelControl44);
            this.xtraTabPage4.Controls.Add(this.DigerFiyatKaynaklari);
            this.xtraTabPage4.Controls.Add(this.labelControl43);
            this.xtraTabPage4.Controls.Add(this.SatisFiyatKaynaklari);
            this.xtraTabPage4.Controls.Add(this.labelControl42);
            this.xtraTabPage4.Controls.Add(this.AlisFiyatKaynaklari);
            this.xtraTabPage4.Controls.Add(this.labelControl41);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage4.Text = "Fiyatlar";
            //
            // StokSatisMinimumFiyatBilgisiniKdvDahilGoster
            //
            this.StokSatisMinimumFiyatBilgisiniKdvDahilGoster.Location = new System.Drawing.Point(252, 236);
            this.StokSatisMinimumFiyatBilgisiniKdvDahilGoster.Name = "StokSatisMinimumFiyatBilgisiniKdvDahilGoster";
            this.StokSatisMinimumFiyatBilgisiniKdvDahilGoster.Properties.Caption = "Minimum fiyat bilgisini Kdv dahil göster";
            this.StokSatisMinimumFiyatBilgisiniKdvDahilGoster.Size = new System.Drawing.Size(225, 20);
            this.StokSatisMinimumFiyatBilgisiniKdvDahilGoster.TabIndex = 182;
            this.StokSatisMinimumFiyatBilgisiniKdvDahilGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.StokSatisMinimumFiyatBilgisiniKdvDahilGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // StokSatisMinimumFiyatBilgisiniGoster
            //
            this.StokSatisMinimumFiyatBilgisiniGoster.Location = new System.Drawing.Point(233, 215);
            this.StokSatisMinimumFiyatBilgisiniGoster.Name = "StokSatisMinimumFiyatBilgisiniGoster";
            this.StokSatisMinimumFiyatBilgisiniGoster.Properties.Caption = "Uyarıda minimum satış fiyatını göster";
            this.StokSatisMinimumFiyatBilgisiniGoster.Size = new System.Drawing.Size(225, 20);
            this.StokSatisMinimumFiyatBilgisiniGoster.TabIndex = 181;
            this.StokSatisMinimumFiyatBilgisiniGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.StokSatisMinimumFiyatBilgisiniGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl361
            //
            this.labelControl361.Appearance.Options.UseTextOptions = true;
            this.labelControl361.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl361.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl361.Location = new System.Drawing.Point(312, 192);
            this.labelControl361.Name = "labelControl361";
            this.labelControl361.Size = new System.Drawing.Size(157, 13);
            this.labelControl361.TabIndex = 180;
            this.labelControl361.Text = "(Sıfır olduğunda dikkate alınmaz)";
            //
            // labelControl362
            //
            this.labelControl362.Appearance.Options.UseTextOptions = true;
            this.labelControl362.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl362.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl362.Location = new System.Drawing.Point(22, 192);
            this.labelControl362.Name = "labelControl362";
            this.labelControl362.Size = new System.Drawing.Size(205, 13);
            this.labelControl362.TabIndex = 179;
            this.labelControl362.Text = "Stok satışı minimum fiyatı fiyat liste no : ";
            //
            // StokSatisMinimumFiyatFiyatListesiNo
            //
            this.StokSatisMinimumFiyatFiyatListesiNo.EditValue = new decimal(new int[] {0,0,0,0});
            this.StokSatisMinimumFiyatFiyatListesiNo.Location = new System.Drawing.Point(233, 189);
            this.StokSatisMinimumFiyatFiyatListesiNo.Name = "StokSatisMinimumFiyatFiyatListesiNo";
            this.StokSatisMinimumFiyatFiyatListesiNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StokSatisMinimumFiyatFiyatListesiNo.Properties.IsFloatValue = false;
            this.StokSatisMinimumFiyatFiyatListesiNo.Properties.Mask.EditMask = "N00";
            this.StokSatisMinimumFiyatFiyatListesiNo.Size = new System.Drawing.Size(73, 20);
            this.StokSatisMinimumFiyatFiyatListesiNo.TabIndex = 178;
            this.StokSatisMinimumFiyatFiyatListesiNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.StokSatisMinimumFiyatFiyatListesiNo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl48
            //
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.Location = new System.Drawing.Point(412, 139);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(36, 13);
            this.labelControl48.TabIndex = 77;
            this.labelControl48.Text = "ekle.";
            //
            // StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle
            //
            this.StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle.Location = new System.Drawing.Point(357, 136);
            this.StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle.Name = "StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle";
            this.StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle.Size = new System.Drawing.Size(49, 20);
            this.StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle.TabIndex = 76;
            this.StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.StokEklemeSatisFiyatiKaynagiAlisiseYuzdeEkle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl49
            //
            this.labelControl49.Appearance.Options.UseTextOptions = true;
            this.labelControl49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.Location = new System.Drawing.Point(38, 139);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(313, 13);
            this.labelControl49.TabIndex = 75;
            this.labelControl49.Text = "Satış yapılırken fiyat alış ile ilgili kaynaktan bulunmuş ise fiyata %";
            //
            // labelControl47
            //
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl47.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.Location = new System.Drawing.Point(149, 96);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(570, 37);
            this.labelControl47.TabIndex = 74;
            this.labelControl47.Text = resources.GetString("labelControl47.Text");
            //
            // labelControl46
            //
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.Location = new System.Drawing.Point(261, 73);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(458, 13);
            this.labelControl46.TabIndex = 73;
            this.labelControl46.Text = "Depolar arası sevk, depolar arası sipariş gibi evraklar girilirken fiyata bakılac" +
    "ak kaynaklar";
            //
            // labelControl45
            //
            this.labelControl45.Appearance.Options.UseTextOptions = true;
            this.labelControl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.Location = new System.Drawing.Point(261, 47);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(458, 13);
            this.labelControl45.TabIndex = 72;
            this.labelControl45.Text = "Satış yapılırken fiyata bakılacak kaynaklar. Birden fazla kaynağı virgül ile ayır" +
    "ınız.";
            //
            // labelControl44
            //
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.Location = new System.Drawing.Point(261, 21);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(458, 13);
            this.labelControl44.TabIndex = 71;
            this.labelControl44.Text = "Alış yapılırken fiyata bakılacak kaynaklar. Birden fazla kaynağı virgül ile ayırın" +
    "ız.";
            //
            // DigerFiyatKaynaklari
            //
            this.DigerFiyatKaynaklari.Location = new System.Drawing.Point(149, 70);
            this.DigerFiyatKaynaklari.Name = "DigerFiyatKaynaklari";
            this.DigerFiyatKaynaklari.Size = new System.Drawing.Size(106, 20);
            this.DigerFiyatKaynaklari.TabIndex = 70;
            this.DigerFiyatKaynaklari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.DigerFiyatKaynaklari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl43
            //
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.Location = new System.Drawing.Point(26, 73);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(117, 13);
            this.labelControl43.TabIndex = 69;
            this.labelControl43.Text = "Diğer fiyat kaynakları :";
            //
            // SatisFiyatKaynaklari
            //
            this.SatisFiyatKaynaklari.Location = new System.Drawing.Point(149, 44);
            this.SatisFiyatKaynaklari.Name = "SatisFiyatKaynaklari";
            this.SatisFiyatKaynaklari.Size = new System.Drawing.Size(106, 20);
            this.SatisFiyatKaynaklari.TabIndex = 68;
            this.SatisFiyatKaynaklari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SatisFiyatKaynaklari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl42
            //
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.Location = new System.Drawing.Point(26, 47);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(117, 13);
            this.labelControl42.TabIndex = 67;
            this.labelControl42.Text = "Satış fiyat kaynakları :";
            //
            // AlisFiyatKaynaklari
            //
            this.AlisFiyatKaynaklari.Location = new System.Drawing.Point(149, 18);
            this.AlisFiyatKaynaklari.Name = "AlisFiyatKaynaklari";
            this.AlisFiyatKaynaklari.Size = new System.Drawing.Size(106, 20);
            this.AlisFiyatKaynaklari.TabIndex = 66;
            this.AlisFiyatKaynaklari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.AlisFiyatKaynaklari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl41
            //
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.Location = new System.Drawing.Point(26, 21);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(117, 13);
            this.labelControl41.TabIndex = 65;
            this.labelControl41.Text = "Alış fiyat kaynakları :";
            //
            // xtraTabPage17
            //
            this.xtraTabPage17.Controls.Add(this.xtraTabControl3);
            this.xtraTabPage17.Name = "xtraTabPage17";
            this.xtraTabPage17.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage17.Text = "Koli etiketi";
            //
            // xtraTabControl3
            //
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage29;
            this.xtraTabControl3.Size = new System.Drawing.Size(820, 647);
            this.xtraTabControl3.TabIndex = 130;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage29,
            this.xtraTabPage56,
            this.xtraTabPage39});
            //
            // xtraTabPage29
            //
            this.xtraTabPage29.Controls.Add(this.labelControl320);
            this.xtraTabPage29.Controls.Add(this.labelControl319);
            this.xtraTabPage29.Controls.Add(this.labelControl318);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiStoklarYapisi);
            this.xtraTabPage29.Controls.Add(this.labelControl316);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiVarsayilanDegerMetin5);
            this.xtraTabPage29.Controls.Add(this.labelControl317);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiBaslikMetin5);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiGosterMetin5);
            this.xtraTabPage29.Controls.Add(this.labelControl314);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiVarsayilanDegerMetin4);
            this.xtraTabPage29.Controls.Add(this.labelControl315);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiBaslikMetin4);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiGosterMetin4);
            this.xtraTabPage29.Controls.Add(this.labelControl312);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiVarsayilanDegerMetin3);
            this.xtraTabPage29.Controls.Add(this.labelControl313);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiBaslikMetin3);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiGosterMetin3);
            this.xtraTabPage29.Controls.Add(this.labelControl310);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiVarsayilanDegerMetin2);
            this.xtraTabPage29.Controls.Add(this.labelControl311);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiBaslikMetin2);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiGosterMetin2);
            this.xtraTabPage29.Controls.Add(this.labelControl309);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiVarsayilanDegerMetin1);
            this.xtraTabPage29.Controls.Add(this.labelControl308);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiBaslikMetin1);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiGosterMetin1);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiGosterOtomatikYazdir);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiGoster);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiOtomatikYazdir);
            this.xtraTabPage29.Controls.Add(this.labelControl306);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiAktifFormDosyaAdi);
            this.xtraTabPage29.Controls.Add(this.KoliEtiketiBluetoothAygitIsmi);
            this.xtraTabPage29.Controls.Add(this.labelControl307);
            this.xtraTabPage29.Name = "xtraTabPage29";
            this.xtraTabPage29.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage29.Text = "Parametreler";
            //
            // labelControl320
            //
            this.labelControl320.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl320.Location = new System.Drawing.Point(159, 181);
            this.labelControl320.Name = "labelControl320";
            this.labelControl320.Size = new System.Drawing.Size(361, 13);
            this.labelControl320.TabIndex = 159;
            this.labelControl320.Text = "[miktar] [birim] [sto_isim] [sto_kisa_ismi] [sto_kod] [sto_yabanci_isim]";
            //
            // labelControl319
            //
            this.labelControl319.Appearance.Options.UseTextOptions = true;
            this.labelControl319.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl319.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl319.Location = new System.Drawing.Point(18, 181);
            this.labelControl319.Name = "labelControl319";
            this.labelControl319.Size = new System.Drawing.Size(135, 13);
            this.labelControl319.TabIndex = 158;
            this.labelControl319.Text = "Kullanılabilecek alanlar :";
        }
    }
}
