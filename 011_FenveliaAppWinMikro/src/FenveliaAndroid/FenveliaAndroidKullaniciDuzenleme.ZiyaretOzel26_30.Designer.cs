using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
        private void InitializeComponentPart25()
        {
            GosterZyrt_Temsilci_Ozel_34_Metin.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_34_Metin.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_34_Metin.TabIndex = 88;
            GosterZyrt_Temsilci_Ozel_33_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_33_Derece.Location = new System.Drawing.Point(413, 53);
            GosterZyrt_Temsilci_Ozel_33_Derece.Name = "GosterZyrt_Temsilci_Ozel_33_Derece";
            GosterZyrt_Temsilci_Ozel_33_Derece.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_33_Derece.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_33_Derece.TabIndex = 58;
            MetinZyrt_Temsilci_Ozel_34_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_34_Metin.Location = new System.Drawing.Point(648, 78);
            MetinZyrt_Temsilci_Ozel_34_Metin.Name = "MetinZyrt_Temsilci_Ozel_34_Metin";
            MetinZyrt_Temsilci_Ozel_34_Metin.Size = new System.Drawing.Size(133, 20);
            MetinZyrt_Temsilci_Ozel_34_Metin.TabIndex = 87;
            GosterZyrt_Temsilci_Ozel_33_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_33_Metin.Location = new System.Drawing.Point(588, 53);
            GosterZyrt_Temsilci_Ozel_33_Metin.Name = "GosterZyrt_Temsilci_Ozel_33_Metin";
            GosterZyrt_Temsilci_Ozel_33_Metin.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_33_Metin.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_33_Metin.TabIndex = 64;
            MetinZyrt_Temsilci_Ozel_34_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_34_Var_Yok.Location = new System.Drawing.Point(123, 78);
            MetinZyrt_Temsilci_Ozel_34_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_34_Var_Yok";
            MetinZyrt_Temsilci_Ozel_34_Var_Yok.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_34_Var_Yok.TabIndex = 69;
            MetinZyrt_Temsilci_Ozel_35_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_35_Metin.Location = new System.Drawing.Point(648, 103);
            MetinZyrt_Temsilci_Ozel_35_Metin.Name = "MetinZyrt_Temsilci_Ozel_35_Metin";
            MetinZyrt_Temsilci_Ozel_35_Metin.Size = new System.Drawing.Size(133, 20);
            MetinZyrt_Temsilci_Ozel_35_Metin.TabIndex = 111;
            GosterZyrt_Temsilci_Ozel_35_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_35_Metin.Location = new System.Drawing.Point(588, 103);
            GosterZyrt_Temsilci_Ozel_35_Metin.Name = "GosterZyrt_Temsilci_Ozel_35_Metin";
            GosterZyrt_Temsilci_Ozel_35_Metin.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_35_Metin.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_35_Metin.TabIndex = 112;
            MetinZyrt_Temsilci_Ozel_34_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_34_Evet_Hayir.Location = new System.Drawing.Point(298, 78);
            MetinZyrt_Temsilci_Ozel_34_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_34_Evet_Hayir";
            MetinZyrt_Temsilci_Ozel_34_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_34_Evet_Hayir.TabIndex = 75;
            GosterZyrt_Temsilci_Ozel_34_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_34_Derece.Location = new System.Drawing.Point(413, 78);
            GosterZyrt_Temsilci_Ozel_34_Derece.Name = "GosterZyrt_Temsilci_Ozel_34_Derece";
            GosterZyrt_Temsilci_Ozel_34_Derece.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_34_Derece.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_34_Derece.TabIndex = 82;
            MetinZyrt_Temsilci_Ozel_34_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_34_Derece.Location = new System.Drawing.Point(473, 78);
            MetinZyrt_Temsilci_Ozel_34_Derece.Name = "MetinZyrt_Temsilci_Ozel_34_Derece";
            MetinZyrt_Temsilci_Ozel_34_Derece.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_34_Derece.TabIndex = 81;
            MetinZyrt_Temsilci_Ozel_35_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_35_Derece.Location = new System.Drawing.Point(473, 103);
            MetinZyrt_Temsilci_Ozel_35_Derece.Name = "MetinZyrt_Temsilci_Ozel_35_Derece";
            MetinZyrt_Temsilci_Ozel_35_Derece.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_35_Derece.TabIndex = 105;
            GosterZyrt_Temsilci_Ozel_35_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_35_Derece.Location = new System.Drawing.Point(413, 103);
            GosterZyrt_Temsilci_Ozel_35_Derece.Name = "GosterZyrt_Temsilci_Ozel_35_Derece";
            GosterZyrt_Temsilci_Ozel_35_Derece.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_35_Derece.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_35_Derece.TabIndex = 106;
            GosterZyrt_Temsilci_Ozel_34_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_34_Var_Yok.Location = new System.Drawing.Point(63, 78);
            GosterZyrt_Temsilci_Ozel_34_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_34_Var_Yok";
            GosterZyrt_Temsilci_Ozel_34_Var_Yok.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_34_Var_Yok.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_34_Var_Yok.TabIndex = 70;
            GosterZyrt_Temsilci_Ozel_34_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_34_Evet_Hayir.Location = new System.Drawing.Point(238, 78);
            GosterZyrt_Temsilci_Ozel_34_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_34_Evet_Hayir";
            GosterZyrt_Temsilci_Ozel_34_Evet_Hayir.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_34_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_34_Evet_Hayir.TabIndex = 76;
            MetinZyrt_Temsilci_Ozel_35_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_35_Evet_Hayir.Location = new System.Drawing.Point(298, 103);
            MetinZyrt_Temsilci_Ozel_35_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_35_Evet_Hayir";
            MetinZyrt_Temsilci_Ozel_35_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_35_Evet_Hayir.TabIndex = 99;
            GosterZyrt_Temsilci_Ozel_35_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_35_Evet_Hayir.Location = new System.Drawing.Point(238, 103);
            GosterZyrt_Temsilci_Ozel_35_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_35_Evet_Hayir";
            GosterZyrt_Temsilci_Ozel_35_Evet_Hayir.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_35_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_35_Evet_Hayir.TabIndex = 100;
            GosterZyrt_Temsilci_Ozel_35_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_35_Var_Yok.Location = new System.Drawing.Point(63, 103);
            GosterZyrt_Temsilci_Ozel_35_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_35_Var_Yok";
            GosterZyrt_Temsilci_Ozel_35_Var_Yok.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_35_Var_Yok.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_35_Var_Yok.TabIndex = 94;
            MetinZyrt_Temsilci_Ozel_35_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_35_Var_Yok.Location = new System.Drawing.Point(123, 103);
            MetinZyrt_Temsilci_Ozel_35_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_35_Var_Yok";
            MetinZyrt_Temsilci_Ozel_35_Var_Yok.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_35_Var_Yok.TabIndex = 93;
            MetinZyrt_Temsilci_Ozel_36_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_36_Var_Yok.Location = new System.Drawing.Point(123, 128);
            MetinZyrt_Temsilci_Ozel_36_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_36_Var_Yok";
            MetinZyrt_Temsilci_Ozel_36_Var_Yok.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_36_Var_Yok.TabIndex = 146;
            MetinZyrt_Temsilci_Ozel_37_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_37_Metin.Location = new System.Drawing.Point(648, 153);
            MetinZyrt_Temsilci_Ozel_37_Metin.Name = "MetinZyrt_Temsilci_Ozel_37_Metin";
            MetinZyrt_Temsilci_Ozel_37_Metin.Size = new System.Drawing.Size(133, 20);
            MetinZyrt_Temsilci_Ozel_37_Metin.TabIndex = 153;
            MetinZyrt_Temsilci_Ozel_37_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_37_Derece.Location = new System.Drawing.Point(473, 153);
            MetinZyrt_Temsilci_Ozel_37_Derece.Name = "MetinZyrt_Temsilci_Ozel_37_Derece";
            MetinZyrt_Temsilci_Ozel_37_Derece.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_37_Derece.TabIndex = 151;
            MetinZyrt_Temsilci_Ozel_37_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_37_Evet_Hayir.Location = new System.Drawing.Point(298, 153);
            MetinZyrt_Temsilci_Ozel_37_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_37_Evet_Hayir";
            MetinZyrt_Temsilci_Ozel_37_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_37_Evet_Hayir.TabIndex = 149;
            MetinZyrt_Temsilci_Ozel_37_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_37_Var_Yok.Location = new System.Drawing.Point(123, 153);
            MetinZyrt_Temsilci_Ozel_37_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_37_Var_Yok";
            MetinZyrt_Temsilci_Ozel_37_Var_Yok.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_37_Var_Yok.TabIndex = 148;
            MetinZyrt_Temsilci_Ozel_38_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_38_Var_Yok.Location = new System.Drawing.Point(123, 178);
            MetinZyrt_Temsilci_Ozel_38_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_38_Var_Yok";
            MetinZyrt_Temsilci_Ozel_38_Var_Yok.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_38_Var_Yok.TabIndex = 147;
            MetinZyrt_Temsilci_Ozel_40_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_40_Var_Yok.Location = new System.Drawing.Point(123, 228);
            MetinZyrt_Temsilci_Ozel_40_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_40_Var_Yok";
            MetinZyrt_Temsilci_Ozel_40_Var_Yok.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_40_Var_Yok.TabIndex = 156;
            MetinZyrt_Temsilci_Ozel_39_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_39_Evet_Hayir.Location = new System.Drawing.Point(298, 203);
            MetinZyrt_Temsilci_Ozel_39_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_39_Evet_Hayir";
            MetinZyrt_Temsilci_Ozel_39_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_39_Evet_Hayir.TabIndex = 174;
            MetinZyrt_Temsilci_Ozel_40_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_40_Evet_Hayir.Location = new System.Drawing.Point(298, 228);
            MetinZyrt_Temsilci_Ozel_40_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_40_Evet_Hayir";
            MetinZyrt_Temsilci_Ozel_40_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_40_Evet_Hayir.TabIndex = 165;
            MetinZyrt_Temsilci_Ozel_39_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_39_Derece.Location = new System.Drawing.Point(473, 203);
            MetinZyrt_Temsilci_Ozel_39_Derece.Name = "MetinZyrt_Temsilci_Ozel_39_Derece";
            MetinZyrt_Temsilci_Ozel_39_Derece.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_39_Derece.TabIndex = 169;
            MetinZyrt_Temsilci_Ozel_40_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_40_Derece.Location = new System.Drawing.Point(473, 228);
            MetinZyrt_Temsilci_Ozel_40_Derece.Name = "MetinZyrt_Temsilci_Ozel_40_Derece";
            MetinZyrt_Temsilci_Ozel_40_Derece.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_40_Derece.TabIndex = 163;
            MetinZyrt_Temsilci_Ozel_39_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_39_Metin.Location = new System.Drawing.Point(648, 203);
            MetinZyrt_Temsilci_Ozel_39_Metin.Name = "MetinZyrt_Temsilci_Ozel_39_Metin";
            MetinZyrt_Temsilci_Ozel_39_Metin.Size = new System.Drawing.Size(133, 20);
            MetinZyrt_Temsilci_Ozel_39_Metin.TabIndex = 181;
            MetinZyrt_Temsilci_Ozel_40_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_40_Metin.Location = new System.Drawing.Point(648, 228);
            MetinZyrt_Temsilci_Ozel_40_Metin.Name = "MetinZyrt_Temsilci_Ozel_40_Metin";
            MetinZyrt_Temsilci_Ozel_40_Metin.Size = new System.Drawing.Size(133, 20);
            MetinZyrt_Temsilci_Ozel_40_Metin.TabIndex = 176;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 9;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_30_Var_Yok, 1, 9);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_30_Evet_Hayir, 3, 9);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_30_Derece, 5, 9);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_29_Derece, 5, 8);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_26_Metin, 7, 5);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_27_Metin, 7, 6);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_28_Metin, 7, 7);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_29_Metin, 7, 8);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_30_Metin, 7, 9);
            this.tableLayoutPanel5.Controls.Add(this.labelControl294, 0, 9);
            this.tableLayoutPanel5.Controls.Add(this.labelControl514, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.labelControl515, 0, 7);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_26_Derece, 5, 5);
            this.tableLayoutPanel5.Controls.Add(this.labelControl516, 0, 5);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_29_Var_Yok, 2, 8);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_29_Var_Yok, 1, 8);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_27_Derece, 5, 6);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_28_Metin, 8, 7);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_28_Derece, 6, 7);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_27_Evet_Hayir, 3, 6);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_28_Evet_Hayir, 4, 7);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_28_Derece, 5, 7);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_26_Metin, 8, 5);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_26_Var_Yok, 1, 5);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_28_Var_Yok, 1, 7);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_26_Derece, 6, 5);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_26_Evet_Hayir, 4, 5);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_28_Evet_Hayir, 3, 7);
            this.tableLayoutPanel5.Controls.Add(this.labelControl517, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.labelControl518, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelControl519, 0, 0);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_29_Evet_Hayir, 3, 8);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_27_Var_Yok, 1, 6);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_21_Metin, 7, 0);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_21_Derece, 5, 0);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_21_Evet_Hayir, 3, 0);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_21_Var_Yok, 1, 0);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_21_Var_Yok, 2, 0);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_21_Evet_Hayir, 4, 0);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_21_Derece, 6, 0);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_26_Evet_Hayir, 3, 5);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_21_Metin, 8, 0);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_22_Var_Yok, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl520, 0, 3);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_22_Evet_Hayir, 3, 1);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_22_Derece, 5, 1);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_22_Metin, 7, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl521, 0, 2);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_22_Var_Yok, 2, 1);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_22_Evet_Hayir, 4, 1);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_22_Derece, 6, 1);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_22_Metin, 8, 1);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_23_Var_Yok, 2, 2);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_23_Evet_Hayir, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelControl522, 0, 1);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_23_Derece, 6, 2);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_23_Metin, 8, 2);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_23_Var_Yok, 1, 2);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_23_Evet_Hayir, 3, 2);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_24_Metin, 7, 3);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_23_Derece, 5, 2);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_24_Metin, 8, 3);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_23_Metin, 7, 2);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_24_Var_Yok, 2, 3);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_25_Metin, 8, 4);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_25_Metin, 7, 4);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_24_Evet_Hayir, 4, 3);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_24_Derece, 5, 3);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_24_Derece, 6, 3);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_25_Derece, 6, 4);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_25_Derece, 5, 4);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_24_Var_Yok, 1, 3);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_24_Evet_Hayir, 3, 3);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_25_Evet_Hayir, 4, 4);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_25_Evet_Hayir, 3, 4);
            this.tableLayoutPanel5.Controls.Add(GosterZyrt_Temsilci_Ozel_25_Var_Yok, 1, 4);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_25_Var_Yok, 2, 4);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_26_Var_Yok, 2, 5);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_27_Metin, 8, 6);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_27_Derece, 6, 6);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_27_Evet_Hayir, 4, 6);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_27_Var_Yok, 2, 6);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_28_Var_Yok, 2, 7);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_30_Var_Yok, 2, 9);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_29_Evet_Hayir, 4, 8);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_30_Evet_Hayir, 4, 9);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_29_Derece, 6, 8);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_30_Derece, 6, 9);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_29_Metin, 8, 8);
            this.tableLayoutPanel5.Controls.Add(MetinZyrt_Temsilci_Ozel_30_Metin, 8, 9);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 1035);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 10;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(783, 250);
            this.tableLayoutPanel5.TabIndex = 168;
            // 
            // GosterZyrt_Temsilci_Ozel_30_Var_Yok
            // 
            GosterZyrt_Temsilci_Ozel_30_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_30_Var_Yok.Location = new System.Drawing.Point(63, 228);
            GosterZyrt_Temsilci_Ozel_30_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_30_Var_Yok";
            GosterZyrt_Temsilci_Ozel_30_Var_Yok.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_30_Var_Yok.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_30_Var_Yok.TabIndex = 140;
            // 
            // GosterZyrt_Temsilci_Ozel_30_Evet_Hayir
            // 
            GosterZyrt_Temsilci_Ozel_30_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_30_Evet_Hayir.Location = new System.Drawing.Point(238, 228);
            GosterZyrt_Temsilci_Ozel_30_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_30_Evet_Hayir";
            GosterZyrt_Temsilci_Ozel_30_Evet_Hayir.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_30_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_30_Evet_Hayir.TabIndex = 136;
            // 
            // GosterZyrt_Temsilci_Ozel_30_Derece
            // 
            GosterZyrt_Temsilci_Ozel_30_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_30_Derece.Location = new System.Drawing.Point(413, 228);
            GosterZyrt_Temsilci_Ozel_30_Derece.Name = "GosterZyrt_Temsilci_Ozel_30_Derece";
            GosterZyrt_Temsilci_Ozel_30_Derece.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_30_Derece.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_30_Derece.TabIndex = 134;
            // 
            // GosterZyrt_Temsilci_Ozel_29_Derece
            // 
            GosterZyrt_Temsilci_Ozel_29_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_29_Derece.Location = new System.Drawing.Point(413, 203);
            GosterZyrt_Temsilci_Ozel_29_Derece.Name = "GosterZyrt_Temsilci_Ozel_29_Derece";
            GosterZyrt_Temsilci_Ozel_29_Derece.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_29_Derece.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_29_Derece.TabIndex = 135;
            // 
            // GosterZyrt_Temsilci_Ozel_26_Metin
            // 
            GosterZyrt_Temsilci_Ozel_26_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_26_Metin.Location = new System.Drawing.Point(588, 128);
            GosterZyrt_Temsilci_Ozel_26_Metin.Name = "GosterZyrt_Temsilci_Ozel_26_Metin";
            GosterZyrt_Temsilci_Ozel_26_Metin.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_26_Metin.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_26_Metin.TabIndex = 136;
            // 
            // GosterZyrt_Temsilci_Ozel_27_Metin
            // 
            GosterZyrt_Temsilci_Ozel_27_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_27_Metin.Location = new System.Drawing.Point(588, 153);
            GosterZyrt_Temsilci_Ozel_27_Metin.Name = "GosterZyrt_Temsilci_Ozel_27_Metin";
            GosterZyrt_Temsilci_Ozel_27_Metin.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_27_Metin.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_27_Metin.TabIndex = 137;
            // 
            // GosterZyrt_Temsilci_Ozel_28_Metin
            // 
            GosterZyrt_Temsilci_Ozel_28_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_28_Metin.Location = new System.Drawing.Point(588, 178);
            GosterZyrt_Temsilci_Ozel_28_Metin.Name = "GosterZyrt_Temsilci_Ozel_28_Metin";
            GosterZyrt_Temsilci_Ozel_28_Metin.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_28_Metin.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_28_Metin.TabIndex = 138;
            // 
            // GosterZyrt_Temsilci_Ozel_29_Metin
            // 
            GosterZyrt_Temsilci_Ozel_29_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_29_Metin.Location = new System.Drawing.Point(588, 203);
            GosterZyrt_Temsilci_Ozel_29_Metin.Name = "GosterZyrt_Temsilci_Ozel_29_Metin";
            GosterZyrt_Temsilci_Ozel_29_Metin.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_29_Metin.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_29_Metin.TabIndex = 139;
            // 
            // GosterZyrt_Temsilci_Ozel_30_Metin
            // 
            GosterZyrt_Temsilci_Ozel_30_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_30_Metin.Location = new System.Drawing.Point(588, 228);
            GosterZyrt_Temsilci_Ozel_30_Metin.Name = "GosterZyrt_Temsilci_Ozel_30_Metin";
            GosterZyrt_Temsilci_Ozel_30_Metin.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_30_Metin.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_30_Metin.TabIndex = 140;
            // 
            // labelControl294
            // 
            this.labelControl294.Appearance.Options.UseTextOptions = true;
            this.labelControl294.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl294.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl294.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl294.Location = new System.Drawing.Point(3, 228);
            this.labelControl294.Name = "labelControl294";
            this.labelControl294.Size = new System.Drawing.Size(54, 19);
            this.labelControl294.TabIndex = 135;
            this.labelControl294.Text = "Özel 30 :";
            // 
            // labelControl514
            // 
            this.labelControl514.Appearance.Options.UseTextOptions = true;
            this.labelControl514.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl514.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl514.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl514.Location = new System.Drawing.Point(3, 203);
            this.labelControl514.Name = "labelControl514";
            this.labelControl514.Size = new System.Drawing.Size(54, 19);
            this.labelControl514.TabIndex = 136;
            this.labelControl514.Text = "Özel 29 :";
            // 
            // labelControl515
            // 
            this.labelControl515.Appearance.Options.UseTextOptions = true;
            this.labelControl515.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl515.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl515.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl515.Location = new System.Drawing.Point(3, 178);
            this.labelControl515.Name = "labelControl515";
            this.labelControl515.Size = new System.Drawing.Size(54, 19);
            this.labelControl515.TabIndex = 130;
            this.labelControl515.Text = "Özel 28 :";
            // 
            // GosterZyrt_Temsilci_Ozel_26_Derece
            // 
            GosterZyrt_Temsilci_Ozel_26_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_26_Derece.Location = new System.Drawing.Point(413, 128);
            GosterZyrt_Temsilci_Ozel_26_Derece.Name = "GosterZyrt_Temsilci_Ozel_26_Derece";
            GosterZyrt_Temsilci_Ozel_26_Derece.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_26_Derece.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_26_Derece.TabIndex = 146;
            // 
            // labelControl516
            // 
            this.labelControl516.Appearance.Options.UseTextOptions = true;
            this.labelControl516.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl516.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl516.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl516.Location = new System.Drawing.Point(3, 128);
            this.labelControl516.Name = "labelControl516";
            this.labelControl516.Size = new System.Drawing.Size(54, 19);
            this.labelControl516.TabIndex = 147;
            this.labelControl516.Text = "Özel 26 :";
            // 
            // MetinZyrt_Temsilci_Ozel_29_Var_Yok
            // 
            MetinZyrt_Temsilci_Ozel_29_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_29_Var_Yok.Location = new System.Drawing.Point(123, 203);
            MetinZyrt_Temsilci_Ozel_29_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_29_Var_Yok";
            MetinZyrt_Temsilci_Ozel_29_Var_Yok.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_29_Var_Yok.TabIndex = 175;
            // 
            // GosterZyrt_Temsilci_Ozel_29_Var_Yok
            // 
            GosterZyrt_Temsilci_Ozel_29_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_29_Var_Yok.Location = new System.Drawing.Point(63, 203);
            GosterZyrt_Temsilci_Ozel_29_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_29_Var_Yok";
            GosterZyrt_Temsilci_Ozel_29_Var_Yok.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_29_Var_Yok.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_29_Var_Yok.TabIndex = 144;
            // 
            // GosterZyrt_Temsilci_Ozel_27_Derece
            // 
            GosterZyrt_Temsilci_Ozel_27_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_27_Derece.Location = new System.Drawing.Point(413, 153);
            GosterZyrt_Temsilci_Ozel_27_Derece.Name = "GosterZyrt_Temsilci_Ozel_27_Derece";
            GosterZyrt_Temsilci_Ozel_27_Derece.Properties.Caption = "Göster";
            GosterZyrt_Temsilci_Ozel_27_Derece.Size = new System.Drawing.Size(54, 19);
            GosterZyrt_Temsilci_Ozel_27_Derece.TabIndex = 137;
            // 
            // MetinZyrt_Temsilci_Ozel_28_Metin
            // 
            MetinZyrt_Temsilci_Ozel_28_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_28_Metin.Location = new System.Drawing.Point(648, 178);
            MetinZyrt_Temsilci_Ozel_28_Metin.Name = "MetinZyrt_Temsilci_Ozel_28_Metin";
            MetinZyrt_Temsilci_Ozel_28_Metin.Size = new System.Drawing.Size(133, 20);
            MetinZyrt_Temsilci_Ozel_28_Metin.TabIndex = 172;
            // 
            // MetinZyrt_Temsilci_Ozel_28_Derece
            // 
            MetinZyrt_Temsilci_Ozel_28_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
            MetinZyrt_Temsilci_Ozel_28_Derece.Location = new System.Drawing.Point(473, 178);
            MetinZyrt_Temsilci_Ozel_28_Derece.Name = "MetinZyrt_Temsilci_Ozel_28_Derece";
            MetinZyrt_Temsilci_Ozel_28_Derece.Size = new System.Drawing.Size(109, 20);
            MetinZyrt_Temsilci_Ozel_28_Derece.TabIndex = 170;
            // 
            // GosterZyrt_Temsilci_Ozel_27_Evet_Hayir
            // 
            GosterZyrt_Temsilci_Ozel_27_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
            GosterZyrt_Temsilci_Ozel_27_Evet_Hayir.Location = new System.Drawing.Point(238, 153);
        }
    }
}
