using DevExpress.XtraEditors;
using IxmeTro.Win.Form;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using Microsoft.Extensions.DependencyInjection;
using System.Drawing;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
        // Partial 27
        private void InitializeComponentPart27()
        {
            this.tableLayoutPanel4.Controls.Add(this.MetinZyrt_Temsilci_Ozel_20_Evet_Hayir, 4, 9);
            this.tableLayoutPanel4.Controls.Add(this.MetinZyrt_Temsilci_Ozel_19_Derece, 6, 8);
            this.tableLayoutPanel4.Controls.Add(this.MetinZyrt_Temsilci_Ozel_20_Derece, 6, 9);
            this.tableLayoutPanel4.Controls.Add(this.MetinZyrt_Temsilci_Ozel_19_Metin, 8, 8);
            this.tableLayoutPanel4.Controls.Add(this.MetinZyrt_Temsilci_Ozel_20_Metin, 8, 9);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 763);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 10;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(783, 250);
            this.tableLayoutPanel4.TabIndex = 167;
            // 
            // GosterZyrt_Temsilci_Ozel_20_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_20_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_20_Var_Yok.Location = new System.Drawing.Point(63, 228);
            this.GosterZyrt_Temsilci_Ozel_20_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_20_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_20_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_20_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_20_Var_Yok.TabIndex = 140;
            // 
            // GosterZyrt_Temsilci_Ozel_20_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_20_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_20_Evet_Hayir.Location = new System.Drawing.Point(238, 228);
            this.GosterZyrt_Temsilci_Ozel_20_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_20_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_20_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_20_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_20_Evet_Hayir.TabIndex = 136;
            // 
            // GosterZyrt_Temsilci_Ozel_20_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_20_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_20_Derece.Location = new System.Drawing.Point(413, 228);
            this.GosterZyrt_Temsilci_Ozel_20_Derece.Name = "GosterZyrt_Temsilci_Ozel_20_Derece";
            this.GosterZyrt_Temsilci_Ozel_20_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_20_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_20_Derece.TabIndex = 134;
            // 
            // GosterZyrt_Temsilci_Ozel_19_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_19_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_19_Derece.Location = new System.Drawing.Point(413, 203);
            this.GosterZyrt_Temsilci_Ozel_19_Derece.Name = "GosterZyrt_Temsilci_Ozel_19_Derece";
            this.GosterZyrt_Temsilci_Ozel_19_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_19_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_19_Derece.TabIndex = 135;
            // 
            // GosterZyrt_Temsilci_Ozel_16_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_16_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_16_Metin.Location = new System.Drawing.Point(588, 128);
            this.GosterZyrt_Temsilci_Ozel_16_Metin.Name = "GosterZyrt_Temsilci_Ozel_16_Metin";
            this.GosterZyrt_Temsilci_Ozel_16_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_16_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_16_Metin.TabIndex = 136;
            // 
            // GosterZyrt_Temsilci_Ozel_17_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_17_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_17_Metin.Location = new System.Drawing.Point(588, 153);
            this.GosterZyrt_Temsilci_Ozel_17_Metin.Name = "GosterZyrt_Temsilci_Ozel_17_Metin";
            this.GosterZyrt_Temsilci_Ozel_17_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_17_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_17_Metin.TabIndex = 137;
            // 
            // GosterZyrt_Temsilci_Ozel_18_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_18_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_18_Metin.Location = new System.Drawing.Point(588, 178);
            this.GosterZyrt_Temsilci_Ozel_18_Metin.Name = "GosterZyrt_Temsilci_Ozel_18_Metin";
            this.GosterZyrt_Temsilci_Ozel_18_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_18_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_18_Metin.TabIndex = 138;
            // 
            // GosterZyrt_Temsilci_Ozel_19_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_19_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_19_Metin.Location = new System.Drawing.Point(588, 203);
            this.GosterZyrt_Temsilci_Ozel_19_Metin.Name = "GosterZyrt_Temsilci_Ozel_19_Metin";
            this.GosterZyrt_Temsilci_Ozel_19_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_19_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_19_Metin.TabIndex = 139;
            // 
            // GosterZyrt_Temsilci_Ozel_20_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_20_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_20_Metin.Location = new System.Drawing.Point(588, 228);
            this.GosterZyrt_Temsilci_Ozel_20_Metin.Name = "GosterZyrt_Temsilci_Ozel_20_Metin";
            this.GosterZyrt_Temsilci_Ozel_20_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_20_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_20_Metin.TabIndex = 140;
            // 
            // labelControl263
            // 
            this.labelControl263.Appearance.Options.UseTextOptions = true;
            this.labelControl263.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl263.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl263.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl263.Location = new System.Drawing.Point(3, 228);
            this.labelControl263.Name = "labelControl263";
            this.labelControl263.Size = new System.Drawing.Size(54, 19);
            this.labelControl263.TabIndex = 135;
            this.labelControl263.Text = "Özel 20 :";
            // 
            // labelControl269
            // 
            this.labelControl269.Appearance.Options.UseTextOptions = true;
            this.labelControl269.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl269.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl269.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl269.Location = new System.Drawing.Point(3, 203);
            this.labelControl269.Name = "labelControl269";
            this.labelControl269.Size = new System.Drawing.Size(54, 19);
            this.labelControl269.TabIndex = 136;
            this.labelControl269.Text = "Özel 19 :";
            // 
            // labelControl271
            // 
            this.labelControl271.Appearance.Options.UseTextOptions = true;
            this.labelControl271.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl271.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl271.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl271.Location = new System.Drawing.Point(3, 178);
            this.labelControl271.Name = "labelControl271";
            this.labelControl271.Size = new System.Drawing.Size(54, 19);
            this.labelControl271.TabIndex = 130;
            this.labelControl271.Text = "Özel 18 :";
            // 
            // GosterZyrt_Temsilci_Ozel_16_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_16_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_16_Derece.Location = new System.Drawing.Point(413, 128);
            this.GosterZyrt_Temsilci_Ozel_16_Derece.Name = "GosterZyrt_Temsilci_Ozel_16_Derece";
            this.GosterZyrt_Temsilci_Ozel_16_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_16_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_16_Derece.TabIndex = 146;
            // 
            // labelControl273
            // 
            this.labelControl273.Appearance.Options.UseTextOptions = true;
            this.labelControl273.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl273.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl273.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl273.Location = new System.Drawing.Point(3, 128);
            this.labelControl273.Name = "labelControl273";
            this.labelControl273.Size = new System.Drawing.Size(54, 19);
            this.labelControl273.TabIndex = 147;
            this.labelControl273.Text = "Özel 16 :";
            // 
            // MetinZyrt_Temsilci_Ozel_19_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_19_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_19_Var_Yok.Location = new System.Drawing.Point(123, 203);
            this.MetinZyrt_Temsilci_Ozel_19_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_19_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_19_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_19_Var_Yok.TabIndex = 175;
            // 
            // GosterZyrt_Temsilci_Ozel_19_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_19_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_19_Var_Yok.Location = new System.Drawing.Point(63, 203);
            this.GosterZyrt_Temsilci_Ozel_19_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_19_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_19_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_19_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_19_Var_Yok.TabIndex = 144;
            // 
            // GosterZyrt_Temsilci_Ozel_17_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_17_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_17_Derece.Location = new System.Drawing.Point(413, 153);
            this.GosterZyrt_Temsilci_Ozel_17_Derece.Name = "GosterZyrt_Temsilci_Ozel_17_Derece";
            this.GosterZyrt_Temsilci_Ozel_17_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_17_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_17_Derece.TabIndex = 137;
            // 
            // MetinZyrt_Temsilci_Ozel_18_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_18_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_18_Metin.Location = new System.Drawing.Point(648, 178);
            this.MetinZyrt_Temsilci_Ozel_18_Metin.Name = "MetinZyrt_Temsilci_Ozel_18_Metin";
            this.MetinZyrt_Temsilci_Ozel_18_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_18_Metin.TabIndex = 172;
            // 
            // MetinZyrt_Temsilci_Ozel_18_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_18_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_18_Derece.Location = new System.Drawing.Point(473, 178);
            this.MetinZyrt_Temsilci_Ozel_18_Derece.Name = "MetinZyrt_Temsilci_Ozel_18_Derece";
            this.MetinZyrt_Temsilci_Ozel_18_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_18_Derece.TabIndex = 170;
            // 
            // GosterZyrt_Temsilci_Ozel_17_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_17_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_17_Evet_Hayir.Location = new System.Drawing.Point(238, 153);
            this.GosterZyrt_Temsilci_Ozel_17_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_17_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_17_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_17_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_17_Evet_Hayir.TabIndex = 142;
            // 
            // MetinZyrt_Temsilci_Ozel_18_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_18_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_18_Evet_Hayir.Location = new System.Drawing.Point(298, 178);
            this.MetinZyrt_Temsilci_Ozel_18_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_18_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_18_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_18_Evet_Hayir.TabIndex = 168;
            // 
            // GosterZyrt_Temsilci_Ozel_18_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_18_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_18_Derece.Location = new System.Drawing.Point(413, 178);
            this.GosterZyrt_Temsilci_Ozel_18_Derece.Name = "GosterZyrt_Temsilci_Ozel_18_Derece";
            this.GosterZyrt_Temsilci_Ozel_18_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_18_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_18_Derece.TabIndex = 128;
            // 
            // MetinZyrt_Temsilci_Ozel_16_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_16_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_16_Metin.Location = new System.Drawing.Point(648, 128);
            this.MetinZyrt_Temsilci_Ozel_16_Metin.Name = "MetinZyrt_Temsilci_Ozel_16_Metin";
            this.MetinZyrt_Temsilci_Ozel_16_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_16_Metin.TabIndex = 154;
            // 
            // GosterZyrt_Temsilci_Ozel_16_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_16_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_16_Var_Yok.Location = new System.Drawing.Point(63, 128);
            this.GosterZyrt_Temsilci_Ozel_16_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_16_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_16_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_16_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_16_Var_Yok.TabIndex = 140;
            // 
            // GosterZyrt_Temsilci_Ozel_18_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_18_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_18_Var_Yok.Location = new System.Drawing.Point(63, 178);
            this.GosterZyrt_Temsilci_Ozel_18_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_18_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_18_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_18_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_18_Var_Yok.TabIndex = 135;
            // 
            // MetinZyrt_Temsilci_Ozel_16_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_16_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_16_Derece.Location = new System.Drawing.Point(473, 128);
            this.MetinZyrt_Temsilci_Ozel_16_Derece.Name = "MetinZyrt_Temsilci_Ozel_16_Derece";
            this.MetinZyrt_Temsilci_Ozel_16_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_16_Derece.TabIndex = 152;
            // 
            // MetinZyrt_Temsilci_Ozel_16_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_16_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_16_Evet_Hayir.Location = new System.Drawing.Point(298, 128);
            this.MetinZyrt_Temsilci_Ozel_16_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_16_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_16_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_16_Evet_Hayir.TabIndex = 150;
            // 
            // GosterZyrt_Temsilci_Ozel_18_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_18_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_18_Evet_Hayir.Location = new System.Drawing.Point(238, 178);
            this.GosterZyrt_Temsilci_Ozel_18_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_18_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_18_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_18_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_18_Evet_Hayir.TabIndex = 133;
            // 
            // labelControl275
            // 
            this.labelControl275.Appearance.Options.UseTextOptions = true;
            this.labelControl275.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl275.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl275.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl275.Location = new System.Drawing.Point(3, 153);
            this.labelControl275.Name = "labelControl275";
            this.labelControl275.Size = new System.Drawing.Size(54, 19);
            this.labelControl275.TabIndex = 138;
            this.labelControl275.Text = "Özel 17 :";
            // 
            // labelControl277
            // 
            this.labelControl277.Appearance.Options.UseTextOptions = true;
            this.labelControl277.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl277.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl277.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl277.Location = new System.Drawing.Point(3, 103);
            this.labelControl277.Name = "labelControl277";
            this.labelControl277.Size = new System.Drawing.Size(54, 19);
            this.labelControl277.TabIndex = 121;
            this.labelControl277.Text = "Özel 15 :";
            // 
            // labelControl281
            // 
            this.labelControl281.Appearance.Options.UseTextOptions = true;
            this.labelControl281.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl281.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl281.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl281.Location = new System.Drawing.Point(3, 3);
            this.labelControl281.Name = "labelControl281";
            this.labelControl281.Size = new System.Drawing.Size(54, 19);
            this.labelControl281.TabIndex = 101;
            this.labelControl281.Text = "Özel 11 :";
            // 
            // GosterZyrt_Temsilci_Ozel_19_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_19_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_19_Evet_Hayir.Location = new System.Drawing.Point(238, 203);
            this.GosterZyrt_Temsilci_Ozel_19_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_19_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_19_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_19_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_19_Evet_Hayir.TabIndex = 126;
            // 
            // GosterZyrt_Temsilci_Ozel_17_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_17_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_17_Var_Yok.Location = new System.Drawing.Point(63, 153);
            this.GosterZyrt_Temsilci_Ozel_17_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_17_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_17_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_17_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_17_Var_Yok.TabIndex = 131;
            // 
            // GosterZyrt_Temsilci_Ozel_11_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_11_Metin.Location = new System.Drawing.Point(588, 3);
            this.GosterZyrt_Temsilci_Ozel_11_Metin.Name = "GosterZyrt_Temsilci_Ozel_11_Metin";
            this.GosterZyrt_Temsilci_Ozel_11_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_11_Metin.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_11_Metin.TabIndex = 16;
            // 
            // GosterZyrt_Temsilci_Ozel_11_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_11_Derece.Location = new System.Drawing.Point(413, 3);
            this.GosterZyrt_Temsilci_Ozel_11_Derece.Name = "GosterZyrt_Temsilci_Ozel_11_Derece";
            this.GosterZyrt_Temsilci_Ozel_11_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_11_Derece.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_11_Derece.TabIndex = 115;
            // 
            // GosterZyrt_Temsilci_Ozel_11_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_11_Evet_Hayir.Location = new System.Drawing.Point(238, 3);
            this.GosterZyrt_Temsilci_Ozel_11_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_11_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_11_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_11_Evet_Hayir.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_11_Evet_Hayir.TabIndex = 109;
            // 
            // GosterZyrt_Temsilci_Ozel_11_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_11_Var_Yok.Location = new System.Drawing.Point(63, 3);
            this.GosterZyrt_Temsilci_Ozel_11_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_11_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_11_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_11_Var_Yok.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_11_Var_Yok.TabIndex = 103;
            // 
            // MetinZyrt_Temsilci_Ozel_11_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_11_Var_Yok.Location = new System.Drawing.Point(123, 3);
            this.MetinZyrt_Temsilci_Ozel_11_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_11_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_11_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_11_Var_Yok.TabIndex = 102;
            // 
            // MetinZyrt_Temsilci_Ozel_11_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_11_Evet_Hayir.Location = new System.Drawing.Point(298, 3);
            this.MetinZyrt_Temsilci_Ozel_11_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_11_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_11_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_11_Evet_Hayir.TabIndex = 108;
            // 
            // MetinZyrt_Temsilci_Ozel_11_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_11_Derece.Location = new System.Drawing.Point(473, 3);
            this.MetinZyrt_Temsilci_Ozel_11_Derece.Name = "MetinZyrt_Temsilci_Ozel_11_Derece";
            this.MetinZyrt_Temsilci_Ozel_11_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_11_Derece.TabIndex = 114;
            // 
            // GosterZyrt_Temsilci_Ozel_16_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_16_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_16_Evet_Hayir.Location = new System.Drawing.Point(238, 128);
            this.GosterZyrt_Temsilci_Ozel_16_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_16_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_16_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_16_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_16_Evet_Hayir.TabIndex = 122;
            // 
            // MetinZyrt_Temsilci_Ozel_11_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_11_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_11_Metin.Location = new System.Drawing.Point(648, 3);
            this.MetinZyrt_Temsilci_Ozel_11_Metin.Name = "MetinZyrt_Temsilci_Ozel_11_Metin";
            this.MetinZyrt_Temsilci_Ozel_11_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_11_Metin.TabIndex = 15;
            // 
            // GosterZyrt_Temsilci_Ozel_12_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_12_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_12_Var_Yok.Location = new System.Drawing.Point(63, 28);
            this.GosterZyrt_Temsilci_Ozel_12_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_12_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_12_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_12_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_12_Var_Yok.TabIndex = 22;
            // 
            // labelControl283
            // 
            this.labelControl283.Appearance.Options.UseTextOptions = true;
            this.labelControl283.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl283.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl283.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl283.Location = new System.Drawing.Point(3, 78);
            this.labelControl283.Name = "labelControl283";
            this.labelControl283.Size = new System.Drawing.Size(54, 19);
            this.labelControl283.TabIndex = 104;
            this.labelControl283.Text = "Özel 14 :";
            // 
            // GosterZyrt_Temsilci_Ozel_12_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_12_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_12_Evet_Hayir.Location = new System.Drawing.Point(238, 28);
            this.GosterZyrt_Temsilci_Ozel_12_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_12_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_12_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_12_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_12_Evet_Hayir.TabIndex = 28;
            // 
            // GosterZyrt_Temsilci_Ozel_12_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_12_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_12_Derece.Location = new System.Drawing.Point(413, 28);
            this.GosterZyrt_Temsilci_Ozel_12_Derece.Name = "GosterZyrt_Temsilci_Ozel_12_Derece";
            this.GosterZyrt_Temsilci_Ozel_12_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_12_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_12_Derece.TabIndex = 34;
            // 
            // GosterZyrt_Temsilci_Ozel_12_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_12_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_12_Metin.Location = new System.Drawing.Point(588, 28);
            this.GosterZyrt_Temsilci_Ozel_12_Metin.Name = "GosterZyrt_Temsilci_Ozel_12_Metin";
            this.GosterZyrt_Temsilci_Ozel_12_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_12_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_12_Metin.TabIndex = 40;
            // 
            // labelControl285
            // 
            this.labelControl285.Appearance.Options.UseTextOptions = true;
            this.labelControl285.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl285.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl285.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl285.Location = new System.Drawing.Point(3, 53);
            this.labelControl285.Name = "labelControl285";
            this.labelControl285.Size = new System.Drawing.Size(54, 19);
            this.labelControl285.TabIndex = 98;
            this.labelControl285.Text = "Özel 13 :";
            // 
            // MetinZyrt_Temsilci_Ozel_12_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_12_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_12_Var_Yok.Location = new System.Drawing.Point(123, 28);
            this.MetinZyrt_Temsilci_Ozel_12_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_12_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_12_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_12_Var_Yok.TabIndex = 21;
            // 
            // MetinZyrt_Temsilci_Ozel_12_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_12_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_12_Evet_Hayir.Location = new System.Drawing.Point(298, 28);
            this.MetinZyrt_Temsilci_Ozel_12_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_12_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_12_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_12_Evet_Hayir.TabIndex = 27;
            // 
            // MetinZyrt_Temsilci_Ozel_12_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_12_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_12_Derece.Location = new System.Drawing.Point(473, 28);
            this.MetinZyrt_Temsilci_Ozel_12_Derece.Name = "MetinZyrt_Temsilci_Ozel_12_Derece";
            this.MetinZyrt_Temsilci_Ozel_12_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_12_Derece.TabIndex = 33;
            // 
            // MetinZyrt_Temsilci_Ozel_12_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_12_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_12_Metin.Location = new System.Drawing.Point(648, 28);
            this.MetinZyrt_Temsilci_Ozel_12_Metin.Name = "MetinZyrt_Temsilci_Ozel_12_Metin";
            this.MetinZyrt_Temsilci_Ozel_12_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_12_Metin.TabIndex = 39;
            // 
            // MetinZyrt_Temsilci_Ozel_13_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_13_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_13_Var_Yok.Location = new System.Drawing.Point(123, 53);
            this.MetinZyrt_Temsilci_Ozel_13_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_13_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_13_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_13_Var_Yok.TabIndex = 45;
            // 
            // MetinZyrt_Temsilci_Ozel_13_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_13_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_13_Evet_Hayir.Location = new System.Drawing.Point(298, 53);
            this.MetinZyrt_Temsilci_Ozel_13_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_13_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_13_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_13_Evet_Hayir.TabIndex = 51;
            // 
            // labelControl293
            // 
            this.labelControl293.Appearance.Options.UseTextOptions = true;
            this.labelControl293.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl293.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl293.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl293.Location = new System.Drawing.Point(3, 28);
            this.labelControl293.Name = "labelControl293";
            this.labelControl293.Size = new System.Drawing.Size(54, 19);
            this.labelControl293.TabIndex = 92;
            this.labelControl293.Text = "Özel 12 :";
            // 
            // MetinZyrt_Temsilci_Ozel_13_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_13_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_13_Derece.Location = new System.Drawing.Point(473, 53);
            this.MetinZyrt_Temsilci_Ozel_13_Derece.Name = "MetinZyrt_Temsilci_Ozel_13_Derece";
            this.MetinZyrt_Temsilci_Ozel_13_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_13_Derece.TabIndex = 57;
            // 
            // MetinZyrt_Temsilci_Ozel_13_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_13_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_13_Metin.Location = new System.Drawing.Point(648, 53);
            this.MetinZyrt_Temsilci_Ozel_13_Metin.Name = "MetinZyrt_Temsilci_Ozel_13_Metin";
            this.MetinZyrt_Temsilci_Ozel_13_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_13_Metin.TabIndex = 63;
            // 
            // GosterZyrt_Temsilci_Ozel_13_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_13_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_13_Var_Yok.Location = new System.Drawing.Point(63, 53);
            this.GosterZyrt_Temsilci_Ozel_13_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_13_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_13_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_13_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_13_Var_Yok.TabIndex = 46;
            // 
            // GosterZyrt_Temsilci_Ozel_13_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_13_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_13_Evet_Hayir.Location = new System.Drawing.Point(238, 53);
            this.GosterZyrt_Temsilci_Ozel_13_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_13_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_13_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_13_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_13_Evet_Hayir.TabIndex = 52;
            // 
            // GosterZyrt_Temsilci_Ozel_14_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_14_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_14_Metin.Location = new System.Drawing.Point(588, 78);
            this.GosterZyrt_Temsilci_Ozel_14_Metin.Name = "GosterZyrt_Temsilci_Ozel_14_Metin";
            this.GosterZyrt_Temsilci_Ozel_14_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_14_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_14_Metin.TabIndex = 88;
            // 
            // GosterZyrt_Temsilci_Ozel_13_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_13_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_13_Derece.Location = new System.Drawing.Point(413, 53);
            this.GosterZyrt_Temsilci_Ozel_13_Derece.Name = "GosterZyrt_Temsilci_Ozel_13_Derece";
            this.GosterZyrt_Temsilci_Ozel_13_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_13_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_13_Derece.TabIndex = 58;
            // 
            // MetinZyrt_Temsilci_Ozel_14_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_14_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_14_Metin.Location = new System.Drawing.Point(648, 78);
            this.MetinZyrt_Temsilci_Ozel_14_Metin.Name = "MetinZyrt_Temsilci_Ozel_14_Metin";
            this.MetinZyrt_Temsilci_Ozel_14_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_14_Metin.TabIndex = 87;
            // 
            // GosterZyrt_Temsilci_Ozel_13_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_13_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_13_Metin.Location = new System.Drawing.Point(588, 53);
            this.GosterZyrt_Temsilci_Ozel_13_Metin.Name = "GosterZyrt_Temsilci_Ozel_13_Metin";
            this.GosterZyrt_Temsilci_Ozel_13_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_13_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_13_Metin.TabIndex = 64;
            // 
            // MetinZyrt_Temsilci_Ozel_14_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_14_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_14_Var_Yok.Location = new System.Drawing.Point(123, 78);
            this.MetinZyrt_Temsilci_Ozel_14_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_14_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_14_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_14_Var_Yok.TabIndex = 69;
        }
    }
}
