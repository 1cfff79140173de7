namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        #region Initialization

        private void InitializeComponentPart24()
        {
            this.tableLayoutPanel6.Controls.Add(this.GosterZyrt_Temsilci_Ozel_33_Derece, 5, 2);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_34_Metin, 8, 3);
            this.tableLayoutPanel6.Controls.Add(this.GosterZyrt_Temsilci_Ozel_33_Metin, 7, 2);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_34_Var_Yok, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_35_Metin, 8, 4);
            this.tableLayoutPanel6.Controls.Add(this.GosterZyrt_Temsilci_Ozel_35_Metin, 7, 4);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_34_Evet_Hayir, 4, 3);
            this.tableLayoutPanel6.Controls.Add(this.GosterZyrt_Temsilci_Ozel_34_Derece, 5, 3);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_34_Derece, 6, 3);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_35_Derece, 6, 4);
            this.tableLayoutPanel6.Controls.Add(this.GosterZyrt_Temsilci_Ozel_35_Derece, 5, 4);
            this.tableLayoutPanel6.Controls.Add(this.GosterZyrt_Temsilci_Ozel_34_Var_Yok, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.GosterZyrt_Temsilci_Ozel_34_Evet_Hayir, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_35_Evet_Hayir, 4, 4);
            this.tableLayoutPanel6.Controls.Add(this.GosterZyrt_Temsilci_Ozel_35_Evet_Hayir, 3, 4);
            this.tableLayoutPanel6.Controls.Add(this.GosterZyrt_Temsilci_Ozel_35_Var_Yok, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_35_Var_Yok, 2, 4);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_36_Var_Yok, 2, 5);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_37_Metin, 8, 6);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_37_Derece, 6, 6);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_37_Evet_Hayir, 4, 6);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_37_Var_Yok, 2, 6);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_38_Var_Yok, 2, 7);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_40_Var_Yok, 2, 9);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_39_Evet_Hayir, 4, 8);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_40_Evet_Hayir, 4, 9);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_39_Derece, 6, 8);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_40_Derece, 6, 9);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_39_Metin, 8, 8);
            this.tableLayoutPanel6.Controls.Add(this.MetinZyrt_Temsilci_Ozel_40_Metin, 8, 9);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(-1, 1307);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 10;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(783, 250);
            this.tableLayoutPanel6.TabIndex = 169;
            // 
            // GosterZyrt_Temsilci_Ozel_40_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_40_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_40_Var_Yok.Location = new System.Drawing.Point(63, 228);
            this.GosterZyrt_Temsilci_Ozel_40_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_40_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_40_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_40_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_40_Var_Yok.TabIndex = 140;
            // 
            // GosterZyrt_Temsilci_Ozel_40_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_40_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_40_Evet_Hayir.Location = new System.Drawing.Point(238, 228);
            this.GosterZyrt_Temsilci_Ozel_40_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_40_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_40_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_40_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_40_Evet_Hayir.TabIndex = 136;
            // 
            // GosterZyrt_Temsilci_Ozel_40_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_40_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_40_Derece.Location = new System.Drawing.Point(413, 228);
            this.GosterZyrt_Temsilci_Ozel_40_Derece.Name = "GosterZyrt_Temsilci_Ozel_40_Derece";
            this.GosterZyrt_Temsilci_Ozel_40_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_40_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_40_Derece.TabIndex = 134;
            // 
            // GosterZyrt_Temsilci_Ozel_39_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_39_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_39_Derece.Location = new System.Drawing.Point(413, 203);
            this.GosterZyrt_Temsilci_Ozel_39_Derece.Name = "GosterZyrt_Temsilci_Ozel_39_Derece";
            this.GosterZyrt_Temsilci_Ozel_39_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_39_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_39_Derece.TabIndex = 135;
            // 
            // GosterZyrt_Temsilci_Ozel_36_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_36_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_36_Metin.Location = new System.Drawing.Point(588, 128);
            this.GosterZyrt_Temsilci_Ozel_36_Metin.Name = "GosterZyrt_Temsilci_Ozel_36_Metin";
            this.GosterZyrt_Temsilci_Ozel_36_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_36_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_36_Metin.TabIndex = 136;
            // 
            // GosterZyrt_Temsilci_Ozel_37_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_37_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_37_Metin.Location = new System.Drawing.Point(588, 153);
            this.GosterZyrt_Temsilci_Ozel_37_Metin.Name = "GosterZyrt_Temsilci_Ozel_37_Metin";
            this.GosterZyrt_Temsilci_Ozel_37_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_37_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_37_Metin.TabIndex = 137;
            // 
            // GosterZyrt_Temsilci_Ozel_38_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_38_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_38_Metin.Location = new System.Drawing.Point(588, 178);
            this.GosterZyrt_Temsilci_Ozel_38_Metin.Name = "GosterZyrt_Temsilci_Ozel_38_Metin";
            this.GosterZyrt_Temsilci_Ozel_38_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_38_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_38_Metin.TabIndex = 138;
            // 
            // GosterZyrt_Temsilci_Ozel_39_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_39_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_39_Metin.Location = new System.Drawing.Point(588, 203);
            this.GosterZyrt_Temsilci_Ozel_39_Metin.Name = "GosterZyrt_Temsilci_Ozel_39_Metin";
            this.GosterZyrt_Temsilci_Ozel_39_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_39_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_39_Metin.TabIndex = 139;
            // 
            // GosterZyrt_Temsilci_Ozel_40_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_40_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_40_Metin.Location = new System.Drawing.Point(588, 228);
            this.GosterZyrt_Temsilci_Ozel_40_Metin.Name = "GosterZyrt_Temsilci_Ozel_40_Metin";
            this.GosterZyrt_Temsilci_Ozel_40_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_40_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_40_Metin.TabIndex = 140;
            // 
            // labelControl523
            // 
            this.labelControl523.Appearance.Options.UseTextOptions = true;
            this.labelControl523.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl523.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl523.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl523.Location = new System.Drawing.Point(3, 228);
            this.labelControl523.Name = "labelControl523";
            this.labelControl523.Size = new System.Drawing.Size(54, 19);
            this.labelControl523.TabIndex = 135;
            this.labelControl523.Text = "Özel 40 :";
            // 
            // labelControl524
            // 
            this.labelControl524.Appearance.Options.UseTextOptions = true;
            this.labelControl524.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl524.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl524.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl524.Location = new System.Drawing.Point(3, 203);
            this.labelControl524.Name = "labelControl524";
            this.labelControl524.Size = new System.Drawing.Size(54, 19);
            this.labelControl524.TabIndex = 136;
            this.labelControl524.Text = "Özel 39 :";
            // 
            // labelControl525
            // 
            this.labelControl525.Appearance.Options.UseTextOptions = true;
            this.labelControl525.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl525.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl525.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl525.Location = new System.Drawing.Point(3, 178);
            this.labelControl525.Name = "labelControl525";
            this.labelControl525.Size = new System.Drawing.Size(54, 19);
            this.labelControl525.TabIndex = 130;
            this.labelControl525.Text = "Özel 38 :";
            // 
            // GosterZyrt_Temsilci_Ozel_36_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_36_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_36_Derece.Location = new System.Drawing.Point(413, 128);
            this.GosterZyrt_Temsilci_Ozel_36_Derece.Name = "GosterZyrt_Temsilci_Ozel_36_Derece";
            this.GosterZyrt_Temsilci_Ozel_36_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_36_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_36_Derece.TabIndex = 146;
            // 
            // labelControl526
            // 
            this.labelControl526.Appearance.Options.UseTextOptions = true;
            this.labelControl526.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl526.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl526.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl526.Location = new System.Drawing.Point(3, 128);
            this.labelControl526.Name = "labelControl526";
            this.labelControl526.Size = new System.Drawing.Size(54, 19);
            this.labelControl526.TabIndex = 147;
            this.labelControl526.Text = "Özel 36 :";
            // 
            // MetinZyrt_Temsilci_Ozel_39_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_39_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_39_Var_Yok.Location = new System.Drawing.Point(123, 203);
            this.MetinZyrt_Temsilci_Ozel_39_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_39_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_39_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_39_Var_Yok.TabIndex = 175;
            // 
            // GosterZyrt_Temsilci_Ozel_39_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_39_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_39_Var_Yok.Location = new System.Drawing.Point(63, 203);
            this.GosterZyrt_Temsilci_Ozel_39_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_39_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_39_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_39_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_39_Var_Yok.TabIndex = 144;
            // 
            // GosterZyrt_Temsilci_Ozel_37_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_37_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_37_Derece.Location = new System.Drawing.Point(413, 153);
            this.GosterZyrt_Temsilci_Ozel_37_Derece.Name = "GosterZyrt_Temsilci_Ozel_37_Derece";
            this.GosterZyrt_Temsilci_Ozel_37_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_37_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_37_Derece.TabIndex = 137;
            // 
            // MetinZyrt_Temsilci_Ozel_38_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_38_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_38_Metin.Location = new System.Drawing.Point(648, 178);
            this.MetinZyrt_Temsilci_Ozel_38_Metin.Name = "MetinZyrt_Temsilci_Ozel_38_Metin";
            this.MetinZyrt_Temsilci_Ozel_38_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_38_Metin.TabIndex = 172;
            // 
            // MetinZyrt_Temsilci_Ozel_38_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_38_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_38_Derece.Location = new System.Drawing.Point(473, 178);
            this.MetinZyrt_Temsilci_Ozel_38_Derece.Name = "MetinZyrt_Temsilci_Ozel_38_Derece";
            this.MetinZyrt_Temsilci_Ozel_38_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_38_Derece.TabIndex = 170;
            // 
            // GosterZyrt_Temsilci_Ozel_37_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_37_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_37_Evet_Hayir.Location = new System.Drawing.Point(238, 153);
            this.GosterZyrt_Temsilci_Ozel_37_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_37_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_37_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_37_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_37_Evet_Hayir.TabIndex = 142;
            // 
            // MetinZyrt_Temsilci_Ozel_38_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_38_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_38_Evet_Hayir.Location = new System.Drawing.Point(298, 178);
            this.MetinZyrt_Temsilci_Ozel_38_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_38_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_38_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_38_Evet_Hayir.TabIndex = 168;
            // 
            // GosterZyrt_Temsilci_Ozel_38_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_38_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_38_Derece.Location = new System.Drawing.Point(413, 178);
            this.GosterZyrt_Temsilci_Ozel_38_Derece.Name = "GosterZyrt_Temsilci_Ozel_38_Derece";
            this.GosterZyrt_Temsilci_Ozel_38_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_38_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_38_Derece.TabIndex = 128;
            // 
            // MetinZyrt_Temsilci_Ozel_36_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_36_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_36_Metin.Location = new System.Drawing.Point(648, 128);
            this.MetinZyrt_Temsilci_Ozel_36_Metin.Name = "MetinZyrt_Temsilci_Ozel_36_Metin";
            this.MetinZyrt_Temsilci_Ozel_36_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_36_Metin.TabIndex = 154;
            // 
            // GosterZyrt_Temsilci_Ozel_36_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_36_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_36_Var_Yok.Location = new System.Drawing.Point(63, 128);
            this.GosterZyrt_Temsilci_Ozel_36_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_36_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_36_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_36_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_36_Var_Yok.TabIndex = 140;
            // 
            // GosterZyrt_Temsilci_Ozel_38_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_38_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_38_Var_Yok.Location = new System.Drawing.Point(63, 178);
            this.GosterZyrt_Temsilci_Ozel_38_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_38_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_38_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_38_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_38_Var_Yok.TabIndex = 135;
            // 
            // MetinZyrt_Temsilci_Ozel_36_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_36_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_36_Derece.Location = new System.Drawing.Point(473, 128);
            this.MetinZyrt_Temsilci_Ozel_36_Derece.Name = "MetinZyrt_Temsilci_Ozel_36_Derece";
            this.MetinZyrt_Temsilci_Ozel_36_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_36_Derece.TabIndex = 152;
            // 
            // MetinZyrt_Temsilci_Ozel_36_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_36_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_36_Evet_Hayir.Location = new System.Drawing.Point(298, 128);
            this.MetinZyrt_Temsilci_Ozel_36_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_36_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_36_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_36_Evet_Hayir.TabIndex = 150;
            // 
            // GosterZyrt_Temsilci_Ozel_38_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_38_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_38_Evet_Hayir.Location = new System.Drawing.Point(238, 178);
            this.GosterZyrt_Temsilci_Ozel_38_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_38_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_38_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_38_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_38_Evet_Hayir.TabIndex = 133;
            // 
            // labelControl527
            // 
            this.labelControl527.Appearance.Options.UseTextOptions = true;
            this.labelControl527.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl527.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl527.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl527.Location = new System.Drawing.Point(3, 153);
            this.labelControl527.Name = "labelControl527";
            this.labelControl527.Size = new System.Drawing.Size(54, 19);
            this.labelControl527.TabIndex = 138;
            this.labelControl527.Text = "Özel 37 :";
            // 
            // labelControl528
            // 
            this.labelControl528.Appearance.Options.UseTextOptions = true;
            this.labelControl528.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl528.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl528.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl528.Location = new System.Drawing.Point(3, 103);
            this.labelControl528.Name = "labelControl528";
            this.labelControl528.Size = new System.Drawing.Size(54, 19);
            this.labelControl528.TabIndex = 121;
            this.labelControl528.Text = "Özel 35 :";
            // 
            // labelControl529
            // 
            this.labelControl529.Appearance.Options.UseTextOptions = true;
            this.labelControl529.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl529.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl529.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl529.Location = new System.Drawing.Point(3, 3);
            this.labelControl529.Name = "labelControl529";
            this.labelControl529.Size = new System.Drawing.Size(54, 19);
            this.labelControl529.TabIndex = 101;
            this.labelControl529.Text = "Özel 31 :";
            // 
            // GosterZyrt_Temsilci_Ozel_39_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_39_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_39_Evet_Hayir.Location = new System.Drawing.Point(238, 203);
            this.GosterZyrt_Temsilci_Ozel_39_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_39_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_39_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_39_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_39_Evet_Hayir.TabIndex = 126;
            // 
            // GosterZyrt_Temsilci_Ozel_37_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_37_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_37_Var_Yok.Location = new System.Drawing.Point(63, 153);
            this.GosterZyrt_Temsilci_Ozel_37_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_37_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_37_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_37_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_37_Var_Yok.TabIndex = 131;
            // 
            // GosterZyrt_Temsilci_Ozel_31_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_31_Metin.Location = new System.Drawing.Point(588, 3);
            this.GosterZyrt_Temsilci_Ozel_31_Metin.Name = "GosterZyrt_Temsilci_Ozel_31_Metin";
            this.GosterZyrt_Temsilci_Ozel_31_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_31_Metin.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_31_Metin.TabIndex = 16;
            // 
            // GosterZyrt_Temsilci_Ozel_31_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_31_Derece.Location = new System.Drawing.Point(413, 3);
            this.GosterZyrt_Temsilci_Ozel_31_Derece.Name = "GosterZyrt_Temsilci_Ozel_31_Derece";
            this.GosterZyrt_Temsilci_Ozel_31_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_31_Derece.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_31_Derece.TabIndex = 115;
            // 
            // GosterZyrt_Temsilci_Ozel_31_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_31_Evet_Hayir.Location = new System.Drawing.Point(238, 3);
            this.GosterZyrt_Temsilci_Ozel_31_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_31_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_31_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_31_Evet_Hayir.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_31_Evet_Hayir.TabIndex = 109;
            // 
            // GosterZyrt_Temsilci_Ozel_31_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_31_Var_Yok.Location = new System.Drawing.Point(63, 3);
            this.GosterZyrt_Temsilci_Ozel_31_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_31_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_31_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_31_Var_Yok.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_31_Var_Yok.TabIndex = 103;
            // 
            // MetinZyrt_Temsilci_Ozel_31_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_31_Var_Yok.Location = new System.Drawing.Point(123, 3);
            this.MetinZyrt_Temsilci_Ozel_31_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_31_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_31_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_31_Var_Yok.TabIndex = 102;
            // 
            // MetinZyrt_Temsilci_Ozel_31_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_31_Evet_Hayir.Location = new System.Drawing.Point(298, 3);
            this.MetinZyrt_Temsilci_Ozel_31_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_31_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_31_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_31_Evet_Hayir.TabIndex = 108;
            // 
            // MetinZyrt_Temsilci_Ozel_31_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_31_Derece.Location = new System.Drawing.Point(473, 3);
            this.MetinZyrt_Temsilci_Ozel_31_Derece.Name = "MetinZyrt_Temsilci_Ozel_31_Derece";
            this.MetinZyrt_Temsilci_Ozel_31_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_31_Derece.TabIndex = 114;
            // 
            // GosterZyrt_Temsilci_Ozel_36_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_36_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_36_Evet_Hayir.Location = new System.Drawing.Point(238, 128);
            this.GosterZyrt_Temsilci_Ozel_36_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_36_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_36_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_36_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_36_Evet_Hayir.TabIndex = 122;
            // 
            // MetinZyrt_Temsilci_Ozel_31_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_31_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_31_Metin.Location = new System.Drawing.Point(648, 3);
            this.MetinZyrt_Temsilci_Ozel_31_Metin.Name = "MetinZyrt_Temsilci_Ozel_31_Metin";
            this.MetinZyrt_Temsilci_Ozel_31_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_31_Metin.TabIndex = 15;
            // 
            // GosterZyrt_Temsilci_Ozel_32_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_32_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_32_Var_Yok.Location = new System.Drawing.Point(63, 28);
            this.GosterZyrt_Temsilci_Ozel_32_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_32_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_32_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_32_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_32_Var_Yok.TabIndex = 22;
            // 
            // labelControl530
            // 
            this.labelControl530.Appearance.Options.UseTextOptions = true;
            this.labelControl530.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl530.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl530.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl530.Location = new System.Drawing.Point(3, 78);
            this.labelControl530.Name = "labelControl530";
            this.labelControl530.Size = new System.Drawing.Size(54, 19);
            this.labelControl530.TabIndex = 104;
            this.labelControl530.Text = "Özel 34 :";
            // 
            // GosterZyrt_Temsilci_Ozel_32_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_32_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_32_Evet_Hayir.Location = new System.Drawing.Point(238, 28);
            this.GosterZyrt_Temsilci_Ozel_32_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_32_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_32_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_32_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_32_Evet_Hayir.TabIndex = 28;
            // 
            // GosterZyrt_Temsilci_Ozel_32_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_32_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_32_Derece.Location = new System.Drawing.Point(413, 28);
            this.GosterZyrt_Temsilci_Ozel_32_Derece.Name = "GosterZyrt_Temsilci_Ozel_32_Derece";
            this.GosterZyrt_Temsilci_Ozel_32_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_32_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_32_Derece.TabIndex = 34;
            // 
            // GosterZyrt_Temsilci_Ozel_32_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_32_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_32_Metin.Location = new System.Drawing.Point(588, 28);
            this.GosterZyrt_Temsilci_Ozel_32_Metin.Name = "GosterZyrt_Temsilci_Ozel_32_Metin";
            this.GosterZyrt_Temsilci_Ozel_32_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_32_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_32_Metin.TabIndex = 40;
            // 
            // labelControl531
            // 
            this.labelControl531.Appearance.Options.UseTextOptions = true;
            this.labelControl531.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl531.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl531.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl531.Location = new System.Drawing.Point(3, 53);
            this.labelControl531.Name = "labelControl531";
            this.labelControl531.Size = new System.Drawing.Size(54, 19);
            this.labelControl531.TabIndex = 98;
            this.labelControl531.Text = "Özel 33 :";
            // 
            // MetinZyrt_Temsilci_Ozel_32_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_32_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_32_Var_Yok.Location = new System.Drawing.Point(123, 28);
            this.MetinZyrt_Temsilci_Ozel_32_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_32_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_32_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_32_Var_Yok.TabIndex = 21;
            // 
            // MetinZyrt_Temsilci_Ozel_32_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_32_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_32_Evet_Hayir.Location = new System.Drawing.Point(298, 28);
            this.MetinZyrt_Temsilci_Ozel_32_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_32_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_32_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_32_Evet_Hayir.TabIndex = 27;
            // 
            // MetinZyrt_Temsilci_Ozel_32_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_32_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_32_Derece.Location = new System.Drawing.Point(473, 28);
            this.MetinZyrt_Temsilci_Ozel_32_Derece.Name = "MetinZyrt_Temsilci_Ozel_32_Derece";
            this.MetinZyrt_Temsilci_Ozel_32_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_32_Derece.TabIndex = 33;
            // 
            // MetinZyrt_Temsilci_Ozel_32_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_32_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_32_Metin.Location = new System.Drawing.Point(648, 28);
            this.MetinZyrt_Temsilci_Ozel_32_Metin.Name = "MetinZyrt_Temsilci_Ozel_32_Metin";
            this.MetinZyrt_Temsilci_Ozel_32_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_32_Metin.TabIndex = 39;
            // 
            // MetinZyrt_Temsilci_Ozel_33_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_33_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_33_Var_Yok.Location = new System.Drawing.Point(123, 53);
            this.MetinZyrt_Temsilci_Ozel_33_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_33_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_33_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_33_Var_Yok.TabIndex = 45;
            // 
            // MetinZyrt_Temsilci_Ozel_33_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_33_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_33_Evet_Hayir.Location = new System.Drawing.Point(298, 53);
            this.MetinZyrt_Temsilci_Ozel_33_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_33_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_33_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_33_Evet_Hayir.TabIndex = 51;
            // 
            // labelControl532
            // 
            this.labelControl532.Appearance.Options.UseTextOptions = true;
            this.labelControl532.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl532.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl532.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl532.Location = new System.Drawing.Point(3, 28);
            this.labelControl532.Name = "labelControl532";
            this.labelControl532.Size = new System.Drawing.Size(54, 19);
            this.labelControl532.TabIndex = 92;
            this.labelControl532.Text = "Özel 32 :";
            // 
            // MetinZyrt_Temsilci_Ozel_33_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_33_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_33_Derece.Location = new System.Drawing.Point(473, 53);
            this.MetinZyrt_Temsilci_Ozel_33_Derece.Name = "MetinZyrt_Temsilci_Ozel_33_Derece";
            this.MetinZyrt_Temsilci_Ozel_33_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_33_Derece.TabIndex = 57;
            // 
            // MetinZyrt_Temsilci_Ozel_33_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_33_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_33_Metin.Location = new System.Drawing.Point(648, 53);
            this.MetinZyrt_Temsilci_Ozel_33_Metin.Name = "MetinZyrt_Temsilci_Ozel_33_Metin";
            this.MetinZyrt_Temsilci_Ozel_33_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_33_Metin.TabIndex = 63;
            // 
            // GosterZyrt_Temsilci_Ozel_33_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_33_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_33_Var_Yok.Location = new System.Drawing.Point(63, 53);
            this.GosterZyrt_Temsilci_Ozel_33_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_33_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_33_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_33_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_33_Var_Yok.TabIndex = 46;
            // 
            // GosterZyrt_Temsilci_Ozel_33_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_33_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_33_Evet_Hayir.Location = new System.Drawing.Point(238, 53);
            this.GosterZyrt_Temsilci_Ozel_33_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_33_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_33_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_33_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_33_Evet_Hayir.TabIndex = 52;
            // 
            // GosterZyrt_Temsilci_Ozel_34_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_34_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_34_Metin.Location = new System.Drawing.Point(588, 78);
            this.GosterZyrt_Temsilci_Ozel_34_Metin.Name = "GosterZyrt_Temsilci_Ozel_34_Metin";
        }
        #endregion
    }
}
