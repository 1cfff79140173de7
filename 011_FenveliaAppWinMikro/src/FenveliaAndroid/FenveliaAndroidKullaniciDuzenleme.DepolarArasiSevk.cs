/*
 * Lays out the controls of the inter-depot transfer settings tab page.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme
    {
        /// <summary>
        /// Only one label's text is loaded from the form's resources.
        /// </summary>
        private void InitializeComponentPart54()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
            this.DepolarArasiSiparisKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSiparisKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            this.DepolarArasiSiparisKaynakDepoNo.TabIndex = 228;
            this.DepolarArasiSiparisKaynakDepoNo.KeyDown += new KeyEventHandler(ParametreTextEdit_KeyDown);
            this.DepolarArasiSiparisKaynakDepoNo.MouseClick += new MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // DepolarArasiSiparisHedefDepoNo
            // 
            this.DepolarArasiSiparisHedefDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSiparisHedefDepoNo.Location = new System.Drawing.Point(122, 140);
            this.DepolarArasiSiparisHedefDepoNo.Name = "DepolarArasiSiparisHedefDepoNo";
            this.DepolarArasiSiparisHedefDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSiparisHedefDepoNo.Size = new System.Drawing.Size(67, 20);
            this.DepolarArasiSiparisHedefDepoNo.TabIndex = 226;
            this.DepolarArasiSiparisHedefDepoNo.KeyDown += new KeyEventHandler(ParametreTextEdit_KeyDown);
            this.DepolarArasiSiparisHedefDepoNo.MouseClick += new MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // xtraTabPage50
            // 
            this.xtraTabPage50.Controls.Add(this.labelControl944);
            this.xtraTabPage50.Controls.Add(this.labelControl945);
            this.xtraTabPage50.Controls.Add(this.labelControl946);
            this.xtraTabPage50.Controls.Add(this.labelControl947);
            this.xtraTabPage50.Controls.Add(this.labelControl948);
            this.xtraTabPage50.Controls.Add(this.labelControl1361);
            this.xtraTabPage50.Controls.Add(this.labelControl1362);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkMaksimumIskontoStoktanOku);
            this.xtraTabPage50.Controls.Add(this.labelControl1363);
            this.xtraTabPage50.Controls.Add(this.labelControl1364);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkMaksimumIskonto6Yuzdesi);
            this.xtraTabPage50.Controls.Add(this.labelControl1365);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkMaksimumIskonto5Yuzdesi);
            this.xtraTabPage50.Controls.Add(this.labelControl1366);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkMaksimumIskonto4Yuzdesi);
            this.xtraTabPage50.Controls.Add(this.labelControl1367);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkMaksimumIskonto3Yuzdesi);
            this.xtraTabPage50.Controls.Add(this.labelControl1368);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkMaksimumIskonto2Yuzdesi);
            this.xtraTabPage50.Controls.Add(this.labelControl1369);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkMaksimumIskonto1Yuzdesi);
            this.xtraTabPage50.Controls.Add(this.labelControl1370);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca);
            this.xtraTabPage50.Controls.Add(this.labelControl1257);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkKaynakDepoDegistirebilir);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkHedefDepoDegistirebilir);
            this.xtraTabPage50.Controls.Add(this.labelControl1173);
            this.xtraTabPage50.Controls.Add(this.labelControl1174);
            this.xtraTabPage50.Controls.Add(this.labelControl1176);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkKaynakDepoNo);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkHedefDepoNo);
            this.xtraTabPage50.Controls.Add(this.labelControl943);
            this.xtraTabPage50.Controls.Add(this.EkleyebilecegiSezonKodlariDepolarArasiSevk);
            this.xtraTabPage50.Controls.Add(this.labelControl949);
            this.xtraTabPage50.Controls.Add(this.EkleyebilecegiKategorilerDepolarArasiSevk);
            this.xtraTabPage50.Controls.Add(this.labelControl950);
            this.xtraTabPage50.Controls.Add(this.labelControl951);
            this.xtraTabPage50.Controls.Add(this.EkleyebilecegiReyonlarDepolarArasiSevk);
            this.xtraTabPage50.Controls.Add(this.labelControl952);
            this.xtraTabPage50.Controls.Add(this.EkleyebilecegiMarkalarDepolarArasiSevk);
            this.xtraTabPage50.Controls.Add(this.labelControl953);
            this.xtraTabPage50.Controls.Add(this.EkleyebilecegiUreticilerDepolarArasiSevk);
            this.xtraTabPage50.Controls.Add(this.labelControl954);
            this.xtraTabPage50.Controls.Add(this.EkleyebilecegiAnaGruplarDepolarArasiSevk);
            this.xtraTabPage50.Controls.Add(this.labelControl955);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevktePartiLotEksiyeDusemez);
            this.xtraTabPage50.Controls.Add(this.labelControl499);
            this.xtraTabPage50.Controls.Add(this.DepolarArasiSevkteStokEksiyeDusemez);
            this.xtraTabPage50.Controls.Add(this.SiparisKarsilamaDisindaDepolarArasiSevkGirilemez);
            this.xtraTabPage50.Controls.Add(this.labelControl371);
            this.xtraTabPage50.Controls.Add(this.EvrakSeri_DepolarArasiSevk);
            this.xtraTabPage50.Controls.Add(this.labelControl28);
            this.xtraTabPage50.Controls.Add(this.Goster_AnaMenu_Depolar_Arasi_Sevk);
            this.xtraTabPage50.Controls.Add(this.labelControl349);
            this.xtraTabPage50.Controls.Add(this.labelControl350);
            this.xtraTabPage50.Controls.Add(this.YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi);
            this.xtraTabPage50.Controls.Add(this.labelControl351);
            this.xtraTabPage50.Controls.Add(this.YazdirmaDepolarArasiSevkSayfaSatirSayisi);
            this.xtraTabPage50.Controls.Add(this.YazdirmaDepolarArasiSevkBluetoothAygitIsmi);
            this.xtraTabPage50.Controls.Add(this.labelControl352);
            this.xtraTabPage50.Controls.Add(this.labelControl353);
            this.xtraTabPage50.Controls.Add(this.YazdirmaDepolarArasiSevkSablonAdi);
            this.xtraTabPage50.Controls.Add(this.labelControl354);
            this.xtraTabPage50.Controls.Add(this.YazdirmaDepolarArasiSevkSadeceAktarilanlariYazdirabilir);
            this.xtraTabPage50.Name = "xtraTabPage50";
            this.xtraTabPage50.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage50.Text = "Depolar arası sevk";
            // 
            // labelControl944
            // 
            this.labelControl944.Appearance.Options.UseTextOptions = true;
            this.labelControl944.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl944.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl944.Location = new System.Drawing.Point(369, 455);
            this.labelControl944.Name = "labelControl944";
            this.labelControl944.Size = new System.Drawing.Size(427, 35);
            this.labelControl944.TabIndex = 578;
            this.labelControl944.Text = "Stok kartında seçilen alana 20,10,0,0,0,0 şeklinde altı iskonto için değer girilmesi gerekir.\r\nFormata uygun değer girilmediği taktirde üstteki değerler kullanılır.";
            // 
            // labelControl945
            // 
            this.labelControl945.Appearance.Options.UseTextOptions = true;
            this.labelControl945.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl945.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl945.Location = new System.Drawing.Point(577, 407);
            this.labelControl945.Name = "labelControl945";
            this.labelControl945.Size = new System.Drawing.Size(169, 19);
            this.labelControl945.TabIndex = 577;
            this.labelControl945.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl946
            // 
            this.labelControl946.Appearance.Options.UseTextOptions = true;
            this.labelControl946.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl946.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl946.Location = new System.Drawing.Point(577, 382);
            this.labelControl946.Name = "labelControl946";
            this.labelControl946.Size = new System.Drawing.Size(169, 19);
            this.labelControl946.TabIndex = 576;
            this.labelControl946.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl947
            // 
            this.labelControl947.Appearance.Options.UseTextOptions = true;
            this.labelControl947.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl947.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl947.Location = new System.Drawing.Point(577, 355);
            this.labelControl947.Name = "labelControl947";
            this.labelControl947.Size = new System.Drawing.Size(169, 19);
            this.labelControl947.TabIndex = 575;
            this.labelControl947.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl948
            // 
            this.labelControl948.Appearance.Options.UseTextOptions = true;
            this.labelControl948.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl948.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl948.Location = new System.Drawing.Point(577, 332);
            this.labelControl948.Name = "labelControl948";
            this.labelControl948.Size = new System.Drawing.Size(169, 19);
            this.labelControl948.TabIndex = 574;
            this.labelControl948.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1361
            // 
            this.labelControl1361.Appearance.Options.UseTextOptions = true;
            this.labelControl1361.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl1361.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1361.Location = new System.Drawing.Point(577, 304);
            this.labelControl1361.Name = "labelControl1361";
            this.labelControl1361.Size = new System.Drawing.Size(169, 19);
            this.labelControl1361.TabIndex = 573;
            this.labelControl1361.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1362
            // 
            this.labelControl1362.Appearance.Options.UseTextOptions = true;
            this.labelControl1362.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl1362.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1362.Location = new System.Drawing.Point(577, 277);
            this.labelControl1362.Name = "labelControl1362";
            this.labelControl1362.Size = new System.Drawing.Size(169, 19);
            this.labelControl1362.TabIndex = 572;
            this.labelControl1362.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // DepolarArasiSevkMaksimumIskontoStoktanOku
            // 
            this.DepolarArasiSevkMaksimumIskontoStoktanOku.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DepolarArasiSevkMaksimumIskontoStoktanOku.FormattingEnabled = true;
            this.DepolarArasiSevkMaksimumIskontoStoktanOku.Location = new System.Drawing.Point(601, 433);
            this.DepolarArasiSevkMaksimumIskontoStoktanOku.Name = "DepolarArasiSevkMaksimumIskontoStoktanOku";
            this.DepolarArasiSevkMaksimumIskontoStoktanOku.Size = new System.Drawing.Size(183, 21);
            this.DepolarArasiSevkMaksimumIskontoStoktanOku.TabIndex = 571;
            // 
            // labelControl1363
            // 
            this.labelControl1363.Appearance.Options.UseTextOptions = true;
            this.labelControl1363.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1363.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1363.Location = new System.Drawing.Point(355, 436);
            this.labelControl1363.Name = "labelControl1363";
            this.labelControl1363.Size = new System.Drawing.Size(240, 13);
            this.labelControl1363.TabIndex = 570;
            this.labelControl1363.Text = "Maksimum iskonto yüzdesini stok kartından oku :";
            // 
            // labelControl1364
            // 
            this.labelControl1364.Appearance.Options.UseTextOptions = true;
            this.labelControl1364.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1364.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1364.Location = new System.Drawing.Point(359, 410);
            this.labelControl1364.Name = "labelControl1364";
            this.labelControl1364.Size = new System.Drawing.Size(152, 13);
            this.labelControl1364.TabIndex = 569;
            this.labelControl1364.Text = "Maksimum iskonto 6 yüzdesi : ";
            // 
            // DepolarArasiSevkMaksimumIskonto6Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto6Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSevkMaksimumIskonto6Yuzdesi.Location = new System.Drawing.Point(517, 407);
            this.DepolarArasiSevkMaksimumIskonto6Yuzdesi.Name = "DepolarArasiSevkMaksimumIskonto6Yuzdesi";
            this.DepolarArasiSevkMaksimumIskonto6Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSevkMaksimumIskonto6Yuzdesi.Properties.IsFloatValue = false;
            this.DepolarArasiSevkMaksimumIskonto6Yuzdesi.Properties.Mask.EditMask = "N00";
            this.DepolarArasiSevkMaksimumIskonto6Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.DepolarArasiSevkMaksimumIskonto6Yuzdesi.TabIndex = 568;
            // 
            // labelControl1365
            // 
            this.labelControl1365.Appearance.Options.UseTextOptions = true;
            this.labelControl1365.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1365.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1365.Location = new System.Drawing.Point(359, 384);
            this.labelControl1365.Name = "labelControl1365";
            this.labelControl1365.Size = new System.Drawing.Size(152, 13);
            this.labelControl1365.TabIndex = 567;
            this.labelControl1365.Text = "Maksimum iskonto 5 yüzdesi : ";
            // 
            // DepolarArasiSevkMaksimumIskonto5Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto5Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSevkMaksimumIskonto5Yuzdesi.Location = new System.Drawing.Point(517, 381);
            this.DepolarArasiSevkMaksimumIskonto5Yuzdesi.Name = "DepolarArasiSevkMaksimumIskonto5Yuzdesi";
            this.DepolarArasiSevkMaksimumIskonto5Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSevkMaksimumIskonto5Yuzdesi.Properties.IsFloatValue = false;
            this.DepolarArasiSevkMaksimumIskonto5Yuzdesi.Properties.Mask.EditMask = "N00";
            this.DepolarArasiSevkMaksimumIskonto5Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.DepolarArasiSevkMaksimumIskonto5Yuzdesi.TabIndex = 566;
            // 
            // labelControl1366
            // 
            this.labelControl1366.Appearance.Options.UseTextOptions = true;
            this.labelControl1366.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1366.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1366.Location = new System.Drawing.Point(359, 358);
            this.labelControl1366.Name = "labelControl1366";
            this.labelControl1366.Size = new System.Drawing.Size(152, 13);
            this.labelControl1366.TabIndex = 565;
            this.labelControl1366.Text = "Maksimum iskonto 4 yüzdesi : ";
            // 
            // DepolarArasiSevkMaksimumIskonto4Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto4Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSevkMaksimumIskonto4Yuzdesi.Location = new System.Drawing.Point(517, 355);
            this.DepolarArasiSevkMaksimumIskonto4Yuzdesi.Name = "DepolarArasiSevkMaksimumIskonto4Yuzdesi";
            this.DepolarArasiSevkMaksimumIskonto4Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSevkMaksimumIskonto4Yuzdesi.Properties.IsFloatValue = false;
            this.DepolarArasiSevkMaksimumIskonto4Yuzdesi.Properties.Mask.EditMask = "N00";
            this.DepolarArasiSevkMaksimumIskonto4Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.DepolarArasiSevkMaksimumIskonto4Yuzdesi.TabIndex = 564;
            // 
            // labelControl1367
            // 
            this.labelControl1367.Appearance.Options.UseTextOptions = true;
            this.labelControl1367.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1367.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1367.Location = new System.Drawing.Point(359, 332);
            this.labelControl1367.Name = "labelControl1367";
            this.labelControl1367.Size = new System.Drawing.Size(152, 13);
            this.labelControl1367.TabIndex = 563;
            this.labelControl1367.Text = "Maksimum iskonto 3 yüzdesi : ";
            // 
            // DepolarArasiSevkMaksimumIskonto3Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto3Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSevkMaksimumIskonto3Yuzdesi.Location = new System.Drawing.Point(517, 329);
            this.DepolarArasiSevkMaksimumIskonto3Yuzdesi.Name = "DepolarArasiSevkMaksimumIskonto3Yuzdesi";
            this.DepolarArasiSevkMaksimumIskonto3Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSevkMaksimumIskonto3Yuzdesi.Properties.IsFloatValue = false;
            this.DepolarArasiSevkMaksimumIskonto3Yuzdesi.Properties.Mask.EditMask = "N00";
            this.DepolarArasiSevkMaksimumIskonto3Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.DepolarArasiSevkMaksimumIskonto3Yuzdesi.TabIndex = 562;
            // 
            // labelControl1368
            // 
            this.labelControl1368.Appearance.Options.UseTextOptions = true;
            this.labelControl1368.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1368.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1368.Location = new System.Drawing.Point(359, 306);
            this.labelControl1368.Name = "labelControl1368";
            this.labelControl1368.Size = new System.Drawing.Size(152, 13);
            this.labelControl1368.TabIndex = 561;
            this.labelControl1368.Text = "Maksimum iskonto 2 yüzdesi : ";
            // 
            // DepolarArasiSevkMaksimumIskonto2Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto2Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSevkMaksimumIskonto2Yuzdesi.Location = new System.Drawing.Point(517, 303);
            this.DepolarArasiSevkMaksimumIskonto2Yuzdesi.Name = "DepolarArasiSevkMaksimumIskonto2Yuzdesi";
            this.DepolarArasiSevkMaksimumIskonto2Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSevkMaksimumIskonto2Yuzdesi.Properties.IsFloatValue = false;
            this.DepolarArasiSevkMaksimumIskonto2Yuzdesi.Properties.Mask.EditMask = "N00";
            this.DepolarArasiSevkMaksimumIskonto2Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.DepolarArasiSevkMaksimumIskonto2Yuzdesi.TabIndex = 560;
            // 
            // labelControl1369
            // 
            this.labelControl1369.Appearance.Options.UseTextOptions = true;
            this.labelControl1369.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1369.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1369.Location = new System.Drawing.Point(359, 280);
            this.labelControl1369.Name = "labelControl1369";
            this.labelControl1369.Size = new System.Drawing.Size(152, 13);
            this.labelControl1369.TabIndex = 559;
            this.labelControl1369.Text = "Maksimum iskonto 1 yüzdesi : ";
            // 
            // DepolarArasiSevkMaksimumIskonto1Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto1Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSevkMaksimumIskonto1Yuzdesi.Location = new System.Drawing.Point(517, 277);
            this.DepolarArasiSevkMaksimumIskonto1Yuzdesi.Name = "DepolarArasiSevkMaksimumIskonto1Yuzdesi";
            this.DepolarArasiSevkMaksimumIskonto1Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSevkMaksimumIskonto1Yuzdesi.Properties.IsFloatValue = false;
            this.DepolarArasiSevkMaksimumIskonto1Yuzdesi.Properties.Mask.EditMask = "N00";
            this.DepolarArasiSevkMaksimumIskonto1Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.DepolarArasiSevkMaksimumIskonto1Yuzdesi.TabIndex = 558;
            // 
            // labelControl1370
            // 
            this.labelControl1370.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1370.Appearance.Options.UseFont = true;
            this.labelControl1370.Appearance.Options.UseTextOptions = true;
            this.labelControl1370.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl1370.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1370.Location = new System.Drawing.Point(359, 252);
            this.labelControl1370.Name = "labelControl1370";
            this.labelControl1370.Size = new System.Drawing.Size(148, 19);
            this.labelControl1370.TabIndex = 557;
            this.labelControl1370.Text = "İskonto ayarları";
            // 
            // DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca
            // 
            this.DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca.FormattingEnabled = true;
            this.DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca.Location = new System.Drawing.Point(252, 225);
            this.DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca.Name = "DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca";
            this.DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca.Size = new System.Drawing.Size(138, 21);
            this.DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca.TabIndex = 408;
            // 
            // labelControl1257
            // 
            this.labelControl1257.Appearance.Options.UseTextOptions = true;
            this.labelControl1257.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1257.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1257.Location = new System.Drawing.Point(16, 228);
            this.labelControl1257.Name = "labelControl1257";
            this.labelControl1257.Size = new System.Drawing.Size(230, 13);
            this.labelControl1257.TabIndex = 407;
            this.labelControl1257.Text = "Parti-lot açık sipariş miktarından fazla olunca :";
            // 
            // DepolarArasiSevkKaynakDepoDegistirebilir
            // 
            this.DepolarArasiSevkKaynakDepoDegistirebilir.Anchor = AnchorStyles.None;
            this.DepolarArasiSevkKaynakDepoDegistirebilir.Location = new System.Drawing.Point(189, 176);
            this.DepolarArasiSevkKaynakDepoDegistirebilir.Name = "DepolarArasiSevkKaynakDepoDegistirebilir";
            this.DepolarArasiSevkKaynakDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
            this.DepolarArasiSevkKaynakDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
            this.DepolarArasiSevkKaynakDepoDegistirebilir.TabIndex = 406;
            // 
            // DepolarArasiSevkHedefDepoDegistirebilir
            // 
            this.DepolarArasiSevkHedefDepoDegistirebilir.Anchor = AnchorStyles.None;
            this.DepolarArasiSevkHedefDepoDegistirebilir.Location = new System.Drawing.Point(189, 150);
            this.DepolarArasiSevkHedefDepoDegistirebilir.Name = "DepolarArasiSevkHedefDepoDegistirebilir";
            this.DepolarArasiSevkHedefDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
            this.DepolarArasiSevkHedefDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
            this.DepolarArasiSevkHedefDepoDegistirebilir.TabIndex = 405;
            // 
            // labelControl1173
            // 
            this.labelControl1173.Appearance.Options.UseTextOptions = true;
            this.labelControl1173.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl1173.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1173.Location = new System.Drawing.Point(109, 197);
            this.labelControl1173.Name = "labelControl1173";
            this.labelControl1173.Size = new System.Drawing.Size(458, 13);
            this.labelControl1173.TabIndex = 394;
            this.labelControl1173.Text = "Farklı depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dikkate alınmaz.";
            // 
            // labelControl1174
            // 
            this.labelControl1174.Appearance.Options.UseTextOptions = true;
            this.labelControl1174.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1174.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1174.Location = new System.Drawing.Point(16, 174);
            this.labelControl1174.Name = "labelControl1174";
            this.labelControl1174.Size = new System.Drawing.Size(87, 13);
            this.labelControl1174.TabIndex = 393;
            this.labelControl1174.Text = "Kaynak depo no :";
            // 
            // labelControl1176
            // 
            this.labelControl1176.Appearance.Options.UseTextOptions = true;
            this.labelControl1176.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1176.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1176.Location = new System.Drawing.Point(16, 149);
            this.labelControl1176.Name = "labelControl1176";
            this.labelControl1176.Size = new System.Drawing.Size(87, 13);
            this.labelControl1176.TabIndex = 391;
            this.labelControl1176.Text = "Hedef depo no :";
            // 
            // DepolarArasiSevkKaynakDepoNo
            // 
            this.DepolarArasiSevkKaynakDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSevkKaynakDepoNo.Location = new System.Drawing.Point(109, 171);
            this.DepolarArasiSevkKaynakDepoNo.Name = "DepolarArasiSevkKaynakDepoNo";
            this.DepolarArasiSevkKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSevkKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            this.DepolarArasiSevkKaynakDepoNo.TabIndex = 390;
            // 
            // DepolarArasiSevkHedefDepoNo
            // 
            this.DepolarArasiSevkHedefDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSevkHedefDepoNo.Location = new System.Drawing.Point(109, 146);
            this.DepolarArasiSevkHedefDepoNo.Name = "DepolarArasiSevkHedefDepoNo";
            this.DepolarArasiSevkHedefDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.DepolarArasiSevkHedefDepoNo.Size = new System.Drawing.Size(67, 20);
            this.DepolarArasiSevkHedefDepoNo.TabIndex = 389;
            // 
            // labelControl943
            // 
            this.labelControl943.Appearance.Options.UseTextOptions = true;
            this.labelControl943.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl943.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl943.Location = new System.Drawing.Point(124, 433);
            this.labelControl943.Name = "labelControl943";
            this.labelControl943.Size = new System.Drawing.Size(192, 13);
            this.labelControl943.TabIndex = 388;
            this.labelControl943.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // EkleyebilecegiSezonKodlariDepolarArasiSevk
            // 
            this.EkleyebilecegiSezonKodlariDepolarArasiSevk.Location = new System.Drawing.Point(124, 407);
            this.EkleyebilecegiSezonKodlariDepolarArasiSevk.Name = "EkleyebilecegiSezonKodlariDepolarArasiSevk";
            this.EkleyebilecegiSezonKodlariDepolarArasiSevk.Size = new System.Drawing.Size(138, 20);
            this.EkleyebilecegiSezonKodlariDepolarArasiSevk.TabIndex = 382;
            // 
            // labelControl949
            // 
            this.labelControl949.Appearance.Options.UseTextOptions = true;
            this.labelControl949.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl949.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl949.Location = new System.Drawing.Point(1, 410);
            this.labelControl949.Name = "labelControl949";
            this.labelControl949.Size = new System.Drawing.Size(117, 13);
            this.labelControl949.TabIndex = 381;
            this.labelControl949.Text = "Sezon kodları :";
            // 
            // EkleyebilecegiKategorilerDepolarArasiSevk
            // 
            this.EkleyebilecegiKategorilerDepolarArasiSevk.Location = new System.Drawing.Point(124, 381);
            this.EkleyebilecegiKategorilerDepolarArasiSevk.Name = "EkleyebilecegiKategorilerDepolarArasiSevk";
            this.EkleyebilecegiKategorilerDepolarArasiSevk.Size = new System.Drawing.Size(138, 20);
            this.EkleyebilecegiKategorilerDepolarArasiSevk.TabIndex = 380;
            // 
            // labelControl950
            // 
            this.labelControl950.Appearance.Options.UseTextOptions = true;
            this.labelControl950.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl950.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl950.Location = new System.Drawing.Point(1, 384);
            this.labelControl950.Name = "labelControl950";
            this.labelControl950.Size = new System.Drawing.Size(117, 13);
            this.labelControl950.TabIndex = 379;
            this.labelControl950.Text = "Kategori kodları :";
            // 
            // labelControl951
            // 
            this.labelControl951.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl951.Appearance.Options.UseFont = true;
            this.labelControl951.Appearance.Options.UseTextOptions = true;
            this.labelControl951.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl951.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl951.Location = new System.Drawing.Point(29, 252);
            this.labelControl951.Name = "labelControl951";
            this.labelControl951.Size = new System.Drawing.Size(194, 19);
            this.labelControl951.TabIndex = 378;
            this.labelControl951.Text = "Ekleyebileceği stok grupları";
            // 
            // EkleyebilecegiReyonlarDepolarArasiSevk
            // 
            this.EkleyebilecegiReyonlarDepolarArasiSevk.Location = new System.Drawing.Point(124, 329);
            this.EkleyebilecegiReyonlarDepolarArasiSevk.Name = "EkleyebilecegiReyonlarDepolarArasiSevk";
            this.EkleyebilecegiReyonlarDepolarArasiSevk.Size = new System.Drawing.Size(138, 20);
            this.EkleyebilecegiReyonlarDepolarArasiSevk.TabIndex = 375;
            // 
            // labelControl952
            // 
            this.labelControl952.Appearance.Options.UseTextOptions = true;
            this.labelControl952.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl952.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl952.Location = new System.Drawing.Point(1, 332);
            this.labelControl952.Name = "labelControl952";
            this.labelControl952.Size = new System.Drawing.Size(117, 13);
            this.labelControl952.TabIndex = 376;
            this.labelControl952.Text = "Reyon kodları :";
            // 
            // EkleyebilecegiMarkalarDepolarArasiSevk
            // 
            this.EkleyebilecegiMarkalarDepolarArasiSevk.Location = new System.Drawing.Point(124, 355);
            this.EkleyebilecegiMarkalarDepolarArasiSevk.Name = "EkleyebilecegiMarkalarDepolarArasiSevk";
            this.EkleyebilecegiMarkalarDepolarArasiSevk.Size = new System.Drawing.Size(138, 20);
            this.EkleyebilecegiMarkalarDepolarArasiSevk.TabIndex = 377;
            // 
            // labelControl953
            // 
            this.labelControl953.Appearance.Options.UseTextOptions = true;
            this.labelControl953.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl953.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl953.Location = new System.Drawing.Point(1, 358);
            this.labelControl953.Name = "labelControl953";
            this.labelControl953.Size = new System.Drawing.Size(117, 13);
            this.labelControl953.TabIndex = 374;
            this.labelControl953.Text = "Marka kodları :";
            // 
            // EkleyebilecegiUreticilerDepolarArasiSevk
            // 
            this.EkleyebilecegiUreticilerDepolarArasiSevk.Location = new System.Drawing.Point(124, 303);
            this.EkleyebilecegiUreticilerDepolarArasiSevk.Name = "EkleyebilecegiUreticilerDepolarArasiSevk";
            this.EkleyebilecegiUreticilerDepolarArasiSevk.Size = new System.Drawing.Size(138, 20);
            this.EkleyebilecegiUreticilerDepolarArasiSevk.TabIndex = 373;
            // 
            // labelControl954
            // 
            this.labelControl954.Appearance.Options.UseTextOptions = true;
            this.labelControl954.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl954.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl954.Location = new System.Drawing.Point(1, 306);
            this.labelControl954.Name = "labelControl954";
            this.labelControl954.Size = new System.Drawing.Size(117, 13);
            this.labelControl954.TabIndex = 372;
            this.labelControl954.Text = "Üretici kodları :";
            // 
            // EkleyebilecegiAnaGruplarDepolarArasiSevk
            // 
            this.EkleyebilecegiAnaGruplarDepolarArasiSevk.Location = new System.Drawing.Point(124, 277);
            this.EkleyebilecegiAnaGruplarDepolarArasiSevk.Name = "EkleyebilecegiAnaGruplarDepolarArasiSevk";
            this.EkleyebilecegiAnaGruplarDepolarArasiSevk.Size = new System.Drawing.Size(138, 20);
            this.EkleyebilecegiAnaGruplarDepolarArasiSevk.TabIndex = 371;
            // 
            // labelControl955
            // 
            this.labelControl955.Appearance.Options.UseTextOptions = true;
            this.labelControl955.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl955.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl955.Location = new System.Drawing.Point(1, 280);
            this.labelControl955.Name = "labelControl955";
            this.labelControl955.Size = new System.Drawing.Size(117, 13);
            this.labelControl955.TabIndex = 370;
            this.labelControl955.Text = "Ana grup kodları";
            // 
            // DepolarArasiSevktePartiLotEksiyeDusemez
            // 
            this.DepolarArasiSevktePartiLotEksiyeDusemez.Location = new System.Drawing.Point(241, 114);
            this.DepolarArasiSevktePartiLotEksiyeDusemez.Name = "DepolarArasiSevktePartiLotEksiyeDusemez";
            this.DepolarArasiSevktePartiLotEksiyeDusemez.Properties.Caption = "Depolar arası sevkte parti-lot eksiye düşemez";
            this.DepolarArasiSevktePartiLotEksiyeDusemez.Size = new System.Drawing.Size(237, 20);
            this.DepolarArasiSevktePartiLotEksiyeDusemez.TabIndex = 299;
            // 
            // labelControl499
            // 
            this.labelControl499.Appearance.Options.UseTextOptions = true;
            this.labelControl499.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl499.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl499.Location = new System.Drawing.Point(315, 512);
            this.labelControl499.Name = "labelControl499";
            this.labelControl499.Size = new System.Drawing.Size(192, 13);
            this.labelControl499.TabIndex = 298;
            this.labelControl499.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // DepolarArasiSevkteStokEksiyeDusemez
            // 
            this.DepolarArasiSevkteStokEksiyeDusemez.Location = new System.Drawing.Point(16, 114);
            this.DepolarArasiSevkteStokEksiyeDusemez.Name = "DepolarArasiSevkteStokEksiyeDusemez";
            this.DepolarArasiSevkteStokEksiyeDusemez.Properties.Caption = "Depolar arası sevkte stok eksiye düşemez";
            this.DepolarArasiSevkteStokEksiyeDusemez.Size = new System.Drawing.Size(237, 20);
            this.DepolarArasiSevkteStokEksiyeDusemez.TabIndex = 297;
            this.DepolarArasiSevkteStokEksiyeDusemez.KeyDown += new KeyEventHandler(ParametreTextEdit_KeyDown);
            this.DepolarArasiSevkteStokEksiyeDusemez.MouseClick += new MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // SiparisKarsilamaDisindaDepolarArasiSevkGirilemez
            // 
            this.SiparisKarsilamaDisindaDepolarArasiSevkGirilemez.Location = new System.Drawing.Point(16, 89);
            this.SiparisKarsilamaDisindaDepolarArasiSevkGirilemez.Name = "SiparisKarsilamaDisindaDepolarArasiSevkGirilemez";
            this.SiparisKarsilamaDisindaDepolarArasiSevkGirilemez.Properties.Caption = "Sipariş karşılama dışında depolar arası sevk girilemez";
            this.SiparisKarsilamaDisindaDepolarArasiSevkGirilemez.Size = new System.Drawing.Size(302, 20);
            this.SiparisKarsilamaDisindaDepolarArasiSevkGirilemez.TabIndex = 296;
            this.SiparisKarsilamaDisindaDepolarArasiSevkGirilemez.KeyDown += new KeyEventHandler(ParametreTextEdit_KeyDown);
            this.SiparisKarsilamaDisindaDepolarArasiSevkGirilemez.MouseClick += new MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl371
            // 
            this.labelControl371.Appearance.Options.UseTextOptions = true;
            this.labelControl371.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl371.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.labelControl371.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl371.Location = new System.Drawing.Point(154, 35);
            this.labelControl371.Name = "labelControl371";
            this.labelControl371.Size = new System.Drawing.Size(568, 39);
            this.labelControl371.TabIndex = 283;
            this.labelControl371.Text = resources.GetString("labelControl371.Text");
            // 
            // EvrakSeri_DepolarArasiSevk
            // 
            this.EvrakSeri_DepolarArasiSevk.Location = new System.Drawing.Point(81, 35);
            this.EvrakSeri_DepolarArasiSevk.Name = "EvrakSeri_DepolarArasiSevk";
            this.EvrakSeri_DepolarArasiSevk.Properties.MaxLength = 100;
            this.EvrakSeri_DepolarArasiSevk.Size = new System.Drawing.Size(67, 20);
            this.EvrakSeri_DepolarArasiSevk.TabIndex = 282;
            this.EvrakSeri_DepolarArasiSevk.KeyDown += new KeyEventHandler(ParametreTextEdit_KeyDown);
            this.EvrakSeri_DepolarArasiSevk.MouseClick += new MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl28.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl28.Location = new System.Drawing.Point(16, 38);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(59, 13);
            this.labelControl28.TabIndex = 281;
            this.labelControl28.Text = "Evrak seri :";
            // 
            // Goster_AnaMenu_Depolar_Arasi_Sevk
            // 
            this.Goster_AnaMenu_Depolar_Arasi_Sevk.Location = new System.Drawing.Point(16, 13);
            this.Goster_AnaMenu_Depolar_Arasi_Sevk.Name = "Goster_AnaMenu_Depolar_Arasi_Sevk";
            this.Goster_AnaMenu_Depolar_Arasi_Sevk.Properties.Caption = "Depolar arası sevk girebilir";
            this.Goster_AnaMenu_Depolar_Arasi_Sevk.Size = new System.Drawing.Size(175, 20);
            this.Goster_AnaMenu_Depolar_Arasi_Sevk.TabIndex = 280;
            this.Goster_AnaMenu_Depolar_Arasi_Sevk.KeyDown += new KeyEventHandler(ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Depolar_Arasi_Sevk.MouseClick += new MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl349
            // 
            this.labelControl349.Appearance.Options.UseTextOptions = true;
            this.labelControl349.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl349.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl349.Location = new System.Drawing.Point(230, 590);
            this.labelControl349.Name = "labelControl349";
            this.labelControl349.Size = new System.Drawing.Size(459, 13);
            this.labelControl349.TabIndex = 279;
            this.labelControl349.Text = "Bazı yazıcıların buffer\'ı küçük olduğundan bekleme süresini arttırmak gerekebilir" +
    ". 1000=1 saniye";
            // 
            // labelControl350
            // 
            this.labelControl350.Appearance.Options.UseTextOptions = true;
            this.labelControl350.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl350.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl350.Location = new System.Drawing.Point(3, 590);
            this.labelControl350.Name = "labelControl350";
            this.labelControl350.Size = new System.Drawing.Size(150, 13);
            this.labelControl350.TabIndex = 278;
            this.labelControl350.Text = "Satırlar arası bekleme süresi :";
            // 
            // YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi.Location = new System.Drawing.Point(159, 587);
            this.YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi.Name = "YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi";
            this.YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi.Size = new System.Drawing.Size(67, 20);
        }
    }
}
