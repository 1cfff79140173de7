using DevExpress.XtraEditors;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid;

public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
{
    private void InitializeComponentPart18()
    {
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_80_Metin, 7, 9);
        tableLayoutPanel10.Controls.Add(labelControl579, 0, 9);
        tableLayoutPanel10.Controls.Add(labelControl584, 0, 8);
        tableLayoutPanel10.Controls.Add(labelControl585, 0, 7);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_76_Derece, 5, 5);
        tableLayoutPanel10.Controls.Add(labelControl586, 0, 5);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_79_Var_Yok, 2, 8);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_79_Var_Yok, 1, 8);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_77_Derece, 5, 6);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_78_Metin, 8, 7);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_78_Derece, 6, 7);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_77_Evet_Hayir, 3, 6);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_78_Evet_Hayir, 4, 7);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_78_Derece, 5, 7);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_76_Metin, 8, 5);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_76_Var_Yok, 1, 5);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_78_Var_Yok, 1, 7);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_76_Derece, 6, 5);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_76_Evet_Hayir, 4, 5);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_78_Evet_Hayir, 3, 7);
        tableLayoutPanel10.Controls.Add(labelControl587, 0, 6);
        tableLayoutPanel10.Controls.Add(labelControl588, 0, 4);
        tableLayoutPanel10.Controls.Add(labelControl589, 0, 0);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_79_Evet_Hayir, 3, 8);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_77_Var_Yok, 1, 6);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_71_Metin, 7, 0);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_71_Derece, 5, 0);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_71_Evet_Hayir, 3, 0);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_71_Var_Yok, 1, 0);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_71_Var_Yok, 2, 0);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_71_Evet_Hayir, 4, 0);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_71_Derece, 6, 0);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_76_Evet_Hayir, 3, 5);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_71_Metin, 8, 0);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_72_Var_Yok, 1, 1);
        tableLayoutPanel10.Controls.Add(labelControl590, 0, 3);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_72_Evet_Hayir, 3, 1);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_72_Derece, 5, 1);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_72_Metin, 7, 1);
        tableLayoutPanel10.Controls.Add(labelControl591, 0, 2);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_72_Var_Yok, 2, 1);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_72_Evet_Hayir, 4, 1);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_72_Derece, 6, 1);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_72_Metin, 8, 1);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_73_Var_Yok, 2, 2);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_73_Evet_Hayir, 4, 2);
        tableLayoutPanel10.Controls.Add(labelControl592, 0, 1);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_73_Derece, 6, 2);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_73_Metin, 8, 2);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_73_Var_Yok, 1, 2);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_73_Evet_Hayir, 3, 2);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_74_Metin, 7, 3);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_73_Derece, 5, 2);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_74_Metin, 8, 3);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_73_Metin, 7, 2);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_74_Var_Yok, 2, 3);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_75_Metin, 8, 4);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_75_Metin, 7, 4);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_74_Evet_Hayir, 4, 3);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_74_Derece, 5, 3);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_74_Derece, 6, 3);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_75_Derece, 6, 4);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_75_Derece, 5, 4);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_74_Var_Yok, 1, 3);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_74_Evet_Hayir, 3, 3);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_75_Evet_Hayir, 4, 4);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_75_Evet_Hayir, 3, 4);
        tableLayoutPanel10.Controls.Add(GosterZyrt_Temsilci_Ozel_75_Var_Yok, 1, 4);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_75_Var_Yok, 2, 4);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_76_Var_Yok, 2, 5);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_77_Metin, 8, 6);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_77_Derece, 6, 6);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_77_Evet_Hayir, 4, 6);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_77_Var_Yok, 2, 6);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_78_Var_Yok, 2, 7);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_80_Var_Yok, 2, 9);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_79_Evet_Hayir, 4, 8);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_80_Evet_Hayir, 4, 9);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_79_Derece, 6, 8);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_80_Derece, 6, 9);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_79_Metin, 8, 8);
        tableLayoutPanel10.Controls.Add(MetinZyrt_Temsilci_Ozel_80_Metin, 8, 9);
        tableLayoutPanel10.Location = new System.Drawing.Point(0, 2395);
        tableLayoutPanel10.Name = "tableLayoutPanel10";
        tableLayoutPanel10.RowCount = 10;
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel10.Size = new System.Drawing.Size(783, 250);
        tableLayoutPanel10.TabIndex = 173;
        // 
        // GosterZyrt_Temsilci_Ozel_80_Var_Yok
        // 
        GosterZyrt_Temsilci_Ozel_80_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_80_Var_Yok.Location = new System.Drawing.Point(63, 228);
        GosterZyrt_Temsilci_Ozel_80_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_80_Var_Yok";
        GosterZyrt_Temsilci_Ozel_80_Var_Yok.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_80_Var_Yok.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_80_Var_Yok.TabIndex = 140;
        // 
        // GosterZyrt_Temsilci_Ozel_80_Evet_Hayir
        // 
        GosterZyrt_Temsilci_Ozel_80_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_80_Evet_Hayir.Location = new System.Drawing.Point(238, 228);
        GosterZyrt_Temsilci_Ozel_80_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_80_Evet_Hayir";
        GosterZyrt_Temsilci_Ozel_80_Evet_Hayir.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_80_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_80_Evet_Hayir.TabIndex = 136;
        // 
        // GosterZyrt_Temsilci_Ozel_80_Derece
        // 
        GosterZyrt_Temsilci_Ozel_80_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_80_Derece.Location = new System.Drawing.Point(413, 228);
        GosterZyrt_Temsilci_Ozel_80_Derece.Name = "GosterZyrt_Temsilci_Ozel_80_Derece";
        GosterZyrt_Temsilci_Ozel_80_Derece.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_80_Derece.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_80_Derece.TabIndex = 134;
        // 
        // GosterZyrt_Temsilci_Ozel_79_Derece
        // 
        GosterZyrt_Temsilci_Ozel_79_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_79_Derece.Location = new System.Drawing.Point(413, 203);
        GosterZyrt_Temsilci_Ozel_79_Derece.Name = "GosterZyrt_Temsilci_Ozel_79_Derece";
        GosterZyrt_Temsilci_Ozel_79_Derece.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_79_Derece.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_79_Derece.TabIndex = 135;
        // 
        // GosterZyrt_Temsilci_Ozel_76_Metin
        // 
        GosterZyrt_Temsilci_Ozel_76_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_76_Metin.Location = new System.Drawing.Point(588, 128);
        GosterZyrt_Temsilci_Ozel_76_Metin.Name = "GosterZyrt_Temsilci_Ozel_76_Metin";
        GosterZyrt_Temsilci_Ozel_76_Metin.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_76_Metin.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_76_Metin.TabIndex = 136;
        // 
        // GosterZyrt_Temsilci_Ozel_77_Metin
        // 
        GosterZyrt_Temsilci_Ozel_77_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_77_Metin.Location = new System.Drawing.Point(588, 153);
        GosterZyrt_Temsilci_Ozel_77_Metin.Name = "GosterZyrt_Temsilci_Ozel_77_Metin";
        GosterZyrt_Temsilci_Ozel_77_Metin.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_77_Metin.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_77_Metin.TabIndex = 137;
        // 
        // GosterZyrt_Temsilci_Ozel_78_Metin
        // 
        GosterZyrt_Temsilci_Ozel_78_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_78_Metin.Location = new System.Drawing.Point(588, 178);
        GosterZyrt_Temsilci_Ozel_78_Metin.Name = "GosterZyrt_Temsilci_Ozel_78_Metin";
        GosterZyrt_Temsilci_Ozel_78_Metin.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_78_Metin.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_78_Metin.TabIndex = 138;
        // 
        // GosterZyrt_Temsilci_Ozel_79_Metin
        // 
        GosterZyrt_Temsilci_Ozel_79_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_79_Metin.Location = new System.Drawing.Point(588, 203);
        GosterZyrt_Temsilci_Ozel_79_Metin.Name = "GosterZyrt_Temsilci_Ozel_79_Metin";
        GosterZyrt_Temsilci_Ozel_79_Metin.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_79_Metin.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_79_Metin.TabIndex = 139;
        // 
        // GosterZyrt_Temsilci_Ozel_80_Metin
        // 
        GosterZyrt_Temsilci_Ozel_80_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_80_Metin.Location = new System.Drawing.Point(588, 228);
        GosterZyrt_Temsilci_Ozel_80_Metin.Name = "GosterZyrt_Temsilci_Ozel_80_Metin";
        GosterZyrt_Temsilci_Ozel_80_Metin.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_80_Metin.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_80_Metin.TabIndex = 140;
        // 
        // labelControl579
        // 
        labelControl579.Appearance.Options.UseTextOptions = true;
        labelControl579.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl579.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl579.Dock = System.Windows.Forms.DockStyle.Fill;
        labelControl579.Location = new System.Drawing.Point(3, 228);
        labelControl579.Name = "labelControl579";
        labelControl579.Size = new System.Drawing.Size(54, 19);
        labelControl579.TabIndex = 135;
        labelControl579.Text = "Özel 80 :";
        // 
        // labelControl584
        // 
        labelControl584.Appearance.Options.UseTextOptions = true;
        labelControl584.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl584.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl584.Dock = System.Windows.Forms.DockStyle.Fill;
        labelControl584.Location = new System.Drawing.Point(3, 203);
        labelControl584.Name = "labelControl584";
        labelControl584.Size = new System.Drawing.Size(54, 19);
        labelControl584.TabIndex = 136;
        labelControl584.Text = "Özel 79 :";
        // 
        // labelControl585
        // 
        labelControl585.Appearance.Options.UseTextOptions = true;
        labelControl585.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl585.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl585.Dock = System.Windows.Forms.DockStyle.Fill;
        labelControl585.Location = new System.Drawing.Point(3, 178);
        labelControl585.Name = "labelControl585";
        labelControl585.Size = new System.Drawing.Size(54, 19);
        labelControl585.TabIndex = 130;
        labelControl585.Text = "Özel 78 :";
        // 
        // GosterZyrt_Temsilci_Ozel_76_Derece
        // 
        GosterZyrt_Temsilci_Ozel_76_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_76_Derece.Location = new System.Drawing.Point(413, 128);
        GosterZyrt_Temsilci_Ozel_76_Derece.Name = "GosterZyrt_Temsilci_Ozel_76_Derece";
        GosterZyrt_Temsilci_Ozel_76_Derece.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_76_Derece.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_76_Derece.TabIndex = 146;
        // 
        // labelControl586
        // 
        labelControl586.Appearance.Options.UseTextOptions = true;
        labelControl586.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl586.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl586.Dock = System.Windows.Forms.DockStyle.Fill;
        labelControl586.Location = new System.Drawing.Point(3, 128);
        labelControl586.Name = "labelControl586";
        labelControl586.Size = new System.Drawing.Size(54, 19);
        labelControl586.TabIndex = 147;
        labelControl586.Text = "Özel 76 :";
        // 
        // MetinZyrt_Temsilci_Ozel_79_Var_Yok
        // 
        MetinZyrt_Temsilci_Ozel_79_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_79_Var_Yok.Location = new System.Drawing.Point(123, 203);
        MetinZyrt_Temsilci_Ozel_79_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_79_Var_Yok";
        MetinZyrt_Temsilci_Ozel_79_Var_Yok.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_79_Var_Yok.TabIndex = 175;
        // 
        // GosterZyrt_Temsilci_Ozel_79_Var_Yok
        // 
        GosterZyrt_Temsilci_Ozel_79_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_79_Var_Yok.Location = new System.Drawing.Point(63, 203);
        GosterZyrt_Temsilci_Ozel_79_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_79_Var_Yok";
        GosterZyrt_Temsilci_Ozel_79_Var_Yok.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_79_Var_Yok.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_79_Var_Yok.TabIndex = 144;
        // 
        // GosterZyrt_Temsilci_Ozel_77_Derece
        // 
        GosterZyrt_Temsilci_Ozel_77_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_77_Derece.Location = new System.Drawing.Point(413, 153);
        GosterZyrt_Temsilci_Ozel_77_Derece.Name = "GosterZyrt_Temsilci_Ozel_77_Derece";
        GosterZyrt_Temsilci_Ozel_77_Derece.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_77_Derece.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_77_Derece.TabIndex = 137;
        // 
        // MetinZyrt_Temsilci_Ozel_78_Metin
        // 
        MetinZyrt_Temsilci_Ozel_78_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_78_Metin.Location = new System.Drawing.Point(648, 178);
        MetinZyrt_Temsilci_Ozel_78_Metin.Name = "MetinZyrt_Temsilci_Ozel_78_Metin";
        MetinZyrt_Temsilci_Ozel_78_Metin.Size = new System.Drawing.Size(133, 20);
        MetinZyrt_Temsilci_Ozel_78_Metin.TabIndex = 172;
        // 
        // MetinZyrt_Temsilci_Ozel_78_Derece
        // 
        MetinZyrt_Temsilci_Ozel_78_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_78_Derece.Location = new System.Drawing.Point(473, 178);
        MetinZyrt_Temsilci_Ozel_78_Derece.Name = "MetinZyrt_Temsilci_Ozel_78_Derece";
        MetinZyrt_Temsilci_Ozel_78_Derece.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_78_Derece.TabIndex = 170;
        // 
        // GosterZyrt_Temsilci_Ozel_77_Evet_Hayir
        // 
        GosterZyrt_Temsilci_Ozel_77_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_77_Evet_Hayir.Location = new System.Drawing.Point(238, 153);
        GosterZyrt_Temsilci_Ozel_77_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_77_Evet_Hayir";
        GosterZyrt_Temsilci_Ozel_77_Evet_Hayir.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_77_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_77_Evet_Hayir.TabIndex = 142;
        // 
        // MetinZyrt_Temsilci_Ozel_78_Evet_Hayir
        // 
        MetinZyrt_Temsilci_Ozel_78_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_78_Evet_Hayir.Location = new System.Drawing.Point(298, 178);
        MetinZyrt_Temsilci_Ozel_78_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_78_Evet_Hayir";
        MetinZyrt_Temsilci_Ozel_78_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_78_Evet_Hayir.TabIndex = 168;
        // 
        // GosterZyrt_Temsilci_Ozel_78_Derece
        // 
        GosterZyrt_Temsilci_Ozel_78_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_78_Derece.Location = new System.Drawing.Point(413, 178);
        GosterZyrt_Temsilci_Ozel_78_Derece.Name = "GosterZyrt_Temsilci_Ozel_78_Derece";
        GosterZyrt_Temsilci_Ozel_78_Derece.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_78_Derece.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_78_Derece.TabIndex = 128;
        // 
        // MetinZyrt_Temsilci_Ozel_76_Metin
        // 
        MetinZyrt_Temsilci_Ozel_76_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_76_Metin.Location = new System.Drawing.Point(648, 128);
        MetinZyrt_Temsilci_Ozel_76_Metin.Name = "MetinZyrt_Temsilci_Ozel_76_Metin";
        MetinZyrt_Temsilci_Ozel_76_Metin.Size = new System.Drawing.Size(133, 20);
        MetinZyrt_Temsilci_Ozel_76_Metin.TabIndex = 154;
        // 
        // GosterZyrt_Temsilci_Ozel_76_Var_Yok
        // 
        GosterZyrt_Temsilci_Ozel_76_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_76_Var_Yok.Location = new System.Drawing.Point(63, 128);
        GosterZyrt_Temsilci_Ozel_76_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_76_Var_Yok";
        GosterZyrt_Temsilci_Ozel_76_Var_Yok.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_76_Var_Yok.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_76_Var_Yok.TabIndex = 140;
        // 
        // GosterZyrt_Temsilci_Ozel_78_Var_Yok
        // 
        GosterZyrt_Temsilci_Ozel_78_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_78_Var_Yok.Location = new System.Drawing.Point(63, 178);
        GosterZyrt_Temsilci_Ozel_78_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_78_Var_Yok";
        GosterZyrt_Temsilci_Ozel_78_Var_Yok.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_78_Var_Yok.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_78_Var_Yok.TabIndex = 135;
        // 
        // MetinZyrt_Temsilci_Ozel_76_Derece
        // 
        MetinZyrt_Temsilci_Ozel_76_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_76_Derece.Location = new System.Drawing.Point(473, 128);
        MetinZyrt_Temsilci_Ozel_76_Derece.Name = "MetinZyrt_Temsilci_Ozel_76_Derece";
        MetinZyrt_Temsilci_Ozel_76_Derece.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_76_Derece.TabIndex = 152;
        // 
        // MetinZyrt_Temsilci_Ozel_76_Evet_Hayir
        // 
        MetinZyrt_Temsilci_Ozel_76_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_76_Evet_Hayir.Location = new System.Drawing.Point(298, 128);
        MetinZyrt_Temsilci_Ozel_76_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_76_Evet_Hayir";
        MetinZyrt_Temsilci_Ozel_76_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_76_Evet_Hayir.TabIndex = 150;
        // 
        // GosterZyrt_Temsilci_Ozel_78_Evet_Hayir
        // 
        GosterZyrt_Temsilci_Ozel_78_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_78_Evet_Hayir.Location = new System.Drawing.Point(238, 178);
        GosterZyrt_Temsilci_Ozel_78_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_78_Evet_Hayir";
        GosterZyrt_Temsilci_Ozel_78_Evet_Hayir.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_78_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_78_Evet_Hayir.TabIndex = 133;
        // 
        // labelControl587
        // 
        labelControl587.Appearance.Options.UseTextOptions = true;
        labelControl587.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl587.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl587.Dock = System.Windows.Forms.DockStyle.Fill;
        labelControl587.Location = new System.Drawing.Point(3, 153);
        labelControl587.Name = "labelControl587";
        labelControl587.Size = new System.Drawing.Size(54, 19);
        labelControl587.TabIndex = 138;
        labelControl587.Text = "Özel 77 :";
        // 
        // labelControl588
        // 
        labelControl588.Appearance.Options.UseTextOptions = true;
        labelControl588.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl588.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl588.Dock = System.Windows.Forms.DockStyle.Fill;
        labelControl588.Location = new System.Drawing.Point(3, 103);
        labelControl588.Name = "labelControl588";
        labelControl588.Size = new System.Drawing.Size(54, 19);
        labelControl588.TabIndex = 121;
        labelControl588.Text = "Özel 75 :";
        // 
        // labelControl589
        // 
        labelControl589.Appearance.Options.UseTextOptions = true;
        labelControl589.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl589.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl589.Dock = System.Windows.Forms.DockStyle.Fill;
        labelControl589.Location = new System.Drawing.Point(3, 3);
        labelControl589.Name = "labelControl589";
        labelControl589.Size = new System.Drawing.Size(54, 19);
        labelControl589.TabIndex = 101;
        labelControl589.Text = "Özel 71 :";
        // 
        // GosterZyrt_Temsilci_Ozel_79_Evet_Hayir
        // 
        GosterZyrt_Temsilci_Ozel_79_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_79_Evet_Hayir.Location = new System.Drawing.Point(238, 203);
        GosterZyrt_Temsilci_Ozel_79_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_79_Evet_Hayir";
        GosterZyrt_Temsilci_Ozel_79_Evet_Hayir.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_79_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_79_Evet_Hayir.TabIndex = 126;
        // 
        // GosterZyrt_Temsilci_Ozel_77_Var_Yok
        // 
        GosterZyrt_Temsilci_Ozel_77_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_77_Var_Yok.Location = new System.Drawing.Point(63, 153);
        GosterZyrt_Temsilci_Ozel_77_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_77_Var_Yok";
        GosterZyrt_Temsilci_Ozel_77_Var_Yok.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_77_Var_Yok.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_77_Var_Yok.TabIndex = 131;
        // 
        // GosterZyrt_Temsilci_Ozel_71_Metin
        // 
        GosterZyrt_Temsilci_Ozel_71_Metin.Location = new System.Drawing.Point(588, 3);
        GosterZyrt_Temsilci_Ozel_71_Metin.Name = "GosterZyrt_Temsilci_Ozel_71_Metin";
        GosterZyrt_Temsilci_Ozel_71_Metin.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_71_Metin.Size = new System.Drawing.Size(54, 20);
        GosterZyrt_Temsilci_Ozel_71_Metin.TabIndex = 16;
        // 
        // GosterZyrt_Temsilci_Ozel_71_Derece
        // 
        GosterZyrt_Temsilci_Ozel_71_Derece.Location = new System.Drawing.Point(413, 3);
        GosterZyrt_Temsilci_Ozel_71_Derece.Name = "GosterZyrt_Temsilci_Ozel_71_Derece";
        GosterZyrt_Temsilci_Ozel_71_Derece.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_71_Derece.Size = new System.Drawing.Size(54, 20);
        GosterZyrt_Temsilci_Ozel_71_Derece.TabIndex = 115;
        // 
        // GosterZyrt_Temsilci_Ozel_71_Evet_Hayir
        // 
        GosterZyrt_Temsilci_Ozel_71_Evet_Hayir.Location = new System.Drawing.Point(238, 3);
        GosterZyrt_Temsilci_Ozel_71_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_71_Evet_Hayir";
        GosterZyrt_Temsilci_Ozel_71_Evet_Hayir.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_71_Evet_Hayir.Size = new System.Drawing.Size(54, 20);
        GosterZyrt_Temsilci_Ozel_71_Evet_Hayir.TabIndex = 109;
        // 
        // GosterZyrt_Temsilci_Ozel_71_Var_Yok
        // 
        GosterZyrt_Temsilci_Ozel_71_Var_Yok.Location = new System.Drawing.Point(63, 3);
        GosterZyrt_Temsilci_Ozel_71_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_71_Var_Yok";
        GosterZyrt_Temsilci_Ozel_71_Var_Yok.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_71_Var_Yok.Size = new System.Drawing.Size(54, 20);
        GosterZyrt_Temsilci_Ozel_71_Var_Yok.TabIndex = 103;
        // 
        // MetinZyrt_Temsilci_Ozel_71_Var_Yok
        // 
        MetinZyrt_Temsilci_Ozel_71_Var_Yok.Location = new System.Drawing.Point(123, 3);
        MetinZyrt_Temsilci_Ozel_71_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_71_Var_Yok";
        MetinZyrt_Temsilci_Ozel_71_Var_Yok.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_71_Var_Yok.TabIndex = 102;
        // 
        // MetinZyrt_Temsilci_Ozel_71_Evet_Hayir
        // 
        MetinZyrt_Temsilci_Ozel_71_Evet_Hayir.Location = new System.Drawing.Point(298, 3);
        MetinZyrt_Temsilci_Ozel_71_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_71_Evet_Hayir";
        MetinZyrt_Temsilci_Ozel_71_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_71_Evet_Hayir.TabIndex = 108;
        // 
        // MetinZyrt_Temsilci_Ozel_71_Derece
        // 
        MetinZyrt_Temsilci_Ozel_71_Derece.Location = new System.Drawing.Point(473, 3);
        MetinZyrt_Temsilci_Ozel_71_Derece.Name = "MetinZyrt_Temsilci_Ozel_71_Derece";
        MetinZyrt_Temsilci_Ozel_71_Derece.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_71_Derece.TabIndex = 114;
        // 
        // GosterZyrt_Temsilci_Ozel_76_Evet_Hayir
        // 
        GosterZyrt_Temsilci_Ozel_76_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_76_Evet_Hayir.Location = new System.Drawing.Point(238, 128);
        GosterZyrt_Temsilci_Ozel_76_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_76_Evet_Hayir";
        GosterZyrt_Temsilci_Ozel_76_Evet_Hayir.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_76_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_76_Evet_Hayir.TabIndex = 122;
        // 
        // MetinZyrt_Temsilci_Ozel_71_Metin
        // 
        MetinZyrt_Temsilci_Ozel_71_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_71_Metin.Location = new System.Drawing.Point(648, 3);
        MetinZyrt_Temsilci_Ozel_71_Metin.Name = "MetinZyrt_Temsilci_Ozel_71_Metin";
        MetinZyrt_Temsilci_Ozel_71_Metin.Size = new System.Drawing.Size(133, 20);
        MetinZyrt_Temsilci_Ozel_71_Metin.TabIndex = 15;
        // 
        // GosterZyrt_Temsilci_Ozel_72_Var_Yok
        // 
        GosterZyrt_Temsilci_Ozel_72_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_72_Var_Yok.Location = new System.Drawing.Point(63, 28);
        GosterZyrt_Temsilci_Ozel_72_Var_Yok.Name = "GosterZyrt_Temsilci_Ozel_72_Var_Yok";
        GosterZyrt_Temsilci_Ozel_72_Var_Yok.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_72_Var_Yok.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_72_Var_Yok.TabIndex = 22;
        // 
        // labelControl590
        // 
        labelControl590.Appearance.Options.UseTextOptions = true;
        labelControl590.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl590.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl590.Dock = System.Windows.Forms.DockStyle.Fill;
        labelControl590.Location = new System.Drawing.Point(3, 78);
        labelControl590.Name = "labelControl590";
        labelControl590.Size = new System.Drawing.Size(54, 19);
        labelControl590.TabIndex = 104;
        labelControl590.Text = "Özel 74 :";
        // 
        // GosterZyrt_Temsilci_Ozel_72_Evet_Hayir
        // 
        GosterZyrt_Temsilci_Ozel_72_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_72_Evet_Hayir.Location = new System.Drawing.Point(238, 28);
        GosterZyrt_Temsilci_Ozel_72_Evet_Hayir.Name = "GosterZyrt_Temsilci_Ozel_72_Evet_Hayir";
        GosterZyrt_Temsilci_Ozel_72_Evet_Hayir.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_72_Evet_Hayir.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_72_Evet_Hayir.TabIndex = 28;
        // 
        // GosterZyrt_Temsilci_Ozel_72_Derece
        // 
        GosterZyrt_Temsilci_Ozel_72_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_72_Derece.Location = new System.Drawing.Point(413, 28);
        GosterZyrt_Temsilci_Ozel_72_Derece.Name = "GosterZyrt_Temsilci_Ozel_72_Derece";
        GosterZyrt_Temsilci_Ozel_72_Derece.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_72_Derece.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_72_Derece.TabIndex = 34;
        // 
        // GosterZyrt_Temsilci_Ozel_72_Metin
        // 
        GosterZyrt_Temsilci_Ozel_72_Metin.Dock = System.Windows.Forms.DockStyle.Fill;
        GosterZyrt_Temsilci_Ozel_72_Metin.Location = new System.Drawing.Point(588, 28);
        GosterZyrt_Temsilci_Ozel_72_Metin.Name = "GosterZyrt_Temsilci_Ozel_72_Metin";
        GosterZyrt_Temsilci_Ozel_72_Metin.Properties.Caption = "Göster";
        GosterZyrt_Temsilci_Ozel_72_Metin.Size = new System.Drawing.Size(54, 19);
        GosterZyrt_Temsilci_Ozel_72_Metin.TabIndex = 40;
        // 
        // labelControl591
        // 
        labelControl591.Appearance.Options.UseTextOptions = true;
        labelControl591.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl591.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl591.Dock = System.Windows.Forms.DockStyle.Fill;
        labelControl591.Location = new System.Drawing.Point(3, 53);
        labelControl591.Name = "labelControl591";
        labelControl591.Size = new System.Drawing.Size(54, 19);
        labelControl591.TabIndex = 98;
        labelControl591.Text = "Özel 73 :";
        // 
        // MetinZyrt_Temsilci_Ozel_72_Var_Yok
        // 
        MetinZyrt_Temsilci_Ozel_72_Var_Yok.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_72_Var_Yok.Location = new System.Drawing.Point(123, 28);
        MetinZyrt_Temsilci_Ozel_72_Var_Yok.Name = "MetinZyrt_Temsilci_Ozel_72_Var_Yok";
        MetinZyrt_Temsilci_Ozel_72_Var_Yok.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_72_Var_Yok.TabIndex = 21;
        // 
        // MetinZyrt_Temsilci_Ozel_72_Evet_Hayir
        // 
        MetinZyrt_Temsilci_Ozel_72_Evet_Hayir.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_72_Evet_Hayir.Location = new System.Drawing.Point(298, 28);
        MetinZyrt_Temsilci_Ozel_72_Evet_Hayir.Name = "MetinZyrt_Temsilci_Ozel_72_Evet_Hayir";
        MetinZyrt_Temsilci_Ozel_72_Evet_Hayir.Size = new System.Drawing.Size(109, 20);
        MetinZyrt_Temsilci_Ozel_72_Evet_Hayir.TabIndex = 27;
        // 
        // MetinZyrt_Temsilci_Ozel_72_Derece
        // 
        MetinZyrt_Temsilci_Ozel_72_Derece.Dock = System.Windows.Forms.DockStyle.Fill;
        MetinZyrt_Temsilci_Ozel_72_Derece.Location = new System.Drawing.Point(473, 28);
    }
}
