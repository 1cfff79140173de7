using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart77()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
            this.FirmaDegisinceSubeDegistirFirmaNo0.Location = new System.Drawing.Point(146, 507);
            this.FirmaDegisinceSubeDegistirFirmaNo0.Name = "FirmaDegisinceSubeDegistirFirmaNo0";
            this.FirmaDegisinceSubeDegistirFirmaNo0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FirmaDegisinceSubeDegistirFirmaNo0.Properties.IsFloatValue = false;
            this.FirmaDegisinceSubeDegistirFirmaNo0.Properties.Mask.EditMask = "N00";
            this.FirmaDegisinceSubeDegistirFirmaNo0.Size = new System.Drawing.Size(121, 20);
            this.FirmaDegisinceSubeDegistirFirmaNo0.TabIndex = 211;
            this.FirmaDegisinceSubeDegistirFirmaNo0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.FirmaDegisinceSubeDegistirFirmaNo0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // FirmaDegisinceProjeKoduDegistir
            // 
            this.FirmaDegisinceProjeKoduDegistir.Location = new System.Drawing.Point(15, 583);
            this.FirmaDegisinceProjeKoduDegistir.Name = "FirmaDegisinceProjeKoduDegistir";
            this.FirmaDegisinceProjeKoduDegistir.Properties.Caption = "Proje kodu";
            this.FirmaDegisinceProjeKoduDegistir.Size = new System.Drawing.Size(122, 20);
            this.FirmaDegisinceProjeKoduDegistir.TabIndex = 210;
            this.FirmaDegisinceProjeKoduDegistir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.FirmaDegisinceProjeKoduDegistir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // FirmaDegisinceSorumlulukMerkeziDegistir
            // 
            this.FirmaDegisinceSorumlulukMerkeziDegistir.Location = new System.Drawing.Point(15, 558);
            this.FirmaDegisinceSorumlulukMerkeziDegistir.Name = "FirmaDegisinceSorumlulukMerkeziDegistir";
            this.FirmaDegisinceSorumlulukMerkeziDegistir.Properties.Caption = "Sorumluluk merkezi";
            this.FirmaDegisinceSorumlulukMerkeziDegistir.Size = new System.Drawing.Size(122, 20);
            this.FirmaDegisinceSorumlulukMerkeziDegistir.TabIndex = 209;
            this.FirmaDegisinceSorumlulukMerkeziDegistir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.FirmaDegisinceSorumlulukMerkeziDegistir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // FirmaDegisinceDepoDegistir
            // 
            this.FirmaDegisinceDepoDegistir.Location = new System.Drawing.Point(15, 533);
            this.FirmaDegisinceDepoDegistir.Name = "FirmaDegisinceDepoDegistir";
            this.FirmaDegisinceDepoDegistir.Properties.Caption = "Depo";
            this.FirmaDegisinceDepoDegistir.Size = new System.Drawing.Size(122, 20);
            this.FirmaDegisinceDepoDegistir.TabIndex = 208;
            this.FirmaDegisinceDepoDegistir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.FirmaDegisinceDepoDegistir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // FirmaDegisinceSubeDegistir
            // 
            this.FirmaDegisinceSubeDegistir.Location = new System.Drawing.Point(15, 508);
            this.FirmaDegisinceSubeDegistir.Name = "FirmaDegisinceSubeDegistir";
            this.FirmaDegisinceSubeDegistir.Properties.Caption = "Şube no";
            this.FirmaDegisinceSubeDegistir.Size = new System.Drawing.Size(122, 20);
            this.FirmaDegisinceSubeDegistir.TabIndex = 207;
            this.FirmaDegisinceSubeDegistir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.FirmaDegisinceSubeDegistir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl431
            // 
            this.labelControl431.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl431.Appearance.Options.UseFont = true;
            this.labelControl431.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl431.Location = new System.Drawing.Point(15, 459);
            this.labelControl431.Name = "labelControl431";
            this.labelControl431.Size = new System.Drawing.Size(261, 19);
            this.labelControl431.TabIndex = 206;
            this.labelControl431.Text = "Firma no değişince yapılacak işlemler";

            // 
            // labelControl364
            // 
            this.labelControl364.Appearance.Options.UseTextOptions = true;
            this.labelControl364.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl364.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl364.Location = new System.Drawing.Point(45, 96);
            this.labelControl364.Name = "labelControl364";
            this.labelControl364.Size = new System.Drawing.Size(125, 13);
            this.labelControl364.TabIndex = 176;
            this.labelControl364.Text = "Evrak başı satır sayısı : ";
            // 
            // labelControl363
            // 
            this.labelControl363.Appearance.Options.UseTextOptions = true;
            this.labelControl363.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl363.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl363.Location = new System.Drawing.Point(273, 95);
            this.labelControl363.Name = "labelControl363";
            this.labelControl363.Size = new System.Drawing.Size(157, 13);
            this.labelControl363.TabIndex = 175;
            this.labelControl363.Text = "(Sıfır olduğunda dikkate alınmaz)";
            // 
            // YeniEvrakSiraNoOfflineVerSatirSayisi
            // 
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.Location = new System.Drawing.Point(176, 92);
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.Name = "YeniEvrakSiraNoOfflineVerSatirSayisi";
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.Properties.IsFloatValue = false;
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.Properties.Mask.EditMask = "N00";
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.Size = new System.Drawing.Size(92, 20);
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.TabIndex = 174;
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.YeniEvrakSiraNoOfflineVerSatirSayisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // YazdirmaOfflineKaydiTekrarOlustur
            // 
            this.YazdirmaOfflineKaydiTekrarOlustur.Location = new System.Drawing.Point(16, 118);
            this.YazdirmaOfflineKaydiTekrarOlustur.Name = "YazdirmaOfflineKaydiTekrarOlustur";
            this.YazdirmaOfflineKaydiTekrarOlustur.Properties.Caption = "Yazdırırken offline kaydı tekrar oluştur";
            this.YazdirmaOfflineKaydiTekrarOlustur.Size = new System.Drawing.Size(261, 20);
            this.YazdirmaOfflineKaydiTekrarOlustur.TabIndex = 169;
            this.YazdirmaOfflineKaydiTekrarOlustur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.YazdirmaOfflineKaydiTekrarOlustur.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // EvrakAciklamaMetin10
            // 
            this.EvrakAciklamaMetin10.Location = new System.Drawing.Point(687, 274);
            this.EvrakAciklamaMetin10.Name = "EvrakAciklamaMetin10";
            this.EvrakAciklamaMetin10.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin10.TabIndex = 163;
            this.EvrakAciklamaMetin10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl305
            // 
            this.labelControl305.Appearance.Options.UseTextOptions = true;
            this.labelControl305.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl305.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl305.Location = new System.Drawing.Point(576, 277);
            this.labelControl305.Name = "labelControl305";
            this.labelControl305.Size = new System.Drawing.Size(105, 13);
            this.labelControl305.TabIndex = 162;
            this.labelControl305.Text = "Açıklama metin 10 :";
            // 
            // EvrakAciklamaMetin9
            // 
            this.EvrakAciklamaMetin9.Location = new System.Drawing.Point(687, 248);
            this.EvrakAciklamaMetin9.Name = "EvrakAciklamaMetin9";
            this.EvrakAciklamaMetin9.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin9.TabIndex = 161;
            this.EvrakAciklamaMetin9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl304
            // 
            this.labelControl304.Appearance.Options.UseTextOptions = true;
            this.labelControl304.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl304.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl304.Location = new System.Drawing.Point(576, 251);
            this.labelControl304.Name = "labelControl304";
            this.labelControl304.Size = new System.Drawing.Size(105, 13);
            this.labelControl304.TabIndex = 160;
            this.labelControl304.Text = "Açıklama metin 9 :";
            // 
            // EvrakAciklamaMetin8
            // 
            this.EvrakAciklamaMetin8.Location = new System.Drawing.Point(687, 222);
            this.EvrakAciklamaMetin8.Name = "EvrakAciklamaMetin8";
            this.EvrakAciklamaMetin8.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin8.TabIndex = 159;
            this.EvrakAciklamaMetin8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl303
            // 
            this.labelControl303.Appearance.Options.UseTextOptions = true;
            this.labelControl303.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl303.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl303.Location = new System.Drawing.Point(576, 225);
            this.labelControl303.Name = "labelControl303";
            this.labelControl303.Size = new System.Drawing.Size(105, 13);
            this.labelControl303.TabIndex = 158;
            this.labelControl303.Text = "Açıklama metin 8 :";
            // 
            // EvrakAciklamaMetin7
            // 
            this.EvrakAciklamaMetin7.Location = new System.Drawing.Point(687, 196);
            this.EvrakAciklamaMetin7.Name = "EvrakAciklamaMetin7";
            this.EvrakAciklamaMetin7.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin7.TabIndex = 157;
            this.EvrakAciklamaMetin7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl302
            // 
            this.labelControl302.Appearance.Options.UseTextOptions = true;
            this.labelControl302.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl302.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl302.Location = new System.Drawing.Point(576, 199);
            this.labelControl302.Name = "labelControl302";
            this.labelControl302.Size = new System.Drawing.Size(105, 13);
            this.labelControl302.TabIndex = 156;
            this.labelControl302.Text = "Açıklama metin 7 :";
            // 
            // EvrakAciklamaMetin6
            // 
            this.EvrakAciklamaMetin6.Location = new System.Drawing.Point(687, 170);
            this.EvrakAciklamaMetin6.Name = "EvrakAciklamaMetin6";
            this.EvrakAciklamaMetin6.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin6.TabIndex = 155;
            this.EvrakAciklamaMetin6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl301
            // 
            this.labelControl301.Appearance.Options.UseTextOptions = true;
            this.labelControl301.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl301.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl301.Location = new System.Drawing.Point(576, 173);
            this.labelControl301.Name = "labelControl301";
            this.labelControl301.Size = new System.Drawing.Size(105, 13);
            this.labelControl301.TabIndex = 154;
            this.labelControl301.Text = "Açıklama metin 6 :";
            // 
            // EvrakAciklamaMetin5
            // 
            this.EvrakAciklamaMetin5.Location = new System.Drawing.Point(687, 144);
            this.EvrakAciklamaMetin5.Name = "EvrakAciklamaMetin5";
            this.EvrakAciklamaMetin5.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin5.TabIndex = 153;
            this.EvrakAciklamaMetin5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl300
            // 
            this.labelControl300.Appearance.Options.UseTextOptions = true;
            this.labelControl300.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl300.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl300.Location = new System.Drawing.Point(576, 147);
            this.labelControl300.Name = "labelControl300";
            this.labelControl300.Size = new System.Drawing.Size(105, 13);
            this.labelControl300.TabIndex = 152;
            this.labelControl300.Text = "Açıklama metin 5 :";
            // 
            // EvrakAciklamaMetin4
            // 
            this.EvrakAciklamaMetin4.Location = new System.Drawing.Point(687, 118);
            this.EvrakAciklamaMetin4.Name = "EvrakAciklamaMetin4";
            this.EvrakAciklamaMetin4.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin4.TabIndex = 151;
            this.EvrakAciklamaMetin4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl299
            // 
            this.labelControl299.Appearance.Options.UseTextOptions = true;
            this.labelControl299.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl299.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl299.Location = new System.Drawing.Point(576, 121);
            this.labelControl299.Name = "labelControl299";
            this.labelControl299.Size = new System.Drawing.Size(105, 13);
            this.labelControl299.TabIndex = 150;
            this.labelControl299.Text = "Açıklama metin 4 :";
            // 
            // EvrakAciklamaMetin3
            // 
            this.EvrakAciklamaMetin3.Location = new System.Drawing.Point(687, 92);
            this.EvrakAciklamaMetin3.Name = "EvrakAciklamaMetin3";
            this.EvrakAciklamaMetin3.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin3.TabIndex = 149;
            this.EvrakAciklamaMetin3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl298
            // 
            this.labelControl298.Appearance.Options.UseTextOptions = true;
            this.labelControl298.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl298.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl298.Location = new System.Drawing.Point(576, 95);
            this.labelControl298.Name = "labelControl298";
            this.labelControl298.Size = new System.Drawing.Size(105, 13);
            this.labelControl298.TabIndex = 148;
            this.labelControl298.Text = "Açıklama metin 3 :";
            // 
            // EvrakAciklamaMetin2
            // 
            this.EvrakAciklamaMetin2.Location = new System.Drawing.Point(687, 66);
            this.EvrakAciklamaMetin2.Name = "EvrakAciklamaMetin2";
            this.EvrakAciklamaMetin2.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin2.TabIndex = 147;
            this.EvrakAciklamaMetin2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl297
            // 
            this.labelControl297.Appearance.Options.UseTextOptions = true;
            this.labelControl297.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl297.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl297.Location = new System.Drawing.Point(576, 69);
            this.labelControl297.Name = "labelControl297";
            this.labelControl297.Size = new System.Drawing.Size(105, 13);
            this.labelControl297.TabIndex = 146;
            this.labelControl297.Text = "Açıklama metin 2 :";
            // 
            // EvrakAciklamaMetin1
            // 
            this.EvrakAciklamaMetin1.Location = new System.Drawing.Point(687, 40);
            this.EvrakAciklamaMetin1.Name = "EvrakAciklamaMetin1";
            this.EvrakAciklamaMetin1.Size = new System.Drawing.Size(122, 20);
            this.EvrakAciklamaMetin1.TabIndex = 145;
            this.EvrakAciklamaMetin1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakAciklamaMetin1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl295
            // 
            this.labelControl295.Appearance.Options.UseTextOptions = true;
            this.labelControl295.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl295.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl295.Location = new System.Drawing.Point(576, 43);
            this.labelControl295.Name = "labelControl295";
            this.labelControl295.Size = new System.Drawing.Size(105, 13);
            this.labelControl295.TabIndex = 144;
            this.labelControl295.Text = "Açıklama metin 1 :";
            // 
            // YeniEvrakSiraNoOfflineVer
            // 
            this.YeniEvrakSiraNoOfflineVer.Location = new System.Drawing.Point(15, 69);
            this.YeniEvrakSiraNoOfflineVer.Name = "YeniEvrakSiraNoOfflineVer";
            this.YeniEvrakSiraNoOfflineVer.Properties.Caption = "Yeni evrak sıra noyu cihaza bağlı offline ver";
            this.YeniEvrakSiraNoOfflineVer.Size = new System.Drawing.Size(236, 20);
            this.YeniEvrakSiraNoOfflineVer.TabIndex = 133;
            this.YeniEvrakSiraNoOfflineVer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.YeniEvrakSiraNoOfflineVer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl242
            // 
            this.labelControl242.Appearance.Options.UseTextOptions = true;
            this.labelControl242.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl242.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl242.Location = new System.Drawing.Point(273, 147);
            this.labelControl242.Name = "labelControl242";
            this.labelControl242.Size = new System.Drawing.Size(64, 13);
            this.labelControl242.TabIndex = 132;
            this.labelControl242.Text = "(Sıfır sonsuz)";
            // 
            // labelControl241
            // 
            this.labelControl241.Appearance.Options.UseTextOptions = true;
            this.labelControl241.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl241.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl241.Location = new System.Drawing.Point(44, 148);
            this.labelControl241.Name = "labelControl241";
            this.labelControl241.Size = new System.Drawing.Size(123, 13);
            this.labelControl241.TabIndex = 131;
            this.labelControl241.Text = "Maksimum satır sayısı : ";
            // 
            // EvrakGirisiMaksimumSatirSayisi
            // 
            this.EvrakGirisiMaksimumSatirSayisi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EvrakGirisiMaksimumSatirSayisi.Location = new System.Drawing.Point(176, 145);
            this.EvrakGirisiMaksimumSatirSayisi.Name = "EvrakGirisiMaksimumSatirSayisi";
            this.EvrakGirisiMaksimumSatirSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EvrakGirisiMaksimumSatirSayisi.Properties.IsFloatValue = false;
            this.EvrakGirisiMaksimumSatirSayisi.Properties.Mask.EditMask = "N00";
            this.EvrakGirisiMaksimumSatirSayisi.Size = new System.Drawing.Size(92, 20);
            this.EvrakGirisiMaksimumSatirSayisi.TabIndex = 130;
            this.EvrakGirisiMaksimumSatirSayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakGirisiMaksimumSatirSayisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // EvrakGirisindeTemsilciKodunuCariKarttanOku
            // 
            this.EvrakGirisindeTemsilciKodunuCariKarttanOku.Location = new System.Drawing.Point(15, 41);
            this.EvrakGirisindeTemsilciKodunuCariKarttanOku.Name = "EvrakGirisindeTemsilciKodunuCariKarttanOku";
            this.EvrakGirisindeTemsilciKodunuCariKarttanOku.Properties.Caption = "Evrak girişinde temsilci kodunu cari karttan oku";
            this.EvrakGirisindeTemsilciKodunuCariKarttanOku.Size = new System.Drawing.Size(302, 20);
            this.EvrakGirisindeTemsilciKodunuCariKarttanOku.TabIndex = 129;
            this.EvrakGirisindeTemsilciKodunuCariKarttanOku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakGirisindeTemsilciKodunuCariKarttanOku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

            // 
            // xtraTabPage88
            // 
            this.xtraTabPage88.Controls.Add(this.Miktar2BilgisiniSatirAciklamayaYaz);
            this.xtraTabPage88.Controls.Add(this.labelControl1293);
            this.xtraTabPage88.Controls.Add(this.labelControl1294);
            this.xtraTabPage88.Controls.Add(this.StokHareketiBarkodBilgisiYazilacakVeri);
            this.xtraTabPage88.Controls.Add(this.labelControl1292);
            this.xtraTabPage88.Controls.Add(this.StokHareketiBarkodBilgisiBarkodlarAyraci);
            this.xtraTabPage88.Controls.Add(this.labelControl1291);
            this.xtraTabPage88.Controls.Add(this.StokHareketiBarkodBilgisiBarkodMiktarlariAyraci);
            this.xtraTabPage88.Controls.Add(this.labelControl1290);
            this.xtraTabPage88.Controls.Add(this.StokHareketiBarkodBilgisiMiktarFarkliMesaji);
            this.xtraTabPage88.Controls.Add(this.labelControl1289);
            this.xtraTabPage88.Controls.Add(this.StokHareketiBarkodBilgisiMiktarEsitMesaji);
            this.xtraTabPage88.Controls.Add(this.labelControl1287);
            this.xtraTabPage88.Controls.Add(this.StokHareketiBarkodBilgisiYaz);
            this.xtraTabPage88.Controls.Add(this.labelControl1288);
            this.xtraTabPage88.Name = "xtraTabPage88";
            this.xtraTabPage88.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage88.Text = "Stok Hareketleri";
            // 
            // Miktar2BilgisiniSatirAciklamayaYaz
            // 
            this.Miktar2BilgisiniSatirAciklamayaYaz.Location = new System.Drawing.Point(16, 399);
            this.Miktar2BilgisiniSatirAciklamayaYaz.Name = "Miktar2BilgisiniSatirAciklamayaYaz";
            this.Miktar2BilgisiniSatirAciklamayaYaz.Properties.Caption = "Miktar 2 verisini satır açıklamaya aktar.";
            this.Miktar2BilgisiniSatirAciklamayaYaz.Size = new System.Drawing.Size(251, 20);
            this.Miktar2BilgisiniSatirAciklamayaYaz.TabIndex = 297;
            // 
            // labelControl1293
            // 
            this.labelControl1293.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1293.Appearance.Options.UseFont = true;
            this.labelControl1293.Appearance.Options.UseTextOptions = true;
            this.labelControl1293.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1293.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1293.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1293.Location = new System.Drawing.Point(137, 195);
            this.labelControl1293.Name = "labelControl1293";
            this.labelControl1293.Size = new System.Drawing.Size(215, 20);
            this.labelControl1293.TabIndex = 296;
            this.labelControl1293.Text = "Kullanılabilir alanlar";
            // 
            // labelControl1294
            // 
            this.labelControl1294.Appearance.Options.UseTextOptions = true;
            this.labelControl1294.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1294.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1294.Location = new System.Drawing.Point(137, 221);
            this.labelControl1294.Name = "labelControl1294";
            this.labelControl1294.Size = new System.Drawing.Size(162, 183);
            this.labelControl1294.TabIndex = 295;
            this.labelControl1294.Text = resources.GetString("labelControl1294.Text");
            // 
            // StokHareketiBarkodBilgisiYazilacakVeri
            // 
            this.StokHareketiBarkodBilgisiYazilacakVeri.Location = new System.Drawing.Point(137, 169);
            this.StokHareketiBarkodBilgisiYazilacakVeri.Name = "StokHareketiBarkodBilgisiYazilacakVeri";
            this.StokHareketiBarkodBilgisiYazilacakVeri.Size = new System.Drawing.Size(659, 20);
            this.StokHareketiBarkodBilgisiYazilacakVeri.TabIndex = 278;
            // 
            // labelControl1292
            // 
            this.labelControl1292.Appearance.Options.UseTextOptions = true;
            this.labelControl1292.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1292.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1292.Location = new System.Drawing.Point(7, 172);
            this.labelControl1292.Name = "labelControl1292";
            this.labelControl1292.Size = new System.Drawing.Size(124, 13);
            this.labelControl1292.TabIndex = 277;
            this.labelControl1292.Text = "Yazılacak veri :";
            // 
            // StokHareketiBarkodBilgisiBarkodlarAyraci
            // 
            this.StokHareketiBarkodBilgisiBarkodlarAyraci.Location = new System.Drawing.Point(137, 143);
            this.StokHareketiBarkodBilgisiBarkodlarAyraci.Name = "StokHareketiBarkodBilgisiBarkodlarAyraci";
            this.StokHareketiBarkodBilgisiBarkodlarAyraci.Size = new System.Drawing.Size(45, 20);
            this.StokHareketiBarkodBilgisiBarkodlarAyraci.TabIndex = 276;
            // 
            // labelControl1291
            // 
            this.labelControl1291.Appearance.Options.UseTextOptions = true;
            this.labelControl1291.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1291.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1291.Location = new System.Drawing.Point(7, 146);
            this.labelControl1291.Name = "labelControl1291";
            this.labelControl1291.Size = new System.Drawing.Size(124, 13);
            this.labelControl1291.TabIndex = 275;
            this.labelControl1291.Text = "Barkodlar ayracı :";
            // 
            // StokHareketiBarkodBilgisiBarkodMiktarlariAyraci
            // 
            this.StokHareketiBarkodBilgisiBarkodMiktarlariAyraci.Location = new System.Drawing.Point(137, 117);
            this.StokHareketiBarkodBilgisiBarkodMiktarlariAyraci.Name = "StokHareketiBarkodBilgisiBarkodMiktarlariAyraci";
            this.StokHareketiBarkodBilgisiBarkodMiktarlariAyraci.Size = new System.Drawing.Size(45, 20);
            this.StokHareketiBarkodBilgisiBarkodMiktarlariAyraci.TabIndex = 274;
            // 
            // labelControl1290
            // 
            this.labelControl1290.Appearance.Options.UseTextOptions = true;
            this.labelControl1290.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1290.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1290.Location = new System.Drawing.Point(7, 120);
            this.labelControl1290.Name = "labelControl1290";
            this.labelControl1290.Size = new System.Drawing.Size(124, 13);
            this.labelControl1290.TabIndex = 273;
            this.labelControl1290.Text = "Barkod miktarları ayracı :";
            // 
            // StokHareketiBarkodBilgisiMiktarFarkliMesaji
            // 
            this.StokHareketiBarkodBilgisiMiktarFarkliMesaji.Location = new System.Drawing.Point(137, 91);
            this.StokHareketiBarkodBilgisiMiktarFarkliMesaji.Name = "StokHareketiBarkodBilgisiMiktarFarkliMesaji";
            this.StokHareketiBarkodBilgisiMiktarFarkliMesaji.Size = new System.Drawing.Size(162, 20);
            this.StokHareketiBarkodBilgisiMiktarFarkliMesaji.TabIndex = 272;
            // 
            // labelControl1289
            // 
            this.labelControl1289.Appearance.Options.UseTextOptions = true;
            this.labelControl1289.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1289.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1289.Location = new System.Drawing.Point(7, 94);
            this.labelControl1289.Name = "labelControl1289";
            this.labelControl1289.Size = new System.Drawing.Size(124, 13);
            this.labelControl1289.TabIndex = 271;
            this.labelControl1289.Text = "Miktar farklı mesajı :";
            // 
            // StokHareketiBarkodBilgisiMiktarEsitMesaji
            // 
            this.StokHareketiBarkodBilgisiMiktarEsitMesaji.Location = new System.Drawing.Point(137, 65);
            this.StokHareketiBarkodBilgisiMiktarEsitMesaji.Name = "StokHareketiBarkodBilgisiMiktarEsitMesaji";
            this.StokHareketiBarkodBilgisiMiktarEsitMesaji.Size = new System.Drawing.Size(162, 20);
            this.StokHareketiBarkodBilgisiMiktarEsitMesaji.TabIndex = 270;
            // 
            // labelControl1287
            // 
            this.labelControl1287.Appearance.Options.UseTextOptions = true;
            this.labelControl1287.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1287.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1287.Location = new System.Drawing.Point(7, 68);
            this.labelControl1287.Name = "labelControl1287";
            this.labelControl1287.Size = new System.Drawing.Size(124, 13);
            this.labelControl1287.TabIndex = 269;
            this.labelControl1287.Text = "Miktar eşit mesajı :";
            // 
            // StokHareketiBarkodBilgisiYaz
            // 
            this.StokHareketiBarkodBilgisiYaz.Location = new System.Drawing.Point(16, 40);
            this.StokHareketiBarkodBilgisiYaz.Name = "StokHareketiBarkodBilgisiYaz";
            this.StokHareketiBarkodBilgisiYaz.Properties.Caption = "Yaz boz barkod verisi yaz";
            this.StokHareketiBarkodBilgisiYaz.Size = new System.Drawing.Size(153, 20);
            this.StokHareketiBarkodBilgisiYaz.TabIndex = 268;
            // 
            // labelControl1288
            // 
            this.labelControl1288.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1288.Appearance.Options.UseFont = true;
            this.labelControl1288.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1288.Location = new System.Drawing.Point(13, 15);
            this.labelControl1288.Name = "labelControl1288";
            this.labelControl1288.Size = new System.Drawing.Size(169, 19);
            this.labelControl1288.TabIndex = 267;
            this.labelControl1288.Text = "Yaz boz veri yazma";

            // 
            // xtraTabPage82
            // 
            this.xtraTabPage82.Controls.Add(this.xtraTabControl4);
            this.xtraTabPage82.Name = "xtraTabPage82";
            this.xtraTabPage82.Size = new System.Drawing.Size(822, 672);
            this.xtraTabPage82.Text = "E-Evrak ayarları";
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage79;
            this.xtraTabControl4.Size = new System.Drawing.Size(822, 672);
            this.xtraTabControl4.TabIndex = 301;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage79,
            this.xtraTabPage80});

            // 
            // xtraTabPage79
            // 
            this.xtraTabPage79.Controls.Add(this.labelControl1262);
            this.xtraTabPage79.Controls.Add(this.EMikroSubeNo);
            this.xtraTabPage79.Controls.Add(this.labelControl1261);
            this.xtraTabPage79.Controls.Add(this.EFaturaOtomatikGonder);
            this.xtraTabPage79.Controls.Add(this.EMikroFaturaBranch);
            this.xtraTabPage79.Controls.Add(this.labelControl1144);
            this.xtraTabPage79.Controls.Add(this.EvrakGirisiEArsivAktif);
            this.xtraTabPage79.Controls.Add(this.EFaturaCarilerineFaturaKesilemez);
            this.xtraTabPage79.Controls.Add(this.EFaturaFaturasiYazdirilamaz);
            this.xtraTabPage79.Controls.Add(this.EFaturaEvrakSeri);
            this.xtraTabPage79.Controls.Add(this.EFaturaAktif);
            this.xtraTabPage79.Controls.Add(this.labelControl396);
            this.xtraTabPage79.Name = "xtraTabPage79";
            this.xtraTabPage79.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage79.Text = "E-fatura / E-arşiv";
            // 
            // labelControl1262
            // 
            this.labelControl1262.Appearance.Options.UseTextOptions = true;
            this.labelControl1262.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1262.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1262.Location = new System.Drawing.Point(223, 42);
            this.labelControl1262.Name = "labelControl1262";
            this.labelControl1262.Size = new System.Drawing.Size(141, 13);
            this.labelControl1262.TabIndex = 306;
            this.labelControl1262.Text = "Merkez için boş bırakınız.";
            // 
            // EMikroSubeNo
            // 
            this.EMikroSubeNo.Location = new System.Drawing.Point(103, 39);
            this.EMikroSubeNo.Name = "EMikroSubeNo";
            this.EMikroSubeNo.Properties.MaxLength = 100;
            this.EMikroSubeNo.Size = new System.Drawing.Size(114, 20);
            this.EMikroSubeNo.TabIndex = 305;
            // 
            // labelControl1261
            // 
            this.labelControl1261.Appearance.Options.UseTextOptions = true;
            this.labelControl1261.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1261.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1261.Location = new System.Drawing.Point(11, 42);
            this.labelControl1261.Name = "labelControl1261";
            this.labelControl1261.Size = new System.Drawing.Size(86, 13);
            this.labelControl1261.TabIndex = 304;
            this.labelControl1261.Text = "Şube No :";
            // 
            // EFaturaOtomatikGonder
            // 
            this.EFaturaOtomatikGonder.Location = new System.Drawing.Point(132, 76);
            this.EFaturaOtomatikGonder.Name = "EFaturaOtomatikGonder";
            this.EFaturaOtomatikGonder.Properties.Caption = "E-fatura ve E-arşivleri otomatik e-Mikro\'ya gönder";
            this.EFaturaOtomatikGonder.Size = new System.Drawing.Size(273, 20);
            this.EFaturaOtomatikGonder.TabIndex = 303;
            // 
            // EMikroFaturaBranch
            // 
            this.EMikroFaturaBranch.Location = new System.Drawing.Point(103, 13);
            this.EMikroFaturaBranch.Name = "EMikroFaturaBranch";
            this.EMikroFaturaBranch.Properties.MaxLength = 100;
            this.EMikroFaturaBranch.Size = new System.Drawing.Size(114, 20);
            this.EMikroFaturaBranch.TabIndex = 302;
            // 
            // labelControl1144
            // 
            this.labelControl1144.Appearance.Options.UseTextOptions = true;
            this.labelControl1144.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1144.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1144.Location = new System.Drawing.Point(11, 16);
            this.labelControl1144.Name = "labelControl1144";
            this.labelControl1144.Size = new System.Drawing.Size(86, 13);
            this.labelControl1144.TabIndex = 301;
            this.labelControl1144.Text = "Şube (Branch) :";
            // 
            // EvrakGirisiEArsivAktif
            // 
            this.EvrakGirisiEArsivAktif.Location = new System.Drawing.Point(23, 192);
            this.EvrakGirisiEArsivAktif.Name = "EvrakGirisiEArsivAktif";
            this.EvrakGirisiEArsivAktif.Properties.Caption = "E-Arşiv aktif";
            this.EvrakGirisiEArsivAktif.Size = new System.Drawing.Size(93, 20);
            this.EvrakGirisiEArsivAktif.TabIndex = 300;
            // 
            // EFaturaCarilerineFaturaKesilemez
            // 
            this.EFaturaCarilerineFaturaKesilemez.Location = new System.Drawing.Point(38, 135);
            this.EFaturaCarilerineFaturaKesilemez.Name = "EFaturaCarilerineFaturaKesilemez";
            this.EFaturaCarilerineFaturaKesilemez.Properties.Caption = "E-fatura carilerine fatura kesilemez";
            this.EFaturaCarilerineFaturaKesilemez.Size = new System.Drawing.Size(246, 20);
            this.EFaturaCarilerineFaturaKesilemez.TabIndex = 299;
            // 
            // EFaturaFaturasiYazdirilamaz
            // 
            this.EFaturaFaturasiYazdirilamaz.Location = new System.Drawing.Point(38, 156);
            this.EFaturaFaturasiYazdirilamaz.Name = "EFaturaFaturasiYazdirilamaz";
            this.EFaturaFaturasiYazdirilamaz.Properties.Caption = "E-fatura carilerinin faturası yazdırılamaz";
            this.EFaturaFaturasiYazdirilamaz.Size = new System.Drawing.Size(246, 20);
            this.EFaturaFaturasiYazdirilamaz.TabIndex = 298;
            // 
            // EFaturaEvrakSeri
            // 
            this.EFaturaEvrakSeri.Location = new System.Drawing.Point(170, 112);
            this.EFaturaEvrakSeri.Name = "EFaturaEvrakSeri";
            this.EFaturaEvrakSeri.Properties.MaxLength = 100;
            this.EFaturaEvrakSeri.Size = new System.Drawing.Size(81, 20);
            this.EFaturaEvrakSeri.TabIndex = 297;
            // 
            // EFaturaAktif
            // 
            this.EFaturaAktif.Location = new System.Drawing.Point(23, 76);
            this.EFaturaAktif.Name = "EFaturaAktif";
            this.EFaturaAktif.Properties.Caption = "E-fatura aktif";
            this.EFaturaAktif.Size = new System.Drawing.Size(119, 20);
            this.EFaturaAktif.TabIndex = 295;
            // 
            // labelControl396
            // 
            this.labelControl396.Appearance.Options.UseTextOptions = true;
            this.labelControl396.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl396.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl396.Location = new System.Drawing.Point(31, 115);
            this.labelControl396.Name = "labelControl396";
            this.labelControl396.Size = new System.Drawing.Size(133, 13);
            this.labelControl396.TabIndex = 296;
            this.labelControl396.Text = "E-fatura için evrak serisi :";

            // 
            // xtraTabPage80
            // 
            this.xtraTabPage80.Controls.Add(this.EIrsaliyeOtomatikGonder);
            this.xtraTabPage80.Controls.Add(this.labelControl828);
            this.xtraTabPage80.Controls.Add(this.EIrsaliyeEvrakSeri);
            this.xtraTabPage80.Controls.Add(this.xtraScrollableControl2);
            this.xtraTabPage80.Controls.Add(this.labelControl873);
            this.xtraTabPage80.Controls.Add(this.EIrsaliyeAktif);
            this.xtraTabPage80.Controls.Add(this.labelControl874);
            this.xtraTabPage80.Controls.Add(this.labelControl395);
            this.xtraTabPage80.Controls.Add(this.labelControl875);
            this.xtraTabPage80.Controls.Add(this.labelControl876);
            this.xtraTabPage80.Name = "xtraTabPage80";
            this.xtraTabPage80.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage80.Text = "E-İrsaliye";
            // 
            // EIrsaliyeOtomatikGonder
            // 
            this.EIrsaliyeOtomatikGonder.Location = new System.Drawing.Point(135, 18);
            this.EIrsaliyeOtomatikGonder.Name = "EIrsaliyeOtomatikGonder";
            this.EIrsaliyeOtomatikGonder.Properties.Caption = "E-irsaliyeleri e-Mikro\'ya otomatik gönder";
            this.EIrsaliyeOtomatikGonder.Size = new System.Drawing.Size(238, 20);
            this.EIrsaliyeOtomatikGonder.TabIndex = 301;
            // 
            // labelControl828
            // 
            this.labelControl828.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl828.Appearance.Options.UseFont = true;
            this.labelControl828.Location = new System.Drawing.Point(607, 67);
            this.labelControl828.Name = "labelControl828";
            this.labelControl828.Size = new System.Drawing.Size(52, 13);
            this.labelControl828.TabIndex = 131;
            this.labelControl828.Text = "Açıklama";
            // 
            // EIrsaliyeEvrakSeri
            // 
            this.EIrsaliyeEvrakSeri.Location = new System.Drawing.Point(170, 41);
            this.EIrsaliyeEvrakSeri.Name = "EIrsaliyeEvrakSeri";
            this.EIrsaliyeEvrakSeri.Properties.MaxLength = 100;
            this.EIrsaliyeEvrakSeri.Size = new System.Drawing.Size(81, 20);
            this.EIrsaliyeEvrakSeri.TabIndex = 300;
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.tableLayoutPanel13);
            this.xtraScrollableControl2.Location = new System.Drawing.Point(12, 87);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(784, 507);
            this.xtraScrollableControl2.TabIndex = 130;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel13.ColumnCount = 6;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 606F));

            this.tableLayoutPanel13.Controls.Add(this.labelControl855, 5, 6);
            this.tableLayoutPanel13.Controls.Add(this.labelControl831, 5, 5);
            this.tableLayoutPanel13.Controls.Add(this.labelControl858, 5, 3);
            this.tableLayoutPanel13.Controls.Add(this.ZorunluSevkYetkilisi, 4, 1);
            this.tableLayoutPanel13.Controls.Add(this.ZorunluTasiyiciFirmaKodu, 4, 3);
        }
    }
}
