/*
 * Lays out package-label stock-list, help and customer-risk setting controls.
 */
namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Numeric editors start at zero and accept whole numbers only.
        /// </summary>
        private void InitializeComponentPart73()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
            this.KoliEtiketiStokListesiAktifStokYabanciIsmi.Location = new System.Drawing.Point(158, 242);
            this.KoliEtiketiStokListesiAktifStokYabanciIsmi.Name = "KoliEtiketiStokListesiAktifStokYabanciIsmi";
            this.KoliEtiketiStokListesiAktifStokYabanciIsmi.Properties.Caption = "Aktif";
            this.KoliEtiketiStokListesiAktifStokYabanciIsmi.Size = new System.Drawing.Size(59, 20);
            this.KoliEtiketiStokListesiAktifStokYabanciIsmi.TabIndex = 276;
            this.KoliEtiketiStokListesiAktifStokYabanciIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiAktifStokYabanciIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.Location = new System.Drawing.Point(658, 214);
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.Name = "KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi";
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.Size = new System.Drawing.Size(73, 20);
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.TabIndex = 274;
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiMaksimumKarakterStokKisaIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.Location = new System.Drawing.Point(591, 214);
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.Name = "KoliEtiketiStokListesiMesafeStokKisaIsmi";
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.Size = new System.Drawing.Size(61, 20);
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.TabIndex = 273;
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiMesafeStokKisaIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.Location = new System.Drawing.Point(497, 215);
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.Name = "KoliEtiketiStokListesiIlkDegerStokKisaIsmi";
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.Size = new System.Drawing.Size(88, 20);
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.TabIndex = 272;
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiIlkDegerStokKisaIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.KoliEtiketiStokListesiBaslangicMetniStokKisaIsmi.Location = new System.Drawing.Point(223, 216);
            this.KoliEtiketiStokListesiBaslangicMetniStokKisaIsmi.Name = "KoliEtiketiStokListesiBaslangicMetniStokKisaIsmi";
            this.KoliEtiketiStokListesiBaslangicMetniStokKisaIsmi.Size = new System.Drawing.Size(268, 20);
            this.KoliEtiketiStokListesiBaslangicMetniStokKisaIsmi.TabIndex = 271;
            this.KoliEtiketiStokListesiBaslangicMetniStokKisaIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiBaslangicMetniStokKisaIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl427.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl427.Appearance.Options.UseFont = true;
            this.labelControl427.Appearance.Options.UseTextOptions = true;
            this.labelControl427.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl427.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl427.Location = new System.Drawing.Point(42, 215);
            this.labelControl427.Name = "labelControl427";
            this.labelControl427.Size = new System.Drawing.Size(110, 19);
            this.labelControl427.TabIndex = 270;
            this.labelControl427.Text = "Stok kısa ismi : ";
            this.KoliEtiketiStokListesiAktifStokKisaIsmi.Location = new System.Drawing.Point(158, 216);
            this.KoliEtiketiStokListesiAktifStokKisaIsmi.Name = "KoliEtiketiStokListesiAktifStokKisaIsmi";
            this.KoliEtiketiStokListesiAktifStokKisaIsmi.Properties.Caption = "Aktif";
            this.KoliEtiketiStokListesiAktifStokKisaIsmi.Size = new System.Drawing.Size(59, 20);
            this.KoliEtiketiStokListesiAktifStokKisaIsmi.TabIndex = 269;
            this.KoliEtiketiStokListesiAktifStokKisaIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiAktifStokKisaIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.Location = new System.Drawing.Point(658, 188);
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.Name = "KoliEtiketiStokListesiMaksimumKarakterStokIsmi";
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.Size = new System.Drawing.Size(73, 20);
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.TabIndex = 267;
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiMaksimumKarakterStokIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.KoliEtiketiStokListesiMesafeStokIsmi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiMesafeStokIsmi.Location = new System.Drawing.Point(591, 188);
            this.KoliEtiketiStokListesiMesafeStokIsmi.Name = "KoliEtiketiStokListesiMesafeStokIsmi";
            this.KoliEtiketiStokListesiMesafeStokIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiMesafeStokIsmi.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiMesafeStokIsmi.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiMesafeStokIsmi.Size = new System.Drawing.Size(61, 20);
            this.KoliEtiketiStokListesiMesafeStokIsmi.TabIndex = 266;
            this.KoliEtiketiStokListesiMesafeStokIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiMesafeStokIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.Location = new System.Drawing.Point(497, 189);
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.Name = "KoliEtiketiStokListesiIlkDegerStokIsmi";
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.Size = new System.Drawing.Size(88, 20);
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.TabIndex = 265;
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiIlkDegerStokIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.KoliEtiketiStokListesiBaslangicMetniStokIsmi.Location = new System.Drawing.Point(223, 190);
            this.KoliEtiketiStokListesiBaslangicMetniStokIsmi.Name = "KoliEtiketiStokListesiBaslangicMetniStokIsmi";
            this.KoliEtiketiStokListesiBaslangicMetniStokIsmi.Size = new System.Drawing.Size(268, 20);
            this.KoliEtiketiStokListesiBaslangicMetniStokIsmi.TabIndex = 264;
            this.KoliEtiketiStokListesiBaslangicMetniStokIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiBaslangicMetniStokIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl426.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl426.Appearance.Options.UseFont = true;
            this.labelControl426.Appearance.Options.UseTextOptions = true;
            this.labelControl426.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl426.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl426.Location = new System.Drawing.Point(42, 189);
            this.labelControl426.Name = "labelControl426";
            this.labelControl426.Size = new System.Drawing.Size(110, 19);
            this.labelControl426.TabIndex = 263;
            this.labelControl426.Text = "Stok ismi : ";
            this.KoliEtiketiStokListesiAktifStokIsmi.Location = new System.Drawing.Point(158, 190);
            this.KoliEtiketiStokListesiAktifStokIsmi.Name = "KoliEtiketiStokListesiAktifStokIsmi";
            this.KoliEtiketiStokListesiAktifStokIsmi.Properties.Caption = "Aktif";
            this.KoliEtiketiStokListesiAktifStokIsmi.Size = new System.Drawing.Size(59, 20);
            this.KoliEtiketiStokListesiAktifStokIsmi.TabIndex = 262;
            this.KoliEtiketiStokListesiAktifStokIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiAktifStokIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl425.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl425.Appearance.Options.UseFont = true;
            this.labelControl425.Appearance.Options.UseTextOptions = true;
            this.labelControl425.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl425.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl425.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl425.Location = new System.Drawing.Point(52, 337);
            this.labelControl425.Name = "labelControl425";
            this.labelControl425.Size = new System.Drawing.Size(165, 20);
            this.labelControl425.TabIndex = 261;
            this.labelControl425.Text = "Miktar ondalık hane sayısı : ";
            this.labelControl424.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl424.Appearance.Options.UseFont = true;
            this.labelControl424.Appearance.Options.UseTextOptions = true;
            this.labelControl424.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl424.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl424.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl424.Location = new System.Drawing.Point(658, 112);
            this.labelControl424.Name = "labelControl424";
            this.labelControl424.Size = new System.Drawing.Size(73, 44);
            this.labelControl424.TabIndex = 259;
            this.labelControl424.Text = "Maksimum karakter sayısı";
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.Location = new System.Drawing.Point(658, 162);
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.Name = "KoliEtiketiStokListesiMaksimumKarakterStokKodu";
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.Size = new System.Drawing.Size(73, 20);
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.TabIndex = 258;
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiMaksimumKarakterStokKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl423.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl423.Appearance.Options.UseFont = true;
            this.labelControl423.Appearance.Options.UseTextOptions = true;
            this.labelControl423.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl423.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl423.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl423.Location = new System.Drawing.Point(591, 112);
            this.labelControl423.Name = "labelControl423";
            this.labelControl423.Size = new System.Drawing.Size(61, 44);
            this.labelControl423.TabIndex = 257;
            this.labelControl423.Text = "Satırlar arası mesafe";
            this.KoliEtiketiStokListesiMesafeStokKodu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiMesafeStokKodu.Location = new System.Drawing.Point(591, 162);
            this.KoliEtiketiStokListesiMesafeStokKodu.Name = "KoliEtiketiStokListesiMesafeStokKodu";
            this.KoliEtiketiStokListesiMesafeStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiMesafeStokKodu.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiMesafeStokKodu.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiMesafeStokKodu.Size = new System.Drawing.Size(61, 20);
            this.KoliEtiketiStokListesiMesafeStokKodu.TabIndex = 256;
            this.KoliEtiketiStokListesiMesafeStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiMesafeStokKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl422.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl422.Appearance.Options.UseFont = true;
            this.labelControl422.Appearance.Options.UseTextOptions = true;
            this.labelControl422.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl422.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl422.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl422.Location = new System.Drawing.Point(497, 112);
            this.labelControl422.Name = "labelControl422";
            this.labelControl422.Size = new System.Drawing.Size(88, 45);
            this.labelControl422.TabIndex = 255;
            this.labelControl422.Text = "Değişken başlangıç ilk değer ";
            this.KoliEtiketiStokListesiIlkDegerStokKodu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiIlkDegerStokKodu.Location = new System.Drawing.Point(497, 163);
            this.KoliEtiketiStokListesiIlkDegerStokKodu.Name = "KoliEtiketiStokListesiIlkDegerStokKodu";
            this.KoliEtiketiStokListesiIlkDegerStokKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiIlkDegerStokKodu.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiIlkDegerStokKodu.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiIlkDegerStokKodu.Size = new System.Drawing.Size(88, 20);
            this.KoliEtiketiStokListesiIlkDegerStokKodu.TabIndex = 254;
            this.KoliEtiketiStokListesiIlkDegerStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiIlkDegerStokKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl421.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl421.Appearance.Options.UseFont = true;
            this.labelControl421.Appearance.Options.UseTextOptions = true;
            this.labelControl421.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl421.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl421.Location = new System.Drawing.Point(223, 145);
            this.labelControl421.Name = "labelControl421";
            this.labelControl421.Size = new System.Drawing.Size(128, 13);
            this.labelControl421.TabIndex = 252;
            this.labelControl421.Text = "Başlangıç metni";
            this.KoliEtiketiStokListesiBaslangicMetniStokKodu.Location = new System.Drawing.Point(223, 164);
            this.KoliEtiketiStokListesiBaslangicMetniStokKodu.Name = "KoliEtiketiStokListesiBaslangicMetniStokKodu";
            this.KoliEtiketiStokListesiBaslangicMetniStokKodu.Size = new System.Drawing.Size(268, 20);
            this.KoliEtiketiStokListesiBaslangicMetniStokKodu.TabIndex = 253;
            this.KoliEtiketiStokListesiBaslangicMetniStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiBaslangicMetniStokKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl420.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl420.Appearance.Options.UseFont = true;
            this.labelControl420.Appearance.Options.UseTextOptions = true;
            this.labelControl420.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl420.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl420.Location = new System.Drawing.Point(42, 163);
            this.labelControl420.Name = "labelControl420";
            this.labelControl420.Size = new System.Drawing.Size(110, 19);
            this.labelControl420.TabIndex = 251;
            this.labelControl420.Text = "Stok kodu : ";
            this.KoliEtiketiStokListesiAktifStokKodu.Location = new System.Drawing.Point(158, 164);
            this.KoliEtiketiStokListesiAktifStokKodu.Name = "KoliEtiketiStokListesiAktifStokKodu";
            this.KoliEtiketiStokListesiAktifStokKodu.Properties.Caption = "Aktif";
            this.KoliEtiketiStokListesiAktifStokKodu.Size = new System.Drawing.Size(59, 20);
            this.KoliEtiketiStokListesiAktifStokKodu.TabIndex = 190;
            this.KoliEtiketiStokListesiAktifStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiAktifStokKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl419.Appearance.Options.UseTextOptions = true;
            this.labelControl419.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl419.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl419.Location = new System.Drawing.Point(320, 13);
            this.labelControl419.Name = "labelControl419";
            this.labelControl419.Size = new System.Drawing.Size(441, 27);
            this.labelControl419.TabIndex = 189;
            this.labelControl419.Text = "Koli etiketi dosyasında [stoklistesi] yerine geçecek metnin hazırlanmasında kullan" +
                "ılır.";
            this.labelControl418.Appearance.Options.UseTextOptions = true;
            this.labelControl418.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl418.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl418.Location = new System.Drawing.Point(21, 72);
            this.labelControl418.Name = "labelControl418";
            this.labelControl418.Size = new System.Drawing.Size(156, 13);
            this.labelControl418.TabIndex = 180;
            this.labelControl418.Text = "Değişken alan karakter sayısı : ";
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.Location = new System.Drawing.Point(183, 69);
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.Name = "KoliEtiketiStokListesiDegiskenAlanKarakterSayisi";
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.Size = new System.Drawing.Size(73, 20);
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.TabIndex = 179;
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiDegiskenAlanKarakterSayisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl417.Appearance.Options.UseTextOptions = true;
            this.labelControl417.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl417.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl417.Location = new System.Drawing.Point(52, 46);
            this.labelControl417.Name = "labelControl417";
            this.labelControl417.Size = new System.Drawing.Size(125, 13);
            this.labelControl417.TabIndex = 178;
            this.labelControl417.Text = "Maksimum satır sayısı : ";
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.Location = new System.Drawing.Point(183, 43);
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.Name = "KoliEtiketiStokListesiMaksimumSatirSayisi";
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.Properties.IsFloatValue = false;
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.Properties.Mask.EditMask = "N00";
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.Size = new System.Drawing.Size(73, 20);
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.TabIndex = 177;
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiMaksimumSatirSayisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.KoliEtiketiStokListesiAktif.Location = new System.Drawing.Point(21, 17);
            this.KoliEtiketiStokListesiAktif.Name = "KoliEtiketiStokListesiAktif";
            this.KoliEtiketiStokListesiAktif.Properties.Caption = "Stok listesi aktif";
            this.KoliEtiketiStokListesiAktif.Size = new System.Drawing.Size(110, 20);
            this.KoliEtiketiStokListesiAktif.TabIndex = 105;
            this.KoliEtiketiStokListesiAktif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.KoliEtiketiStokListesiAktif.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.xtraTabPage39.Controls.Add(this.textBox2);
            this.xtraTabPage39.Controls.Add(this.textBox1);
            this.xtraTabPage39.Controls.Add(this.labelControl321);
            this.xtraTabPage39.Name = "xtraTabPage39";
            this.xtraTabPage39.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage39.Text = "Yardım";
            this.textBox2.Location = new System.Drawing.Point(226, 31);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(207, 479);
            this.textBox2.TabIndex = 162;
            this.textBox2.Text = resources.GetString("textBox2.Text");
            this.textBox1.Location = new System.Drawing.Point(13, 31);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(207, 479);
            this.textBox1.TabIndex = 161;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.labelControl321.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl321.Location = new System.Drawing.Point(13, 12);
            this.labelControl321.Name = "labelControl321";
            this.labelControl321.Size = new System.Drawing.Size(361, 13);
            this.labelControl321.TabIndex = 160;
            this.labelControl321.Text = "Prn dosyasında kullanılabilecek alanlar.";
            this.xtraTabPage8.Controls.Add(this.ProformaAlinanSiparisteKrediKontroluYapma);
            this.xtraTabPage8.Controls.Add(this.AlinanSiparisteKrediKontroluYapma);
            this.xtraTabPage8.Controls.Add(this.labelControl414);
            this.xtraTabPage8.Controls.Add(this.labelControl415);
            this.xtraTabPage8.Controls.Add(this.CariHesapBakiyesininKrediLimitineOrani);
            this.xtraTabPage8.Controls.Add(this.labelControl416);
            this.xtraTabPage8.Controls.Add(this.risk_hesabi_siparis_yuzdesi);
            this.xtraTabPage8.Controls.Add(this.labelControl401);
            this.xtraTabPage8.Controls.Add(this.risk_hesabi_irsaliye_yuzdesi);
            this.xtraTabPage8.Controls.Add(this.labelControl400);
            this.xtraTabPage8.Controls.Add(this.risk_hesabi_musteri_ceki_yuzdesi);
            this.xtraTabPage8.Controls.Add(this.labelControl399);
            this.xtraTabPage8.Controls.Add(this.risk_hesabi_kendi_ceki_yuzdesi);
            this.xtraTabPage8.Controls.Add(this.labelControl398);
            this.xtraTabPage8.Controls.Add(this.risk_hesabi_bakiye_yuzdesi);
            this.xtraTabPage8.Controls.Add(this.labelControl397);
            this.xtraTabPage8.Controls.Add(this.labelControl392);
            this.xtraTabPage8.Controls.Add(this.labelControl391);
            this.xtraTabPage8.Controls.Add(this.NakiteDonenBorcunKrediLimitineOrani);
            this.xtraTabPage8.Controls.Add(this.labelControl390);
            this.xtraTabPage8.Controls.Add(this.KalanKrediHesabiCekRiskiDahil);
            this.xtraTabPage8.Controls.Add(this.EvrakKayitKrediKontroluYap);
            this.xtraTabPage8.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage8.Text = "Cari risk takibi";
            this.ProformaAlinanSiparisteKrediKontroluYapma.Location = new System.Drawing.Point(15, 386);
            this.ProformaAlinanSiparisteKrediKontroluYapma.Name = "ProformaAlinanSiparisteKrediKontroluYapma";
            this.ProformaAlinanSiparisteKrediKontroluYapma.Properties.Caption = "Proforma alınan siparişte kredi kontrolü yapma";
            this.ProformaAlinanSiparisteKrediKontroluYapma.Size = new System.Drawing.Size(261, 20);
            this.ProformaAlinanSiparisteKrediKontroluYapma.TabIndex = 204;
            this.AlinanSiparisteKrediKontroluYapma.Location = new System.Drawing.Point(15, 361);
            this.AlinanSiparisteKrediKontroluYapma.Name = "AlinanSiparisteKrediKontroluYapma";
            this.AlinanSiparisteKrediKontroluYapma.Properties.Caption = "Alınan siparişte kredi kontrolü yapma";
            this.AlinanSiparisteKrediKontroluYapma.Size = new System.Drawing.Size(261, 20);
            this.AlinanSiparisteKrediKontroluYapma.TabIndex = 203;
            this.labelControl414.Appearance.Options.UseTextOptions = true;
            this.labelControl414.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl414.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl414.Location = new System.Drawing.Point(50, 305);
            this.labelControl414.Name = "labelControl414";
            this.labelControl414.Size = new System.Drawing.Size(441, 27);
            this.labelControl414.TabIndex = 202;
            this.labelControl414.Text = "Örneğin : Carinin 10.000 TL limiti olduğunda. %20 oran verilmiş ise 2.000 TL ve ü" +
                "stü cari bakiyesi varsa limit uyarısı verilir.";
            this.labelControl415.Appearance.Options.UseTextOptions = true;
            this.labelControl415.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl415.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl415.Location = new System.Drawing.Point(334, 281);
            this.labelControl415.Name = "labelControl415";
            this.labelControl415.Size = new System.Drawing.Size(157, 13);
            this.labelControl415.TabIndex = 201;
            this.labelControl415.Text = "(100 olduğunda dikkate alınmaz)";
            this.CariHesapBakiyesininKrediLimitineOrani.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CariHesapBakiyesininKrediLimitineOrani.Location = new System.Drawing.Point(270, 279);
            this.CariHesapBakiyesininKrediLimitineOrani.Name = "CariHesapBakiyesininKrediLimitineOrani";
            this.CariHesapBakiyesininKrediLimitineOrani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CariHesapBakiyesininKrediLimitineOrani.Properties.IsFloatValue = false;
            this.CariHesapBakiyesininKrediLimitineOrani.Properties.Mask.EditMask = "N00";
            this.CariHesapBakiyesininKrediLimitineOrani.Size = new System.Drawing.Size(59, 20);
            this.CariHesapBakiyesininKrediLimitineOrani.TabIndex = 200;
            this.CariHesapBakiyesininKrediLimitineOrani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.CariHesapBakiyesininKrediLimitineOrani.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl416.Appearance.Options.UseTextOptions = true;
            this.labelControl416.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl416.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl416.Location = new System.Drawing.Point(15, 281);
            this.labelControl416.Name = "labelControl416";
            this.labelControl416.Size = new System.Drawing.Size(248, 13);
            this.labelControl416.TabIndex = 199;
            this.labelControl416.Text = "Cari hesap bakiyesinin kredi limitine oranı : %";
            this.risk_hesabi_siparis_yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.risk_hesabi_siparis_yuzdesi.Location = new System.Drawing.Point(270, 161);
            this.risk_hesabi_siparis_yuzdesi.Name = "risk_hesabi_siparis_yuzdesi";
            this.risk_hesabi_siparis_yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.risk_hesabi_siparis_yuzdesi.Properties.IsFloatValue = false;
            this.risk_hesabi_siparis_yuzdesi.Properties.Mask.EditMask = "N00";
            this.risk_hesabi_siparis_yuzdesi.Size = new System.Drawing.Size(59, 20);
            this.risk_hesabi_siparis_yuzdesi.TabIndex = 198;
            this.risk_hesabi_siparis_yuzdesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.risk_hesabi_siparis_yuzdesi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl401.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl401.Appearance.Options.UseImageAlign = true;
            this.labelControl401.Appearance.Options.UseTextOptions = true;
            this.labelControl401.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl401.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl401.Location = new System.Drawing.Point(50, 164);
            this.labelControl401.Name = "labelControl401";
            this.labelControl401.Size = new System.Drawing.Size(213, 13);
            this.labelControl401.TabIndex = 197;
            this.labelControl401.Text = "Sevk edilmemiş sipariş bakiyesinin : %";
            this.risk_hesabi_irsaliye_yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.risk_hesabi_irsaliye_yuzdesi.Location = new System.Drawing.Point(270, 138);
            this.risk_hesabi_irsaliye_yuzdesi.Name = "risk_hesabi_irsaliye_yuzdesi";
            this.risk_hesabi_irsaliye_yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.risk_hesabi_irsaliye_yuzdesi.Properties.IsFloatValue = false;
            this.risk_hesabi_irsaliye_yuzdesi.Properties.Mask.EditMask = "N00";
            this.risk_hesabi_irsaliye_yuzdesi.Size = new System.Drawing.Size(59, 20);
            this.risk_hesabi_irsaliye_yuzdesi.TabIndex = 196;
            this.risk_hesabi_irsaliye_yuzdesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.risk_hesabi_irsaliye_yuzdesi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl400.Appearance.Options.UseTextOptions = true;
            this.labelControl400.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl400.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl400.Location = new System.Drawing.Point(50, 141);
            this.labelControl400.Name = "labelControl400";
            this.labelControl400.Size = new System.Drawing.Size(213, 13);
            this.labelControl400.TabIndex = 195;
            this.labelControl400.Text = "Faturalaşmamış irsaliye bakiyesinin : %";
            this.risk_hesabi_musteri_ceki_yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.risk_hesabi_musteri_ceki_yuzdesi.Location = new System.Drawing.Point(270, 115);
            this.risk_hesabi_musteri_ceki_yuzdesi.Name = "risk_hesabi_musteri_ceki_yuzdesi";
            this.risk_hesabi_musteri_ceki_yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.risk_hesabi_musteri_ceki_yuzdesi.Properties.IsFloatValue = false;
            this.risk_hesabi_musteri_ceki_yuzdesi.Properties.Mask.EditMask = "N00";
            this.risk_hesabi_musteri_ceki_yuzdesi.Size = new System.Drawing.Size(59, 20);
            this.risk_hesabi_musteri_ceki_yuzdesi.TabIndex = 194;
            this.risk_hesabi_musteri_ceki_yuzdesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.risk_hesabi_musteri_ceki_yuzdesi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl399.Appearance.Options.UseTextOptions = true;
            this.labelControl399.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl399.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl399.Location = new System.Drawing.Point(50, 118);
            this.labelControl399.Name = "labelControl399";
            this.labelControl399.Size = new System.Drawing.Size(213, 13);
            this.labelControl399.TabIndex = 193;
            this.labelControl399.Text = "Ödenmemiş verdiği müşteri çeklerinin : %";
            this.risk_hesabi_kendi_ceki_yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.risk_hesabi_kendi_ceki_yuzdesi.Location = new System.Drawing.Point(270, 92);
            this.risk_hesabi_kendi_ceki_yuzdesi.Name = "risk_hesabi_kendi_ceki_yuzdesi";
            this.risk_hesabi_kendi_ceki_yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.risk_hesabi_kendi_ceki_yuzdesi.Properties.IsFloatValue = false;
            this.risk_hesabi_kendi_ceki_yuzdesi.Properties.Mask.EditMask = "N00";
            this.risk_hesabi_kendi_ceki_yuzdesi.Size = new System.Drawing.Size(59, 20);
            this.risk_hesabi_kendi_ceki_yuzdesi.TabIndex = 192;
            this.risk_hesabi_kendi_ceki_yuzdesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.risk_hesabi_kendi_ceki_yuzdesi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl398.Appearance.Options.UseTextOptions = true;
            this.labelControl398.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl398.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl398.Location = new System.Drawing.Point(50, 94);
            this.labelControl398.Name = "labelControl398";
            this.labelControl398.Size = new System.Drawing.Size(213, 13);
            this.labelControl398.TabIndex = 191;
            this.labelControl398.Text = "Ödenmemiş kendi imzaladığı çeklerin : %";
            this.risk_hesabi_bakiye_yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.risk_hesabi_bakiye_yuzdesi.Location = new System.Drawing.Point(270, 68);
            this.risk_hesabi_bakiye_yuzdesi.Name = "risk_hesabi_bakiye_yuzdesi";
            this.risk_hesabi_bakiye_yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.risk_hesabi_bakiye_yuzdesi.Properties.IsFloatValue = false;
            this.risk_hesabi_bakiye_yuzdesi.Properties.Mask.EditMask = "N00";
            this.risk_hesabi_bakiye_yuzdesi.Size = new System.Drawing.Size(59, 20);
            this.risk_hesabi_bakiye_yuzdesi.TabIndex = 190;
            this.risk_hesabi_bakiye_yuzdesi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.risk_hesabi_bakiye_yuzdesi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.labelControl397.Appearance.Options.UseTextOptions = true;
            this.labelControl397.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl397.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl397.Location = new System.Drawing.Point(50, 71);
            this.labelControl397.Name = "labelControl397";
            this.labelControl397.Size = new System.Drawing.Size(213, 13);
            this.labelControl397.TabIndex = 189;
            this.labelControl397.Text = "Cari hesap bakiyesinin : %";
            this.labelControl392.Appearance.Options.UseTextOptions = true;
        }
    }
}
