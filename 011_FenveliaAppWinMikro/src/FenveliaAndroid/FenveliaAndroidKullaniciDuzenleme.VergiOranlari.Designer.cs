using ZendeFen.Mikro;
using ZendeFen.Mikro.Data;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme
    {
        #pragma warning disable CA1822
        private void InitializeComponentPart31()
        {
            MetinZyrt_Urun_Teslim_Edildi.Size = new System.Drawing.Size(122, 20);
            MetinZyrt_Urun_Teslim_Edildi.TabIndex = 24;
            MetinZyrt_Urun_Teslim_Edildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            MetinZyrt_Urun_Teslim_Edildi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl266
            // 
            this.labelControl266.Appearance.Options.UseTextOptions = true;
            this.labelControl266.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl266.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl266.Location = new System.Drawing.Point(25, 111);
            this.labelControl266.Name = "labelControl266";
            this.labelControl266.Size = new System.Drawing.Size(125, 13);
            this.labelControl266.TabIndex = 23;
            this.labelControl266.Text = "Ürün teslim edildi :";
            // 
            // GosterZyrt_Siparis_Alindi
            // 
            this.GosterZyrt_Siparis_Alindi.Location = new System.Drawing.Point(284, 83);
            this.GosterZyrt_Siparis_Alindi.Name = "GosterZyrt_Siparis_Alindi";
            this.GosterZyrt_Siparis_Alindi.Properties.Caption = "Göster";
            this.GosterZyrt_Siparis_Alindi.Size = new System.Drawing.Size(65, 20);
            this.GosterZyrt_Siparis_Alindi.TabIndex = 19;
            this.GosterZyrt_Siparis_Alindi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.GosterZyrt_Siparis_Alindi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // MetinZyrt_Siparis_Alindi
            // 
            this.MetinZyrt_Siparis_Alindi.Location = new System.Drawing.Point(156, 83);
            this.MetinZyrt_Siparis_Alindi.Name = "MetinZyrt_Siparis_Alindi";
            this.MetinZyrt_Siparis_Alindi.Size = new System.Drawing.Size(122, 20);
            this.MetinZyrt_Siparis_Alindi.TabIndex = 18;
            this.MetinZyrt_Siparis_Alindi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.MetinZyrt_Siparis_Alindi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl264
            // 
            this.labelControl264.Appearance.Options.UseTextOptions = true;
            this.labelControl264.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl264.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl264.Location = new System.Drawing.Point(25, 86);
            this.labelControl264.Name = "labelControl264";
            this.labelControl264.Size = new System.Drawing.Size(125, 13);
            this.labelControl264.TabIndex = 17;
            this.labelControl264.Text = "Sipariş alındı :";
            // 
            // GosterZyrt_Satis_Yapildi
            // 
            this.GosterZyrt_Satis_Yapildi.Location = new System.Drawing.Point(284, 57);
            this.GosterZyrt_Satis_Yapildi.Name = "GosterZyrt_Satis_Yapildi";
            this.GosterZyrt_Satis_Yapildi.Properties.Caption = "Göster";
            this.GosterZyrt_Satis_Yapildi.Size = new System.Drawing.Size(65, 20);
            this.GosterZyrt_Satis_Yapildi.TabIndex = 13;
            this.GosterZyrt_Satis_Yapildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.GosterZyrt_Satis_Yapildi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // MetinZyrt_Satis_Yapildi
            // 
            this.MetinZyrt_Satis_Yapildi.Location = new System.Drawing.Point(156, 57);
            this.MetinZyrt_Satis_Yapildi.Name = "MetinZyrt_Satis_Yapildi";
            this.MetinZyrt_Satis_Yapildi.Size = new System.Drawing.Size(122, 20);
            this.MetinZyrt_Satis_Yapildi.TabIndex = 12;
            this.MetinZyrt_Satis_Yapildi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.MetinZyrt_Satis_Yapildi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl90
            // 
            this.labelControl90.Appearance.Options.UseTextOptions = true;
            this.labelControl90.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl90.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl90.Location = new System.Drawing.Point(25, 60);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(125, 13);
            this.labelControl90.TabIndex = 11;
            this.labelControl90.Text = "Satış yapıldı :";
            // 
            // xtraTabPage22
            // 
            this.xtraTabPage22.Controls.Add(this.Vergi20Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi20UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi20KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1251);
            this.xtraTabPage22.Controls.Add(this.Vergi19Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi19UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi19KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1250);
            this.xtraTabPage22.Controls.Add(this.Vergi18Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi18UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi18KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1249);
            this.xtraTabPage22.Controls.Add(this.Vergi17Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi17UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi17KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1248);
            this.xtraTabPage22.Controls.Add(this.Vergi16Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi16UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi16KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1247);
            this.xtraTabPage22.Controls.Add(this.Vergi15Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi15UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi15KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1246);
            this.xtraTabPage22.Controls.Add(this.Vergi14Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi14UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi14KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1245);
            this.xtraTabPage22.Controls.Add(this.Vergi13Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi13UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi13KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1244);
            this.xtraTabPage22.Controls.Add(this.Vergi12Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi12UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi12KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1243);
            this.xtraTabPage22.Controls.Add(this.Vergi11Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi11UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi11KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl1242);
            this.xtraTabPage22.Controls.Add(this.Vergi10Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi10UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi10KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl92);
            this.xtraTabPage22.Controls.Add(this.Vergi9Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi9UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi9KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl93);
            this.xtraTabPage22.Controls.Add(this.Vergi8Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi8UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi8KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl94);
            this.xtraTabPage22.Controls.Add(this.Vergi7Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi7UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi7KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl95);
            this.xtraTabPage22.Controls.Add(this.Vergi6Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi6UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi6KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl96);
            this.xtraTabPage22.Controls.Add(this.Vergi5Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi5UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi5KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl102);
            this.xtraTabPage22.Controls.Add(this.Vergi4Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi4UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi4KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl124);
            this.xtraTabPage22.Controls.Add(this.Vergi3Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi3UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi3KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl129);
            this.xtraTabPage22.Controls.Add(this.Vergi2Yuzde);
            this.xtraTabPage22.Controls.Add(this.Vergi2UzunAdi);
            this.xtraTabPage22.Controls.Add(this.Vergi2KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl131);
            this.xtraTabPage22.Controls.Add(this.labelControl172);
            this.xtraTabPage22.Controls.Add(this.Vergi1Yuzde);
            this.xtraTabPage22.Controls.Add(this.labelControl173);
            this.xtraTabPage22.Controls.Add(this.Vergi1UzunAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl174);
            this.xtraTabPage22.Controls.Add(this.labelControl175);
            this.xtraTabPage22.Controls.Add(this.Vergi1KisaAdi);
            this.xtraTabPage22.Controls.Add(this.labelControl176);
            this.xtraTabPage22.Name = "xtraTabPage22";
            this.xtraTabPage22.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage22.Text = "Vergi oranları";
            // 
            // Vergi20Yuzde
            // 
            this.Vergi20Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi20Yuzde.Location = new System.Drawing.Point(317, 565);
            this.Vergi20Yuzde.Name = "Vergi20Yuzde";
            this.Vergi20Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi20Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi20Yuzde.TabIndex = 302;
            // 
            // Vergi20UzunAdi
            // 
            this.Vergi20UzunAdi.Location = new System.Drawing.Point(185, 565);
            this.Vergi20UzunAdi.Name = "Vergi20UzunAdi";
            this.Vergi20UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi20UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi20UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi20UzunAdi.TabIndex = 301;
            // 
            // Vergi20KisaAdi
            // 
            this.Vergi20KisaAdi.Location = new System.Drawing.Point(53, 565);
            this.Vergi20KisaAdi.Name = "Vergi20KisaAdi";
            this.Vergi20KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi20KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi20KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi20KisaAdi.TabIndex = 300;
            // 
            // labelControl1251
            // 
            this.labelControl1251.Appearance.Options.UseTextOptions = true;
            this.labelControl1251.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1251.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1251.Location = new System.Drawing.Point(14, 568);
            this.labelControl1251.Name = "labelControl1251";
            this.labelControl1251.Size = new System.Drawing.Size(33, 13);
            this.labelControl1251.TabIndex = 299;
            this.labelControl1251.Text = "20 :";
            // 
            // Vergi19Yuzde
            // 
            this.Vergi19Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi19Yuzde.Location = new System.Drawing.Point(317, 539);
            this.Vergi19Yuzde.Name = "Vergi19Yuzde";
            this.Vergi19Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi19Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi19Yuzde.TabIndex = 298;
            // 
            // Vergi19UzunAdi
            // 
            this.Vergi19UzunAdi.Location = new System.Drawing.Point(185, 539);
            this.Vergi19UzunAdi.Name = "Vergi19UzunAdi";
            this.Vergi19UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi19UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi19UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi19UzunAdi.TabIndex = 297;
            // 
            // Vergi19KisaAdi
            // 
            this.Vergi19KisaAdi.Location = new System.Drawing.Point(53, 539);
            this.Vergi19KisaAdi.Name = "Vergi19KisaAdi";
            this.Vergi19KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi19KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi19KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi19KisaAdi.TabIndex = 296;
            // 
            // labelControl1250
            // 
            this.labelControl1250.Appearance.Options.UseTextOptions = true;
            this.labelControl1250.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1250.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1250.Location = new System.Drawing.Point(14, 542);
            this.labelControl1250.Name = "labelControl1250";
            this.labelControl1250.Size = new System.Drawing.Size(33, 13);
            this.labelControl1250.TabIndex = 295;
            this.labelControl1250.Text = "19 :";
            // 
            // Vergi18Yuzde
            // 
            this.Vergi18Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi18Yuzde.Location = new System.Drawing.Point(317, 513);
            this.Vergi18Yuzde.Name = "Vergi18Yuzde";
            this.Vergi18Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi18Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi18Yuzde.TabIndex = 294;
            // 
            // Vergi18UzunAdi
            // 
            this.Vergi18UzunAdi.Location = new System.Drawing.Point(185, 513);
            this.Vergi18UzunAdi.Name = "Vergi18UzunAdi";
            this.Vergi18UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi18UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi18UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi18UzunAdi.TabIndex = 293;
            // 
            // Vergi18KisaAdi
            // 
            this.Vergi18KisaAdi.Location = new System.Drawing.Point(53, 513);
            this.Vergi18KisaAdi.Name = "Vergi18KisaAdi";
            this.Vergi18KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi18KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi18KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi18KisaAdi.TabIndex = 292;
            // 
            // labelControl1249
            // 
            this.labelControl1249.Appearance.Options.UseTextOptions = true;
            this.labelControl1249.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1249.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1249.Location = new System.Drawing.Point(14, 516);
            this.labelControl1249.Name = "labelControl1249";
            this.labelControl1249.Size = new System.Drawing.Size(33, 13);
            this.labelControl1249.TabIndex = 291;
            this.labelControl1249.Text = "18 :";
            // 
            // Vergi17Yuzde
            // 
            this.Vergi17Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi17Yuzde.Location = new System.Drawing.Point(317, 487);
            this.Vergi17Yuzde.Name = "Vergi17Yuzde";
            this.Vergi17Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi17Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi17Yuzde.TabIndex = 290;
            // 
            // Vergi17UzunAdi
            // 
            this.Vergi17UzunAdi.Location = new System.Drawing.Point(185, 487);
            this.Vergi17UzunAdi.Name = "Vergi17UzunAdi";
            this.Vergi17UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi17UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi17UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi17UzunAdi.TabIndex = 289;
            // 
            // Vergi17KisaAdi
            // 
            this.Vergi17KisaAdi.Location = new System.Drawing.Point(53, 487);
            this.Vergi17KisaAdi.Name = "Vergi17KisaAdi";
            this.Vergi17KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi17KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi17KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi17KisaAdi.TabIndex = 288;
            // 
            // labelControl1248
            // 
            this.labelControl1248.Appearance.Options.UseTextOptions = true;
            this.labelControl1248.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1248.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1248.Location = new System.Drawing.Point(14, 490);
            this.labelControl1248.Name = "labelControl1248";
            this.labelControl1248.Size = new System.Drawing.Size(33, 13);
            this.labelControl1248.TabIndex = 287;
            this.labelControl1248.Text = "17 :";
            // 
            // Vergi16Yuzde
            // 
            this.Vergi16Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi16Yuzde.Location = new System.Drawing.Point(317, 461);
            this.Vergi16Yuzde.Name = "Vergi16Yuzde";
            this.Vergi16Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi16Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi16Yuzde.TabIndex = 286;
            // 
            // Vergi16UzunAdi
            // 
            this.Vergi16UzunAdi.Location = new System.Drawing.Point(185, 461);
            this.Vergi16UzunAdi.Name = "Vergi16UzunAdi";
            this.Vergi16UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi16UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi16UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi16UzunAdi.TabIndex = 285;
            // 
            // Vergi16KisaAdi
            // 
            this.Vergi16KisaAdi.Location = new System.Drawing.Point(53, 461);
            this.Vergi16KisaAdi.Name = "Vergi16KisaAdi";
            this.Vergi16KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi16KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi16KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi16KisaAdi.TabIndex = 284;
            // 
            // labelControl1247
            // 
            this.labelControl1247.Appearance.Options.UseTextOptions = true;
            this.labelControl1247.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1247.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1247.Location = new System.Drawing.Point(14, 464);
            this.labelControl1247.Name = "labelControl1247";
            this.labelControl1247.Size = new System.Drawing.Size(33, 13);
            this.labelControl1247.TabIndex = 283;
            this.labelControl1247.Text = "16 :";
            // 
            // Vergi15Yuzde
            // 
            this.Vergi15Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi15Yuzde.Location = new System.Drawing.Point(317, 435);
            this.Vergi15Yuzde.Name = "Vergi15Yuzde";
            this.Vergi15Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi15Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi15Yuzde.TabIndex = 282;
            // 
            // Vergi15UzunAdi
            // 
            this.Vergi15UzunAdi.Location = new System.Drawing.Point(185, 435);
            this.Vergi15UzunAdi.Name = "Vergi15UzunAdi";
            this.Vergi15UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi15UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi15UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi15UzunAdi.TabIndex = 281;
            // 
            // Vergi15KisaAdi
            // 
            this.Vergi15KisaAdi.Location = new System.Drawing.Point(53, 435);
            this.Vergi15KisaAdi.Name = "Vergi15KisaAdi";
            this.Vergi15KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi15KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi15KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi15KisaAdi.TabIndex = 280;
            // 
            // labelControl1246
            // 
            this.labelControl1246.Appearance.Options.UseTextOptions = true;
            this.labelControl1246.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1246.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1246.Location = new System.Drawing.Point(14, 438);
            this.labelControl1246.Name = "labelControl1246";
            this.labelControl1246.Size = new System.Drawing.Size(33, 13);
            this.labelControl1246.TabIndex = 279;
            this.labelControl1246.Text = "15 :";
            // 
            // Vergi14Yuzde
            // 
            this.Vergi14Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi14Yuzde.Location = new System.Drawing.Point(317, 409);
            this.Vergi14Yuzde.Name = "Vergi14Yuzde";
            this.Vergi14Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi14Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi14Yuzde.TabIndex = 278;
            // 
            // Vergi14UzunAdi
            // 
            this.Vergi14UzunAdi.Location = new System.Drawing.Point(185, 409);
            this.Vergi14UzunAdi.Name = "Vergi14UzunAdi";
            this.Vergi14UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi14UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi14UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi14UzunAdi.TabIndex = 277;
            // 
            // Vergi14KisaAdi
            // 
            this.Vergi14KisaAdi.Location = new System.Drawing.Point(53, 409);
            this.Vergi14KisaAdi.Name = "Vergi14KisaAdi";
            this.Vergi14KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi14KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi14KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi14KisaAdi.TabIndex = 276;
            // 
            // labelControl1245
            // 
            this.labelControl1245.Appearance.Options.UseTextOptions = true;
            this.labelControl1245.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1245.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1245.Location = new System.Drawing.Point(14, 412);
            this.labelControl1245.Name = "labelControl1245";
            this.labelControl1245.Size = new System.Drawing.Size(33, 13);
            this.labelControl1245.TabIndex = 275;
            this.labelControl1245.Text = "14 :";
            // 
            // Vergi13Yuzde
            // 
            this.Vergi13Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi13Yuzde.Location = new System.Drawing.Point(317, 383);
            this.Vergi13Yuzde.Name = "Vergi13Yuzde";
            this.Vergi13Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi13Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi13Yuzde.TabIndex = 274;
            // 
            // Vergi13UzunAdi
            // 
            this.Vergi13UzunAdi.Location = new System.Drawing.Point(185, 383);
            this.Vergi13UzunAdi.Name = "Vergi13UzunAdi";
            this.Vergi13UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi13UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi13UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi13UzunAdi.TabIndex = 273;
            // 
            // Vergi13KisaAdi
            // 
            this.Vergi13KisaAdi.Location = new System.Drawing.Point(53, 383);
            this.Vergi13KisaAdi.Name = "Vergi13KisaAdi";
            this.Vergi13KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi13KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi13KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi13KisaAdi.TabIndex = 272;
            // 
            // labelControl1244
            // 
            this.labelControl1244.Appearance.Options.UseTextOptions = true;
            this.labelControl1244.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1244.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1244.Location = new System.Drawing.Point(14, 386);
            this.labelControl1244.Name = "labelControl1244";
            this.labelControl1244.Size = new System.Drawing.Size(33, 13);
            this.labelControl1244.TabIndex = 271;
            this.labelControl1244.Text = "13 :";
            // 
            // Vergi12Yuzde
            // 
            this.Vergi12Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi12Yuzde.Location = new System.Drawing.Point(317, 357);
            this.Vergi12Yuzde.Name = "Vergi12Yuzde";
            this.Vergi12Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi12Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi12Yuzde.TabIndex = 270;
            // 
            // Vergi12UzunAdi
            // 
            this.Vergi12UzunAdi.Location = new System.Drawing.Point(185, 357);
            this.Vergi12UzunAdi.Name = "Vergi12UzunAdi";
            this.Vergi12UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi12UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi12UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi12UzunAdi.TabIndex = 269;
            // 
            // Vergi12KisaAdi
            // 
            this.Vergi12KisaAdi.Location = new System.Drawing.Point(53, 357);
            this.Vergi12KisaAdi.Name = "Vergi12KisaAdi";
            this.Vergi12KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi12KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi12KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi12KisaAdi.TabIndex = 268;
            // 
            // labelControl1243
            // 
            this.labelControl1243.Appearance.Options.UseTextOptions = true;
            this.labelControl1243.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1243.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1243.Location = new System.Drawing.Point(14, 360);
            this.labelControl1243.Name = "labelControl1243";
            this.labelControl1243.Size = new System.Drawing.Size(33, 13);
            this.labelControl1243.TabIndex = 267;
            this.labelControl1243.Text = "12 :";
            // 
            // Vergi11Yuzde
            // 
            this.Vergi11Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi11Yuzde.Location = new System.Drawing.Point(317, 331);
            this.Vergi11Yuzde.Name = "Vergi11Yuzde";
            this.Vergi11Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi11Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi11Yuzde.TabIndex = 266;
            // 
            // Vergi11UzunAdi
            // 
            this.Vergi11UzunAdi.Location = new System.Drawing.Point(185, 331);
            this.Vergi11UzunAdi.Name = "Vergi11UzunAdi";
            this.Vergi11UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi11UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi11UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi11UzunAdi.TabIndex = 265;
            // 
            // Vergi11KisaAdi
            // 
            this.Vergi11KisaAdi.Location = new System.Drawing.Point(53, 331);
            this.Vergi11KisaAdi.Name = "Vergi11KisaAdi";
            this.Vergi11KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi11KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi11KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi11KisaAdi.TabIndex = 264;
            // 
            // labelControl1242
            // 
            this.labelControl1242.Appearance.Options.UseTextOptions = true;
            this.labelControl1242.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1242.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1242.Location = new System.Drawing.Point(14, 334);
            this.labelControl1242.Name = "labelControl1242";
            this.labelControl1242.Size = new System.Drawing.Size(33, 13);
            this.labelControl1242.TabIndex = 263;
            this.labelControl1242.Text = "11 :";
            // 
            // Vergi10Yuzde
            // 
            this.Vergi10Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi10Yuzde.Location = new System.Drawing.Point(317, 305);
            this.Vergi10Yuzde.Name = "Vergi10Yuzde";
            this.Vergi10Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi10Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi10Yuzde.TabIndex = 262;
            this.Vergi10Yuzde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi10Yuzde.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // Vergi10UzunAdi
            // 
            this.Vergi10UzunAdi.Location = new System.Drawing.Point(185, 305);
            this.Vergi10UzunAdi.Name = "Vergi10UzunAdi";
            this.Vergi10UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi10UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi10UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi10UzunAdi.TabIndex = 261;
            this.Vergi10UzunAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi10UzunAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // Vergi10KisaAdi
            // 
            this.Vergi10KisaAdi.Location = new System.Drawing.Point(53, 305);
            this.Vergi10KisaAdi.Name = "Vergi10KisaAdi";
            this.Vergi10KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi10KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi10KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi10KisaAdi.TabIndex = 260;
            this.Vergi10KisaAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi10KisaAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl92
            // 
            this.labelControl92.Appearance.Options.UseTextOptions = true;
            this.labelControl92.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl92.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl92.Location = new System.Drawing.Point(14, 308);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(33, 13);
            this.labelControl92.TabIndex = 259;
            this.labelControl92.Text = "10 :";
            // 
            // Vergi9Yuzde
            // 
            this.Vergi9Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi9Yuzde.Location = new System.Drawing.Point(317, 279);
            this.Vergi9Yuzde.Name = "Vergi9Yuzde";
            this.Vergi9Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi9Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi9Yuzde.TabIndex = 258;
            this.Vergi9Yuzde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi9Yuzde.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // Vergi9UzunAdi
            // 
            this.Vergi9UzunAdi.Location = new System.Drawing.Point(185, 279);
            this.Vergi9UzunAdi.Name = "Vergi9UzunAdi";
            this.Vergi9UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi9UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi9UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi9UzunAdi.TabIndex = 257;
            this.Vergi9UzunAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi9UzunAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // Vergi9KisaAdi
            // 
            this.Vergi9KisaAdi.Location = new System.Drawing.Point(53, 279);
            this.Vergi9KisaAdi.Name = "Vergi9KisaAdi";
            this.Vergi9KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi9KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi9KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi9KisaAdi.TabIndex = 256;
            this.Vergi9KisaAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi9KisaAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl93
            // 
            this.labelControl93.Appearance.Options.UseTextOptions = true;
            this.labelControl93.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl93.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl93.Location = new System.Drawing.Point(14, 282);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(33, 13);
            this.labelControl93.TabIndex = 255;
            this.labelControl93.Text = "9 :";
            // 
            // Vergi8Yuzde
            // 
            this.Vergi8Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi8Yuzde.Location = new System.Drawing.Point(317, 253);
            this.Vergi8Yuzde.Name = "Vergi8Yuzde";
            this.Vergi8Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi8Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi8Yuzde.TabIndex = 254;
            this.Vergi8Yuzde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi8Yuzde.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // Vergi8UzunAdi
            // 
            this.Vergi8UzunAdi.Location = new System.Drawing.Point(185, 253);
            this.Vergi8UzunAdi.Name = "Vergi8UzunAdi";
            this.Vergi8UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi8UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi8UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi8UzunAdi.TabIndex = 253;
            this.Vergi8UzunAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi8UzunAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // Vergi8KisaAdi
            // 
            this.Vergi8KisaAdi.Location = new System.Drawing.Point(53, 253);
            this.Vergi8KisaAdi.Name = "Vergi8KisaAdi";
            this.Vergi8KisaAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi8KisaAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi8KisaAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi8KisaAdi.TabIndex = 252;
            this.Vergi8KisaAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi8KisaAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl94
            // 
            this.labelControl94.Appearance.Options.UseTextOptions = true;
            this.labelControl94.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl94.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl94.Location = new System.Drawing.Point(14, 256);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(33, 13);
            this.labelControl94.TabIndex = 251;
            this.labelControl94.Text = "8 :";
            // 
            // Vergi7Yuzde
            // 
            this.Vergi7Yuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Vergi7Yuzde.Location = new System.Drawing.Point(317, 227);
            this.Vergi7Yuzde.Name = "Vergi7Yuzde";
            this.Vergi7Yuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Vergi7Yuzde.Size = new System.Drawing.Size(67, 20);
            this.Vergi7Yuzde.TabIndex = 250;
            this.Vergi7Yuzde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi7Yuzde.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // Vergi7UzunAdi
            // 
            this.Vergi7UzunAdi.Location = new System.Drawing.Point(185, 227);
            this.Vergi7UzunAdi.Name = "Vergi7UzunAdi";
            this.Vergi7UzunAdi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.Vergi7UzunAdi.Properties.Appearance.Options.UseForeColor = true;
            this.Vergi7UzunAdi.Size = new System.Drawing.Size(126, 20);
            this.Vergi7UzunAdi.TabIndex = 249;
            this.Vergi7UzunAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Vergi7UzunAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // Vergi7KisaAdi
            // 
            this.Vergi7KisaAdi.Location = new System.Drawing.Point(53, 227);
        }
#pragma warning restore CA1822
    }
}
