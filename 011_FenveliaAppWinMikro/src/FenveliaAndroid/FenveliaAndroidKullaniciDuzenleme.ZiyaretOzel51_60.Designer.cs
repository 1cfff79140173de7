namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        #region 21. EKRAN

        private void InitializeComponentPart21()
        {
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_51_Derece, 5, 0);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_51_Evet_Hayir, 3, 0);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_51_Var_Yok, 1, 0);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_51_Var_Yok, 2, 0);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_51_Evet_Hayir, 4, 0);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_51_Derece, 6, 0);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_56_Evet_Hayir, 3, 5);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_51_Metin, 8, 0);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_52_Var_Yok, 1, 1);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)labelControl558, 0, 3);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_52_Evet_Hayir, 3, 1);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_52_Derece, 5, 1);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_52_Metin, 7, 1);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)labelControl559, 0, 2);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_52_Var_Yok, 2, 1);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_52_Evet_Hayir, 4, 1);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_52_Derece, 6, 1);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_52_Metin, 8, 1);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_53_Var_Yok, 2, 2);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_53_Evet_Hayir, 4, 2);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)labelControl560, 0, 1);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_53_Derece, 6, 2);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_53_Metin, 8, 2);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_53_Var_Yok, 1, 2);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_53_Evet_Hayir, 3, 2);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_54_Metin, 7, 3);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_53_Derece, 5, 2);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_54_Metin, 8, 3);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_53_Metin, 7, 2);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_54_Var_Yok, 2, 3);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_55_Metin, 8, 4);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_55_Metin, 7, 4);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_54_Evet_Hayir, 4, 3);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_54_Derece, 5, 3);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_54_Derece, 6, 3);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_55_Derece, 6, 4);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_55_Derece, 5, 4);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_54_Var_Yok, 1, 3);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_54_Evet_Hayir, 3, 3);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_55_Evet_Hayir, 4, 4);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_55_Evet_Hayir, 3, 4);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)GosterZyrt_Temsilci_Ozel_55_Var_Yok, 1, 4);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_55_Var_Yok, 2, 4);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_56_Var_Yok, 2, 5);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_57_Metin, 8, 6);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_57_Derece, 6, 6);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_57_Evet_Hayir, 4, 6);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_57_Var_Yok, 2, 6);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_58_Var_Yok, 2, 7);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_60_Var_Yok, 2, 9);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_59_Evet_Hayir, 4, 8);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_60_Evet_Hayir, 4, 9);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_59_Derece, 6, 8);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_60_Derece, 6, 9);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_59_Metin, 8, 8);
            tableLayoutPanel8.Controls.Add((System.Windows.Forms.Control)MetinZyrt_Temsilci_Ozel_60_Metin, 8, 9);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(-1, 1851);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 10;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(783, 250);
            this.tableLayoutPanel8.TabIndex = 171;
            // 
            // GosterZyrt_Temsilci_Ozel_60_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_60_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_60_Var_Yok.Location = new System.Drawing.Point(63, 228);
            this.GosterZyrt_Temsilci_Ozel_60_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_60_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_60_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_60_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_60_Var_Yok.TabIndex = 140;
            // 
            // GosterZyrt_Temsilci_Ozel_60_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_60_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_60_Evet_Hayir.Location = new System.Drawing.Point(238, 228);
            this.GosterZyrt_Temsilci_Ozel_60_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_60_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_60_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_60_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_60_Evet_Hayir.TabIndex = 136;
            // 
            // GosterZyrt_Temsilci_Ozel_60_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_60_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_60_Derece.Location = new System.Drawing.Point(413, 228);
            this.GosterZyrt_Temsilci_Ozel_60_Derece.Name = "GosterZyrt_Temsilci_Ozel_60_Derece";
            this.GosterZyrt_Temsilci_Ozel_60_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_60_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_60_Derece.TabIndex = 134;
            // 
            // GosterZyrt_Temsilci_Ozel_59_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_59_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_59_Derece.Location = new System.Drawing.Point(413, 203);
            this.GosterZyrt_Temsilci_Ozel_59_Derece.Name = "GosterZyrt_Temsilci_Ozel_59_Derece";
            this.GosterZyrt_Temsilci_Ozel_59_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_59_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_59_Derece.TabIndex = 135;
            // 
            // GosterZyrt_Temsilci_Ozel_56_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_56_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_56_Metin.Location = new System.Drawing.Point(588, 128);
            this.GosterZyrt_Temsilci_Ozel_56_Metin.Name = "GosterZyrt_Temsilci_Ozel_56_Metin";
            this.GosterZyrt_Temsilci_Ozel_56_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_56_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_56_Metin.TabIndex = 136;
            // 
            // GosterZyrt_Temsilci_Ozel_57_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_57_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_57_Metin.Location = new System.Drawing.Point(588, 153);
            this.GosterZyrt_Temsilci_Ozel_57_Metin.Name = "GosterZyrt_Temsilci_Ozel_57_Metin";
            this.GosterZyrt_Temsilci_Ozel_57_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_57_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_57_Metin.TabIndex = 137;
            // 
            // GosterZyrt_Temsilci_Ozel_58_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_58_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_58_Metin.Location = new System.Drawing.Point(588, 178);
            this.GosterZyrt_Temsilci_Ozel_58_Metin.Name = "GosterZyrt_Temsilci_Ozel_58_Metin";
            this.GosterZyrt_Temsilci_Ozel_58_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_58_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_58_Metin.TabIndex = 138;
            // 
            // GosterZyrt_Temsilci_Ozel_59_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_59_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_59_Metin.Location = new System.Drawing.Point(588, 203);
            this.GosterZyrt_Temsilci_Ozel_59_Metin.Name = "GosterZyrt_Temsilci_Ozel_59_Metin";
            this.GosterZyrt_Temsilci_Ozel_59_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_59_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_59_Metin.TabIndex = 139;
            // 
            // GosterZyrt_Temsilci_Ozel_60_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_60_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_60_Metin.Location = new System.Drawing.Point(588, 228);
            this.GosterZyrt_Temsilci_Ozel_60_Metin.Name = "GosterZyrt_Temsilci_Ozel_60_Metin";
            this.GosterZyrt_Temsilci_Ozel_60_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_60_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_60_Metin.TabIndex = 140;
            // 
            // labelControl551
            // 
            this.labelControl551.Appearance.Options.UseTextOptions = true;
            this.labelControl551.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl551.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl551.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl551.Location = new System.Drawing.Point(3, 228);
            this.labelControl551.Name = "labelControl551";
            this.labelControl551.Size = new System.Drawing.Size(54, 19);
            this.labelControl551.TabIndex = 135;
            this.labelControl551.Text = "Özel 60 :";
            // 
            // labelControl552
            // 
            this.labelControl552.Appearance.Options.UseTextOptions = true;
            this.labelControl552.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl552.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl552.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl552.Location = new System.Drawing.Point(3, 203);
            this.labelControl552.Name = "labelControl552";
            this.labelControl552.Size = new System.Drawing.Size(54, 19);
            this.labelControl552.TabIndex = 136;
            this.labelControl552.Text = "Özel 59 :";
            // 
            // labelControl553
            // 
            this.labelControl553.Appearance.Options.UseTextOptions = true;
            this.labelControl553.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl553.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl553.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl553.Location = new System.Drawing.Point(3, 178);
            this.labelControl553.Name = "labelControl553";
            this.labelControl553.Size = new System.Drawing.Size(54, 19);
            this.labelControl553.TabIndex = 130;
            this.labelControl553.Text = "Özel 58 :";
            // 
            // GosterZyrt_Temsilci_Ozel_56_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_56_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_56_Derece.Location = new System.Drawing.Point(413, 128);
            this.GosterZyrt_Temsilci_Ozel_56_Derece.Name = "GosterZyrt_Temsilci_Ozel_56_Derece";
            this.GosterZyrt_Temsilci_Ozel_56_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_56_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_56_Derece.TabIndex = 146;
            // 
            // labelControl554
            // 
            this.labelControl554.Appearance.Options.UseTextOptions = true;
            this.labelControl554.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl554.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl554.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl554.Location = new System.Drawing.Point(3, 128);
            this.labelControl554.Name = "labelControl554";
            this.labelControl554.Size = new System.Drawing.Size(54, 19);
            this.labelControl554.TabIndex = 147;
            this.labelControl554.Text = "Özel 56 :";
            // 
            // MetinZyrt_Temsilci_Ozel_59_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_59_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_59_Var_Yok.Location = new System.Drawing.Point(123, 203);
            this.MetinZyrt_Temsilci_Ozel_59_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_59_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_59_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_59_Var_Yok.TabIndex = 175;
            // 
            // GosterZyrt_Temsilci_Ozel_59_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_59_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_59_Var_Yok.Location = new System.Drawing.Point(63, 203);
            this.GosterZyrt_Temsilci_Ozel_59_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_59_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_59_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_59_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_59_Var_Yok.TabIndex = 144;
            // 
            // GosterZyrt_Temsilci_Ozel_57_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_57_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_57_Derece.Location = new System.Drawing.Point(413, 153);
            this.GosterZyrt_Temsilci_Ozel_57_Derece.Name = "GosterZyrt_Temsilci_Ozel_57_Derece";
            this.GosterZyrt_Temsilci_Ozel_57_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_57_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_57_Derece.TabIndex = 137;
            // 
            // MetinZyrt_Temsilci_Ozel_58_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_58_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_58_Metin.Location = new System.Drawing.Point(648, 178);
            this.MetinZyrt_Temsilci_Ozel_58_Metin.Name = "MetinZyrt_Temsilci_Ozel_58_Metin";
            this.MetinZyrt_Temsilci_Ozel_58_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_58_Metin.TabIndex = 172;
            // 
            // MetinZyrt_Temsilci_Ozel_58_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_58_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_58_Derece.Location = new System.Drawing.Point(473, 178);
            this.MetinZyrt_Temsilci_Ozel_58_Derece.Name = "MetinZyrt_Temsilci_Ozel_58_Derece";
            this.MetinZyrt_Temsilci_Ozel_58_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_58_Derece.TabIndex = 170;
            // 
            // GosterZyrt_Temsilci_Ozel_57_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_57_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_57_Evet_Hayir.Location = new System.Drawing.Point(238, 153);
            this.GosterZyrt_Temsilci_Ozel_57_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_57_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_57_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_57_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_57_Evet_Hayir.TabIndex = 142;
            // 
            // MetinZyrt_Temsilci_Ozel_58_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_58_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_58_Evet_Hayir.Location = new System.Drawing.Point(298, 178);
            this.MetinZyrt_Temsilci_Ozel_58_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_58_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_58_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_58_Evet_Hayir.TabIndex = 168;
            // 
            // GosterZyrt_Temsilci_Ozel_58_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_58_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_58_Derece.Location = new System.Drawing.Point(413, 178);
            this.GosterZyrt_Temsilci_Ozel_58_Derece.Name = "GosterZyrt_Temsilci_Ozel_58_Derece";
            this.GosterZyrt_Temsilci_Ozel_58_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_58_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_58_Derece.TabIndex = 128;
            // 
            // MetinZyrt_Temsilci_Ozel_56_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_56_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_56_Metin.Location = new System.Drawing.Point(648, 128);
            this.MetinZyrt_Temsilci_Ozel_56_Metin.Name = "MetinZyrt_Temsilci_Ozel_56_Metin";
            this.MetinZyrt_Temsilci_Ozel_56_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_56_Metin.TabIndex = 154;
            // 
            // GosterZyrt_Temsilci_Ozel_56_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_56_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_56_Var_Yok.Location = new System.Drawing.Point(63, 128);
            this.GosterZyrt_Temsilci_Ozel_56_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_56_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_56_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_56_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_56_Var_Yok.TabIndex = 140;
            // 
            // GosterZyrt_Temsilci_Ozel_58_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_58_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_58_Var_Yok.Location = new System.Drawing.Point(63, 178);
            this.GosterZyrt_Temsilci_Ozel_58_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_58_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_58_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_58_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_58_Var_Yok.TabIndex = 135;
            // 
            // MetinZyrt_Temsilci_Ozel_56_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_56_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_56_Derece.Location = new System.Drawing.Point(473, 128);
            this.MetinZyrt_Temsilci_Ozel_56_Derece.Name = "MetinZyrt_Temsilci_Ozel_56_Derece";
            this.MetinZyrt_Temsilci_Ozel_56_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_56_Derece.TabIndex = 152;
            // 
            // MetinZyrt_Temsilci_Ozel_56_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_56_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_56_Evet_Hayir.Location = new System.Drawing.Point(298, 128);
            this.MetinZyrt_Temsilci_Ozel_56_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_56_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_56_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_56_Evet_Hayir.TabIndex = 150;
            // 
            // GosterZyrt_Temsilci_Ozel_58_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_58_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_58_Evet_Hayir.Location = new System.Drawing.Point(238, 178);
            this.GosterZyrt_Temsilci_Ozel_58_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_58_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_58_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_58_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_58_Evet_Hayir.TabIndex = 133;
            // 
            // labelControl555
            // 
            this.labelControl555.Appearance.Options.UseTextOptions = true;
            this.labelControl555.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl555.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl555.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl555.Location = new System.Drawing.Point(3, 153);
            this.labelControl555.Name = "labelControl555";
            this.labelControl555.Size = new System.Drawing.Size(54, 19);
            this.labelControl555.TabIndex = 138;
            this.labelControl555.Text = "Özel 57 :";
            // 
            // labelControl556
            // 
            this.labelControl556.Appearance.Options.UseTextOptions = true;
            this.labelControl556.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl556.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl556.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl556.Location = new System.Drawing.Point(3, 103);
            this.labelControl556.Name = "labelControl556";
            this.labelControl556.Size = new System.Drawing.Size(54, 19);
            this.labelControl556.TabIndex = 121;
            this.labelControl556.Text = "Özel 55 :";
            // 
            // labelControl557
            // 
            this.labelControl557.Appearance.Options.UseTextOptions = true;
            this.labelControl557.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl557.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl557.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl557.Location = new System.Drawing.Point(3, 3);
            this.labelControl557.Name = "labelControl557";
            this.labelControl557.Size = new System.Drawing.Size(54, 19);
            this.labelControl557.TabIndex = 101;
            this.labelControl557.Text = "Özel 51 :";
            // 
            // GosterZyrt_Temsilci_Ozel_59_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_59_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_59_Evet_Hayir.Location = new System.Drawing.Point(238, 203);
            this.GosterZyrt_Temsilci_Ozel_59_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_59_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_59_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_59_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_59_Evet_Hayir.TabIndex = 126;
            // 
            // GosterZyrt_Temsilci_Ozel_57_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_57_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_57_Var_Yok.Location = new System.Drawing.Point(63, 153);
            this.GosterZyrt_Temsilci_Ozel_57_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_57_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_57_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_57_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_57_Var_Yok.TabIndex = 131;
            // 
            // GosterZyrt_Temsilci_Ozel_51_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_51_Metin.Location = new System.Drawing.Point(588, 3);
            this.GosterZyrt_Temsilci_Ozel_51_Metin.Name = "GosterZyrt_Temsilci_Ozel_51_Metin";
            this.GosterZyrt_Temsilci_Ozel_51_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_51_Metin.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_51_Metin.TabIndex = 16;
            // 
            // GosterZyrt_Temsilci_Ozel_51_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_51_Derece.Location = new System.Drawing.Point(413, 3);
            this.GosterZyrt_Temsilci_Ozel_51_Derece.Name = "GosterZyrt_Temsilci_Ozel_51_Derece";
            this.GosterZyrt_Temsilci_Ozel_51_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_51_Derece.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_51_Derece.TabIndex = 115;
            // 
            // GosterZyrt_Temsilci_Ozel_51_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_51_Evet_Hayir.Location = new System.Drawing.Point(238, 3);
            this.GosterZyrt_Temsilci_Ozel_51_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_51_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_51_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_51_Evet_Hayir.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_51_Evet_Hayir.TabIndex = 109;
            // 
            // GosterZyrt_Temsilci_Ozel_51_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_51_Var_Yok.Location = new System.Drawing.Point(63, 3);
            this.GosterZyrt_Temsilci_Ozel_51_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_51_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_51_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_51_Var_Yok.Size = new System.Drawing.Size(54, 20);
            this.GosterZyrt_Temsilci_Ozel_51_Var_Yok.TabIndex = 103;
            // 
            // MetinZyrt_Temsilci_Ozel_51_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_51_Var_Yok.Location = new System.Drawing.Point(123, 3);
            this.MetinZyrt_Temsilci_Ozel_51_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_51_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_51_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_51_Var_Yok.TabIndex = 102;
            // 
            // MetinZyrt_Temsilci_Ozel_51_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_51_Evet_Hayir.Location = new System.Drawing.Point(298, 3);
            this.MetinZyrt_Temsilci_Ozel_51_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_51_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_51_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_51_Evet_Hayir.TabIndex = 108;
            // 
            // MetinZyrt_Temsilci_Ozel_51_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_51_Derece.Location = new System.Drawing.Point(473, 3);
            this.MetinZyrt_Temsilci_Ozel_51_Derece.Name = "MetinZyrt_Temsilci_Ozel_51_Derece";
            this.MetinZyrt_Temsilci_Ozel_51_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_51_Derece.TabIndex = 114;
            // 
            // GosterZyrt_Temsilci_Ozel_56_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_56_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_56_Evet_Hayir.Location = new System.Drawing.Point(238, 128);
            this.GosterZyrt_Temsilci_Ozel_56_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_56_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_56_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_56_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_56_Evet_Hayir.TabIndex = 122;
            // 
            // MetinZyrt_Temsilci_Ozel_51_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_51_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_51_Metin.Location = new System.Drawing.Point(648, 3);
            this.MetinZyrt_Temsilci_Ozel_51_Metin.Name = "MetinZyrt_Temsilci_Ozel_51_Metin";
            this.MetinZyrt_Temsilci_Ozel_51_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_51_Metin.TabIndex = 15;
            // 
            // GosterZyrt_Temsilci_Ozel_52_Var_Yok
            // 
            this.GosterZyrt_Temsilci_Ozel_52_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_52_Var_Yok.Location = new System.Drawing.Point(63, 28);
            this.GosterZyrt_Temsilci_Ozel_52_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_52_Var_Yok";
            this.GosterZyrt_Temsilci_Ozel_52_Var_Yok.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_52_Var_Yok.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_52_Var_Yok.TabIndex = 22;
            // 
            // labelControl558
            // 
            this.labelControl558.Appearance.Options.UseTextOptions = true;
            this.labelControl558.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl558.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl558.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl558.Location = new System.Drawing.Point(3, 78);
            this.labelControl558.Name = "labelControl558";
            this.labelControl558.Size = new System.Drawing.Size(54, 19);
            this.labelControl558.TabIndex = 104;
            this.labelControl558.Text = "Özel 54 :";
            // 
            // GosterZyrt_Temsilci_Ozel_52_Evet_Hayir
            // 
            this.GosterZyrt_Temsilci_Ozel_52_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_52_Evet_Hayir.Location = new System.Drawing.Point(238, 28);
            this.GosterZyrt_Temsilci_Ozel_52_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_52_Evet_Hayir";
            this.GosterZyrt_Temsilci_Ozel_52_Evet_Hayir.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_52_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_52_Evet_Hayir.TabIndex = 28;
            // 
            // GosterZyrt_Temsilci_Ozel_52_Derece
            // 
            this.GosterZyrt_Temsilci_Ozel_52_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_52_Derece.Location = new System.Drawing.Point(413, 28);
            this.GosterZyrt_Temsilci_Ozel_52_Derece.Name = "GosterZyrt_Temsilci_Ozel_52_Derece";
            this.GosterZyrt_Temsilci_Ozel_52_Derece.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_52_Derece.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_52_Derece.TabIndex = 34;
            // 
            // GosterZyrt_Temsilci_Ozel_52_Metin
            // 
            this.GosterZyrt_Temsilci_Ozel_52_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GosterZyrt_Temsilci_Ozel_52_Metin.Location = new System.Drawing.Point(588, 28);
            this.GosterZyrt_Temsilci_Ozel_52_Metin.Name = "GosterZyrt_Temsilci_Ozel_52_Metin";
            this.GosterZyrt_Temsilci_Ozel_52_Metin.Properties.Caption = "Göster";
            this.GosterZyrt_Temsilci_Ozel_52_Metin.Size = new System.Drawing.Size(54, 19);
            this.GosterZyrt_Temsilci_Ozel_52_Metin.TabIndex = 40;
            // 
            // labelControl559
            // 
            this.labelControl559.Appearance.Options.UseTextOptions = true;
            this.labelControl559.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl559.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl559.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl559.Location = new System.Drawing.Point(3, 53);
            this.labelControl559.Name = "labelControl559";
            this.labelControl559.Size = new System.Drawing.Size(54, 19);
            this.labelControl559.TabIndex = 98;
            this.labelControl559.Text = "Özel 53 :";
            // 
            // MetinZyrt_Temsilci_Ozel_52_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_52_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_52_Var_Yok.Location = new System.Drawing.Point(123, 28);
            this.MetinZyrt_Temsilci_Ozel_52_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_52_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_52_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_52_Var_Yok.TabIndex = 21;
            // 
            // MetinZyrt_Temsilci_Ozel_52_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_52_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_52_Evet_Hayir.Location = new System.Drawing.Point(298, 28);
            this.MetinZyrt_Temsilci_Ozel_52_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_52_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_52_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_52_Evet_Hayir.TabIndex = 27;
            // 
            // MetinZyrt_Temsilci_Ozel_52_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_52_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_52_Derece.Location = new System.Drawing.Point(473, 28);
            this.MetinZyrt_Temsilci_Ozel_52_Derece.Name = "MetinZyrt_Temsilci_Ozel_52_Derece";
            this.MetinZyrt_Temsilci_Ozel_52_Derece.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_52_Derece.TabIndex = 33;
            // 
            // MetinZyrt_Temsilci_Ozel_52_Metin
            // 
            this.MetinZyrt_Temsilci_Ozel_52_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_52_Metin.Location = new System.Drawing.Point(648, 28);
            this.MetinZyrt_Temsilci_Ozel_52_Metin.Name = "MetinZyrt_Temsilci_Ozel_52_Metin";
            this.MetinZyrt_Temsilci_Ozel_52_Metin.Size = new System.Drawing.Size(133, 20);
            this.MetinZyrt_Temsilci_Ozel_52_Metin.TabIndex = 39;
            // 
            // MetinZyrt_Temsilci_Ozel_53_Var_Yok
            // 
            this.MetinZyrt_Temsilci_Ozel_53_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_53_Var_Yok.Location = new System.Drawing.Point(123, 53);
            this.MetinZyrt_Temsilci_Ozel_53_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_53_Var_Yok";
            this.MetinZyrt_Temsilci_Ozel_53_Var_Yok.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_53_Var_Yok.TabIndex = 45;
            // 
            // MetinZyrt_Temsilci_Ozel_53_Evet_Hayir
            // 
            this.MetinZyrt_Temsilci_Ozel_53_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetinZyrt_Temsilci_Ozel_53_Evet_Hayir.Location = new System.Drawing.Point(298, 53);
            this.MetinZyrt_Temsilci_Ozel_53_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_53_Evet_Hayir";
            this.MetinZyrt_Temsilci_Ozel_53_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            this.MetinZyrt_Temsilci_Ozel_53_Evet_Hayir.TabIndex = 51;
            // 
            // labelControl560
            // 
            this.labelControl560.Appearance.Options.UseTextOptions = true;
            this.labelControl560.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl560.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl560.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl560.Location = new System.Drawing.Point(3, 28);
            this.labelControl560.Name = "labelControl560";
            this.labelControl560.Size = new System.Drawing.Size(54, 19);
            this.labelControl560.TabIndex = 92;
            this.labelControl560.Text = "Özel 52 :";
            // 
            // MetinZyrt_Temsilci_Ozel_53_Derece
            // 
            this.MetinZyrt_Temsilci_Ozel_53_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        #endregion
    }
}
