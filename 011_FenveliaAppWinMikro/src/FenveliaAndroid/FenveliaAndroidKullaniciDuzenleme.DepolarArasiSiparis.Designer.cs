using DevExpress.XtraEditors;



namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart53()
        {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
        xtraTabPage3.Controls.Add(this.labelControl936);
        xtraTabPage3.Controls.Add(this.EkleyebilecegiKategorilerDepolarArasiSiparis);
        xtraTabPage3.Controls.Add(this.labelControl937);
        xtraTabPage3.Controls.Add(this.labelControl938);
        xtraTabPage3.Controls.Add(this.EkleyebilecegiReyonlarDepolarArasiSiparis);
        xtraTabPage3.Controls.Add(this.labelControl939);
        xtraTabPage3.Controls.Add(this.EkleyebilecegiMarkalarDepolarArasiSiparis);
        xtraTabPage3.Controls.Add(this.labelControl940);
        xtraTabPage3.Controls.Add(this.EkleyebilecegiUreticilerDepolarArasiSiparis);
        xtraTabPage3.Controls.Add(this.labelControl941);
        xtraTabPage3.Controls.Add(this.EkleyebilecegiAnaGruplarDepolarArasiSiparis);
        xtraTabPage3.Controls.Add(this.labelControl942);
        xtraTabPage3.Controls.Add(this.DepolarArasiSiparisSerinoAktif);
        xtraTabPage3.Controls.Add(this.labelControl498);
        xtraTabPage3.Controls.Add(this.labelControl370);
        xtraTabPage3.Controls.Add(this.EvrakSeri_DepolarArasiSiparis);
        xtraTabPage3.Controls.Add(this.labelControl29);
        xtraTabPage3.Controls.Add(this.labelControl259);
        xtraTabPage3.Controls.Add(this.EvrakKayitMinimumDepolarArasiSiparisTutari);
        xtraTabPage3.Controls.Add(this.Goster_AnaMenu_Depolar_Arasi_Siparis);
        xtraTabPage3.Controls.Add(this.labelControl343);
        xtraTabPage3.Controls.Add(this.labelControl344);
        xtraTabPage3.Controls.Add(this.YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi);
        xtraTabPage3.Controls.Add(this.labelControl345);
        xtraTabPage3.Controls.Add(this.YazdirmaDepolarArasiSiparisSayfaSatirSayisi);
        xtraTabPage3.Controls.Add(this.YazdirmaDepolarArasiSiparisBluetoothAygitIsmi);
        xtraTabPage3.Controls.Add(this.labelControl346);
        xtraTabPage3.Controls.Add(this.labelControl347);
        xtraTabPage3.Controls.Add(this.YazdirmaDepolarArasiSiparisSablonAdi);
        xtraTabPage3.Controls.Add(this.labelControl348);
        xtraTabPage3.Controls.Add(this.YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir);
        xtraTabPage3.Controls.Add(this.labelControl253);
        xtraTabPage3.Controls.Add(this.labelControl252);
        xtraTabPage3.Controls.Add(this.labelControl251);
        xtraTabPage3.Controls.Add(this.DepolarArasiSiparisKaynakDepoNo);
        xtraTabPage3.Controls.Add(this.DepolarArasiSiparisHedefDepoNo);
        xtraTabPage3.Name = "xtraTabPage3";
        xtraTabPage3.Size = new System.Drawing.Size(818, 622);
        xtraTabPage3.Text = "Depolar arası sipariş";
        // 
        // labelControl931
        // 
        labelControl931.Appearance.Options.UseTextOptions = true;
        labelControl931.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl931.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl931.Location = new System.Drawing.Point(373, 413);
        labelControl931.Name = "labelControl931";
        labelControl931.Size = new System.Drawing.Size(427, 35);
        labelControl931.TabIndex = 556;
        labelControl931.Text = "Stok kartında seçilen alana 20,10,0,0,0,0 şeklinde altı iskonto için değer girilmesi gerekir.\r\nFormata uygun değer girilmediği taktirde üstteki değerler kullanılır.";
        // 
        // labelControl932
        // 
        labelControl932.Appearance.Options.UseTextOptions = true;
        labelControl932.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl932.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl932.Location = new System.Drawing.Point(581, 365);
        labelControl932.Name = "labelControl932";
        labelControl932.Size = new System.Drawing.Size(169, 19);
        labelControl932.TabIndex = 555;
        labelControl932.Text = "Sıfır verilirse ekranda gösterilmez.";
        // 
        // labelControl933
        // 
        labelControl933.Appearance.Options.UseTextOptions = true;
        labelControl933.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl933.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl933.Location = new System.Drawing.Point(581, 340);
        labelControl933.Name = "labelControl933";
        labelControl933.Size = new System.Drawing.Size(169, 19);
        labelControl933.TabIndex = 554;
        labelControl933.Text = "Sıfır verilirse ekranda gösterilmez.";
        // 
        // labelControl934
        // 
        labelControl934.Appearance.Options.UseTextOptions = true;
        labelControl934.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl934.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl934.Location = new System.Drawing.Point(581, 313);
        labelControl934.Name = "labelControl934";
        labelControl934.Size = new System.Drawing.Size(169, 19);
        labelControl934.TabIndex = 553;
        labelControl934.Text = "Sıfır verilirse ekranda gösterilmez.";
        // 
        // labelControl935
        // 
        labelControl935.Appearance.Options.UseTextOptions = true;
        labelControl935.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl935.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl935.Location = new System.Drawing.Point(581, 290);
        labelControl935.Name = "labelControl935";
        labelControl935.Size = new System.Drawing.Size(169, 19);
        labelControl935.TabIndex = 552;
        labelControl935.Text = "Sıfır verilirse ekranda gösterilmez.";
        // 
        // labelControl1351
        // 
        labelControl1351.Appearance.Options.UseTextOptions = true;
        labelControl1351.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl1351.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1351.Location = new System.Drawing.Point(581, 262);
        labelControl1351.Name = "labelControl1351";
        labelControl1351.Size = new System.Drawing.Size(169, 19);
        labelControl1351.TabIndex = 551;
        labelControl1351.Text = "Sıfır verilirse ekranda gösterilmez.";
        // 
        // labelControl1352
        // 
        labelControl1352.Appearance.Options.UseTextOptions = true;
        labelControl1352.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl1352.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1352.Location = new System.Drawing.Point(581, 235);
        labelControl1352.Name = "labelControl1352";
        labelControl1352.Size = new System.Drawing.Size(169, 19);
        labelControl1352.TabIndex = 550;
        labelControl1352.Text = "Sıfır verilirse ekranda gösterilmez.";
        // 
        // DepolarArasiSiparisMaksimumIskontoStoktanOku
        // 
        DepolarArasiSiparisMaksimumIskontoStoktanOku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        DepolarArasiSiparisMaksimumIskontoStoktanOku.FormattingEnabled = true;
        DepolarArasiSiparisMaksimumIskontoStoktanOku.Location = new System.Drawing.Point(605, 391);
        DepolarArasiSiparisMaksimumIskontoStoktanOku.Name = "DepolarArasiSiparisMaksimumIskontoStoktanOku";
        DepolarArasiSiparisMaksimumIskontoStoktanOku.Size = new System.Drawing.Size(183, 21);
        DepolarArasiSiparisMaksimumIskontoStoktanOku.TabIndex = 549;
        // 
        // labelControl1353
        // 
        labelControl1353.Appearance.Options.UseTextOptions = true;
        labelControl1353.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1353.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1353.Location = new System.Drawing.Point(359, 394);
        labelControl1353.Name = "labelControl1353";
        labelControl1353.Size = new System.Drawing.Size(240, 13);
        labelControl1353.TabIndex = 548;
        labelControl1353.Text = "Maksimum iskonto yüzdesini stok kartından oku :";
        // 
        // labelControl1354
        // 
        labelControl1354.Appearance.Options.UseTextOptions = true;
        labelControl1354.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1354.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1354.Location = new System.Drawing.Point(363, 368);
        labelControl1354.Name = "labelControl1354";
        labelControl1354.Size = new System.Drawing.Size(152, 13);
        labelControl1354.TabIndex = 547;
        labelControl1354.Text = "Maksimum iskonto 6 yüzdesi : ";
        // 
        // DepolarArasiSiparisMaksimumIskonto6Yuzdesi
        // 
        DepolarArasiSiparisMaksimumIskonto6Yuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        DepolarArasiSiparisMaksimumIskonto6Yuzdesi.Location = new System.Drawing.Point(521, 365);
        DepolarArasiSiparisMaksimumIskonto6Yuzdesi.Name = "DepolarArasiSiparisMaksimumIskonto6Yuzdesi";
        DepolarArasiSiparisMaksimumIskonto6Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        DepolarArasiSiparisMaksimumIskonto6Yuzdesi.Properties.IsFloatValue = false;
        DepolarArasiSiparisMaksimumIskonto6Yuzdesi.Properties.Mask.EditMask = "N00";
        DepolarArasiSiparisMaksimumIskonto6Yuzdesi.Size = new System.Drawing.Size(54, 20);
        DepolarArasiSiparisMaksimumIskonto6Yuzdesi.TabIndex = 546;
        // 
        // labelControl1355
        // 
        labelControl1355.Appearance.Options.UseTextOptions = true;
        labelControl1355.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1355.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1355.Location = new System.Drawing.Point(363, 342);
        labelControl1355.Name = "labelControl1355";
        labelControl1355.Size = new System.Drawing.Size(152, 13);
        labelControl1355.TabIndex = 545;
        labelControl1355.Text = "Maksimum iskonto 5 yüzdesi : ";
        // 
        // DepolarArasiSiparisMaksimumIskonto5Yuzdesi
        // 
        DepolarArasiSiparisMaksimumIskonto5Yuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        DepolarArasiSiparisMaksimumIskonto5Yuzdesi.Location = new System.Drawing.Point(521, 339);
        DepolarArasiSiparisMaksimumIskonto5Yuzdesi.Name = "DepolarArasiSiparisMaksimumIskonto5Yuzdesi";
        DepolarArasiSiparisMaksimumIskonto5Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        DepolarArasiSiparisMaksimumIskonto5Yuzdesi.Properties.IsFloatValue = false;
        DepolarArasiSiparisMaksimumIskonto5Yuzdesi.Properties.Mask.EditMask = "N00";
        DepolarArasiSiparisMaksimumIskonto5Yuzdesi.Size = new System.Drawing.Size(54, 20);
        DepolarArasiSiparisMaksimumIskonto5Yuzdesi.TabIndex = 544;
        // 
        // labelControl1356
        // 
        labelControl1356.Appearance.Options.UseTextOptions = true;
        labelControl1356.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1356.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1356.Location = new System.Drawing.Point(363, 316);
        labelControl1356.Name = "labelControl1356";
        labelControl1356.Size = new System.Drawing.Size(152, 13);
        labelControl1356.TabIndex = 543;
        labelControl1356.Text = "Maksimum iskonto 4 yüzdesi : ";
        // 
        // DepolarArasiSiparisMaksimumIskonto4Yuzdesi
        // 
        DepolarArasiSiparisMaksimumIskonto4Yuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        DepolarArasiSiparisMaksimumIskonto4Yuzdesi.Location = new System.Drawing.Point(521, 313);
        DepolarArasiSiparisMaksimumIskonto4Yuzdesi.Name = "DepolarArasiSiparisMaksimumIskonto4Yuzdesi";
        DepolarArasiSiparisMaksimumIskonto4Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        DepolarArasiSiparisMaksimumIskonto4Yuzdesi.Properties.IsFloatValue = false;
        DepolarArasiSiparisMaksimumIskonto4Yuzdesi.Properties.Mask.EditMask = "N00";
        DepolarArasiSiparisMaksimumIskonto4Yuzdesi.Size = new System.Drawing.Size(54, 20);
        DepolarArasiSiparisMaksimumIskonto4Yuzdesi.TabIndex = 542;
        // 
        // labelControl1357
        // 
        labelControl1357.Appearance.Options.UseTextOptions = true;
        labelControl1357.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1357.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1357.Location = new System.Drawing.Point(363, 290);
        labelControl1357.Name = "labelControl1357";
        labelControl1357.Size = new System.Drawing.Size(152, 13);
        labelControl1357.TabIndex = 541;
        labelControl1357.Text = "Maksimum iskonto 3 yüzdesi : ";
        // 
        // DepolarArasiSiparisMaksimumIskonto3Yuzdesi
        // 
        DepolarArasiSiparisMaksimumIskonto3Yuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        DepolarArasiSiparisMaksimumIskonto3Yuzdesi.Location = new System.Drawing.Point(521, 287);
        DepolarArasiSiparisMaksimumIskonto3Yuzdesi.Name = "DepolarArasiSiparisMaksimumIskonto3Yuzdesi";
        DepolarArasiSiparisMaksimumIskonto3Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        DepolarArasiSiparisMaksimumIskonto3Yuzdesi.Properties.IsFloatValue = false;
        DepolarArasiSiparisMaksimumIskonto3Yuzdesi.Properties.Mask.EditMask = "N00";
        DepolarArasiSiparisMaksimumIskonto3Yuzdesi.Size = new System.Drawing.Size(54, 20);
        DepolarArasiSiparisMaksimumIskonto3Yuzdesi.TabIndex = 540;
        // 
        // labelControl1358
        // 
        labelControl1358.Appearance.Options.UseTextOptions = true;
        labelControl1358.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1358.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1358.Location = new System.Drawing.Point(363, 264);
        labelControl1358.Name = "labelControl1358";
        labelControl1358.Size = new System.Drawing.Size(152, 13);
        labelControl1358.TabIndex = 539;
        labelControl1358.Text = "Maksimum iskonto 2 yüzdesi : ";
        // 
        // DepolarArasiSiparisMaksimumIskonto2Yuzdesi
        // 
        DepolarArasiSiparisMaksimumIskonto2Yuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        DepolarArasiSiparisMaksimumIskonto2Yuzdesi.Location = new System.Drawing.Point(521, 261);
        DepolarArasiSiparisMaksimumIskonto2Yuzdesi.Name = "DepolarArasiSiparisMaksimumIskonto2Yuzdesi";
        DepolarArasiSiparisMaksimumIskonto2Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        DepolarArasiSiparisMaksimumIskonto2Yuzdesi.Properties.IsFloatValue = false;
        DepolarArasiSiparisMaksimumIskonto2Yuzdesi.Properties.Mask.EditMask = "N00";
        DepolarArasiSiparisMaksimumIskonto2Yuzdesi.Size = new System.Drawing.Size(54, 20);
        DepolarArasiSiparisMaksimumIskonto2Yuzdesi.TabIndex = 538;
        // 
        // labelControl1359
        // 
        labelControl1359.Appearance.Options.UseTextOptions = true;
        labelControl1359.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl1359.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1359.Location = new System.Drawing.Point(363, 238);
        labelControl1359.Name = "labelControl1359";
        labelControl1359.Size = new System.Drawing.Size(152, 13);
        labelControl1359.TabIndex = 537;
        labelControl1359.Text = "Maksimum iskonto 1 yüzdesi : ";
        // 
        // DepolarArasiSiparisMaksimumIskonto1Yuzdesi
        // 
        DepolarArasiSiparisMaksimumIskonto1Yuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        DepolarArasiSiparisMaksimumIskonto1Yuzdesi.Location = new System.Drawing.Point(521, 235);
        DepolarArasiSiparisMaksimumIskonto1Yuzdesi.Name = "DepolarArasiSiparisMaksimumIskonto1Yuzdesi";
        DepolarArasiSiparisMaksimumIskonto1Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        DepolarArasiSiparisMaksimumIskonto1Yuzdesi.Properties.IsFloatValue = false;
        DepolarArasiSiparisMaksimumIskonto1Yuzdesi.Properties.Mask.EditMask = "N00";
        DepolarArasiSiparisMaksimumIskonto1Yuzdesi.Size = new System.Drawing.Size(54, 20);
        DepolarArasiSiparisMaksimumIskonto1Yuzdesi.TabIndex = 536;
        // 
        // labelControl1360
        // 
        labelControl1360.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        labelControl1360.Appearance.Options.UseFont = true;
        labelControl1360.Appearance.Options.UseTextOptions = true;
        labelControl1360.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelControl1360.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl1360.Location = new System.Drawing.Point(363, 210);
        labelControl1360.Name = "labelControl1360";
        labelControl1360.Size = new System.Drawing.Size(194, 19);
        labelControl1360.TabIndex = 535;
        labelControl1360.Text = "İskonto ayarları";
        // 
        // DepolarArasiSiparisKaynakDepoDegistirebilir
        // 
        DepolarArasiSiparisKaynakDepoDegistirebilir.Anchor = System.Windows.Forms.AnchorStyles.None;
        DepolarArasiSiparisKaynakDepoDegistirebilir.Location = new System.Drawing.Point(201, 170);
        DepolarArasiSiparisKaynakDepoDegistirebilir.Name = "DepolarArasiSiparisKaynakDepoDegistirebilir";
        DepolarArasiSiparisKaynakDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
        DepolarArasiSiparisKaynakDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
        DepolarArasiSiparisKaynakDepoDegistirebilir.TabIndex = 406;
        // 
        // DepolarArasiSiparisHedefDepoDegistirebilir
        // 
        DepolarArasiSiparisHedefDepoDegistirebilir.Anchor = System.Windows.Forms.AnchorStyles.None;
        DepolarArasiSiparisHedefDepoDegistirebilir.Location = new System.Drawing.Point(201, 145);
        DepolarArasiSiparisHedefDepoDegistirebilir.Name = "DepolarArasiSiparisHedefDepoDegistirebilir";
        DepolarArasiSiparisHedefDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
        DepolarArasiSiparisHedefDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
        DepolarArasiSiparisHedefDepoDegistirebilir.TabIndex = 405;
        // 
        // labelControl930
        // 
        labelControl930.Appearance.Options.UseTextOptions = true;
        labelControl930.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl930.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl930.Location = new System.Drawing.Point(133, 391);
        labelControl930.Name = "labelControl930";
        labelControl930.Size = new System.Drawing.Size(192, 13);
        labelControl930.TabIndex = 388;
        labelControl930.Text = "Birden fazla seçeneği virgül ile ayırınız";
        // 
        // EkleyebilecegiSezonKodlariDepolarArasiSiparis
        // 
        EkleyebilecegiSezonKodlariDepolarArasiSiparis.Location = new System.Drawing.Point(133, 365);
        EkleyebilecegiSezonKodlariDepolarArasiSiparis.Name = "EkleyebilecegiSezonKodlariDepolarArasiSiparis";
        EkleyebilecegiSezonKodlariDepolarArasiSiparis.Size = new System.Drawing.Size(192, 20);
        EkleyebilecegiSezonKodlariDepolarArasiSiparis.TabIndex = 382;
        // 
        // labelControl936
        // 
        labelControl936.Appearance.Options.UseTextOptions = true;
        labelControl936.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl936.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl936.Location = new System.Drawing.Point(10, 368);
        labelControl936.Name = "labelControl936";
        labelControl936.Size = new System.Drawing.Size(117, 13);
        labelControl936.TabIndex = 381;
        labelControl936.Text = "Sezon kodları :";
        // 
        // EkleyebilecegiKategorilerDepolarArasiSiparis
        // 
        EkleyebilecegiKategorilerDepolarArasiSiparis.Location = new System.Drawing.Point(133, 339);
        EkleyebilecegiKategorilerDepolarArasiSiparis.Name = "EkleyebilecegiKategorilerDepolarArasiSiparis";
        EkleyebilecegiKategorilerDepolarArasiSiparis.Size = new System.Drawing.Size(192, 20);
        EkleyebilecegiKategorilerDepolarArasiSiparis.TabIndex = 380;
        // 
        // labelControl937
        // 
        labelControl937.Appearance.Options.UseTextOptions = true;
        labelControl937.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl937.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl937.Location = new System.Drawing.Point(10, 342);
        labelControl937.Name = "labelControl937";
        labelControl937.Size = new System.Drawing.Size(117, 13);
        labelControl937.TabIndex = 379;
        labelControl937.Text = "Kategori kodları :";
        // 
        // labelControl938
        // 
        labelControl938.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        labelControl938.Appearance.Options.UseFont = true;
        labelControl938.Appearance.Options.UseTextOptions = true;
        labelControl938.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelControl938.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl938.Location = new System.Drawing.Point(38, 210);
        labelControl938.Name = "labelControl938";
        labelControl938.Size = new System.Drawing.Size(194, 19);
        labelControl938.TabIndex = 378;
        labelControl938.Text = "Ekleyebileceği stok grupları";
        // 
        // EkleyebilecegiReyonlarDepolarArasiSiparis
        // 
        EkleyebilecegiReyonlarDepolarArasiSiparis.Location = new System.Drawing.Point(133, 287);
        EkleyebilecegiReyonlarDepolarArasiSiparis.Name = "EkleyebilecegiReyonlarDepolarArasiSiparis";
        EkleyebilecegiReyonlarDepolarArasiSiparis.Size = new System.Drawing.Size(192, 20);
        EkleyebilecegiReyonlarDepolarArasiSiparis.TabIndex = 375;
        // 
        // labelControl939
        // 
        labelControl939.Appearance.Options.UseTextOptions = true;
        labelControl939.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl939.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl939.Location = new System.Drawing.Point(10, 290);
        labelControl939.Name = "labelControl939";
        labelControl939.Size = new System.Drawing.Size(117, 13);
        labelControl939.TabIndex = 376;
        labelControl939.Text = "Reyon kodları :";
        // 
        // EkleyebilecegiMarkalarDepolarArasiSiparis
        // 
        EkleyebilecegiMarkalarDepolarArasiSiparis.Location = new System.Drawing.Point(133, 313);
        EkleyebilecegiMarkalarDepolarArasiSiparis.Name = "EkleyebilecegiMarkalarDepolarArasiSiparis";
        EkleyebilecegiMarkalarDepolarArasiSiparis.Size = new System.Drawing.Size(192, 20);
        EkleyebilecegiMarkalarDepolarArasiSiparis.TabIndex = 377;
        // 
        // labelControl940
        // 
        labelControl940.Appearance.Options.UseTextOptions = true;
        labelControl940.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl940.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl940.Location = new System.Drawing.Point(10, 316);
        labelControl940.Name = "labelControl940";
        labelControl940.Size = new System.Drawing.Size(117, 13);
        labelControl940.TabIndex = 374;
        labelControl940.Text = "Marka kodları :";
        // 
        // EkleyebilecegiUreticilerDepolarArasiSiparis
        // 
        EkleyebilecegiUreticilerDepolarArasiSiparis.Location = new System.Drawing.Point(133, 261);
        EkleyebilecegiUreticilerDepolarArasiSiparis.Name = "EkleyebilecegiUreticilerDepolarArasiSiparis";
        EkleyebilecegiUreticilerDepolarArasiSiparis.Size = new System.Drawing.Size(192, 20);
        EkleyebilecegiUreticilerDepolarArasiSiparis.TabIndex = 373;
        // 
        // labelControl941
        // 
        labelControl941.Appearance.Options.UseTextOptions = true;
        labelControl941.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl941.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl941.Location = new System.Drawing.Point(10, 264);
        labelControl941.Name = "labelControl941";
        labelControl941.Size = new System.Drawing.Size(117, 13);
        labelControl941.TabIndex = 372;
        labelControl941.Text = "Üretici kodları :";
        // 
        // EkleyebilecegiAnaGruplarDepolarArasiSiparis
        // 
        EkleyebilecegiAnaGruplarDepolarArasiSiparis.Location = new System.Drawing.Point(133, 235);
        EkleyebilecegiAnaGruplarDepolarArasiSiparis.Name = "EkleyebilecegiAnaGruplarDepolarArasiSiparis";
        EkleyebilecegiAnaGruplarDepolarArasiSiparis.Size = new System.Drawing.Size(192, 20);
        EkleyebilecegiAnaGruplarDepolarArasiSiparis.TabIndex = 371;
        // 
        // labelControl942
        // 
        labelControl942.Appearance.Options.UseTextOptions = true;
        labelControl942.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl942.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl942.Location = new System.Drawing.Point(10, 238);
        labelControl942.Name = "labelControl942";
        labelControl942.Size = new System.Drawing.Size(117, 13);
        labelControl942.TabIndex = 370;
        labelControl942.Text = "Ana grup kodları";
        // 
        // DepolarArasiSiparisSerinoAktif
        // 
        DepolarArasiSiparisSerinoAktif.Location = new System.Drawing.Point(2, 68);
        DepolarArasiSiparisSerinoAktif.Name = "DepolarArasiSiparisSerinoAktif";
        DepolarArasiSiparisSerinoAktif.Properties.Caption = "Serino kullanımı aktif";
        DepolarArasiSiparisSerinoAktif.Size = new System.Drawing.Size(222, 20);
        DepolarArasiSiparisSerinoAktif.TabIndex = 287;
        // 
        // labelControl498
        // 
        labelControl498.Appearance.Options.UseTextOptions = true;
        labelControl498.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl498.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl498.Location = new System.Drawing.Point(321, 502);
        labelControl498.Name = "labelControl498";
        labelControl498.Size = new System.Drawing.Size(192, 13);
        labelControl498.TabIndex = 286;
        labelControl498.Text = "Birden fazla seçeneği virgül ile ayırınız";
        // 
        // labelControl370
        // 
        labelControl370.Appearance.Options.UseTextOptions = true;
        labelControl370.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl370.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        labelControl370.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        labelControl370.Location = new System.Drawing.Point(146, 25);
        labelControl370.Name = "labelControl370";
        labelControl370.Size = new System.Drawing.Size(568, 39);
        labelControl370.TabIndex = 285;
        labelControl370.Text = resources.GetString("labelControl370.Text");
        // 
        // EvrakSeri_DepolarArasiSiparis
        // 
        EvrakSeri_DepolarArasiSiparis.Location = new System.Drawing.Point(69, 25);
        EvrakSeri_DepolarArasiSiparis.Name = "EvrakSeri_DepolarArasiSiparis";
        EvrakSeri_DepolarArasiSiparis.Properties.MaxLength = 100;
        EvrakSeri_DepolarArasiSiparis.Size = new System.Drawing.Size(71, 20);
        EvrakSeri_DepolarArasiSiparis.TabIndex = 284;
        EvrakSeri_DepolarArasiSiparis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
        EvrakSeri_DepolarArasiSiparis.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
        // 
        // labelControl29
        // 
        labelControl29.Appearance.Options.UseTextOptions = true;
        labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl29.Location = new System.Drawing.Point(3, 28);
        labelControl29.Name = "labelControl29";
        labelControl29.Size = new System.Drawing.Size(60, 13);
        labelControl29.TabIndex = 283;
        labelControl29.Text = "Evrak seri :";
        // 
        // labelControl259
        // 
        labelControl259.Appearance.Options.UseTextOptions = true;
        labelControl259.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl259.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl259.Location = new System.Drawing.Point(3, 102);
        labelControl259.Name = "labelControl259";
        labelControl259.Size = new System.Drawing.Size(186, 13);
        labelControl259.TabIndex = 282;
        labelControl259.Text = "Minimum depolar arası sipariş tutarı : ";
        // 
        // EvrakKayitMinimumDepolarArasiSiparisTutari
        // 
        EvrakKayitMinimumDepolarArasiSiparisTutari.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        EvrakKayitMinimumDepolarArasiSiparisTutari.Location = new System.Drawing.Point(198, 99);
        EvrakKayitMinimumDepolarArasiSiparisTutari.Name = "EvrakKayitMinimumDepolarArasiSiparisTutari";
        EvrakKayitMinimumDepolarArasiSiparisTutari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        EvrakKayitMinimumDepolarArasiSiparisTutari.Properties.IsFloatValue = false;
        EvrakKayitMinimumDepolarArasiSiparisTutari.Properties.Mask.EditMask = "N00";
        EvrakKayitMinimumDepolarArasiSiparisTutari.Size = new System.Drawing.Size(73, 20);
        EvrakKayitMinimumDepolarArasiSiparisTutari.TabIndex = 281;
        EvrakKayitMinimumDepolarArasiSiparisTutari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
        EvrakKayitMinimumDepolarArasiSiparisTutari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
        // 
        // Goster_AnaMenu_Depolar_Arasi_Siparis
        // 
        Goster_AnaMenu_Depolar_Arasi_Siparis.Location = new System.Drawing.Point(3, 3);
        Goster_AnaMenu_Depolar_Arasi_Siparis.Name = "Goster_AnaMenu_Depolar_Arasi_Siparis";
        Goster_AnaMenu_Depolar_Arasi_Siparis.Properties.Caption = "Depolar arası sipariş girebilir";
        Goster_AnaMenu_Depolar_Arasi_Siparis.Size = new System.Drawing.Size(156, 20);
        Goster_AnaMenu_Depolar_Arasi_Siparis.TabIndex = 280;
        Goster_AnaMenu_Depolar_Arasi_Siparis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
        Goster_AnaMenu_Depolar_Arasi_Siparis.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
        // 
        // labelControl343
        // 
        labelControl343.Appearance.Options.UseTextOptions = true;
        labelControl343.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl343.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl343.Location = new System.Drawing.Point(238, 590);
        labelControl343.Name = "labelControl343";
        labelControl343.Size = new System.Drawing.Size(459, 13);
        labelControl343.TabIndex = 279;
        labelControl343.Text = "Bazı yazıcıların buffer\'ı küçük olduğundan bekleme süresini arttırmak gerekebilir" +
    ". 1000=1 saniye";
        // 
        // labelControl344
        // 
        labelControl344.Appearance.Options.UseTextOptions = true;
        labelControl344.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl344.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl344.Location = new System.Drawing.Point(9, 590);
        labelControl344.Name = "labelControl344";
        labelControl344.Size = new System.Drawing.Size(150, 13);
        labelControl344.TabIndex = 278;
        labelControl344.Text = "Satırlar arası bekleme süresi :";
        // 
        // YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi
        // 
        YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi.Location = new System.Drawing.Point(165, 587);
        YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi.Name = "YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi";
        YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi.Size = new System.Drawing.Size(67, 20);
        YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi.TabIndex = 277;
        YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
        YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
        // 
        // labelControl345
        // 
        labelControl345.Appearance.Options.UseTextOptions = true;
        labelControl345.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl345.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl345.Location = new System.Drawing.Point(9, 564);
        labelControl345.Name = "labelControl345";
        labelControl345.Size = new System.Drawing.Size(150, 13);
        labelControl345.TabIndex = 276;
        labelControl345.Text = "Sayfa satır sayısı :";
        // 
        // YazdirmaDepolarArasiSiparisSayfaSatirSayisi
        // 
        YazdirmaDepolarArasiSiparisSayfaSatirSayisi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        YazdirmaDepolarArasiSiparisSayfaSatirSayisi.Enabled = false;
        YazdirmaDepolarArasiSiparisSayfaSatirSayisi.Location = new System.Drawing.Point(165, 561);
        YazdirmaDepolarArasiSiparisSayfaSatirSayisi.Name = "YazdirmaDepolarArasiSiparisSayfaSatirSayisi";
        YazdirmaDepolarArasiSiparisSayfaSatirSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        YazdirmaDepolarArasiSiparisSayfaSatirSayisi.Size = new System.Drawing.Size(67, 20);
        YazdirmaDepolarArasiSiparisSayfaSatirSayisi.TabIndex = 275;
        YazdirmaDepolarArasiSiparisSayfaSatirSayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
        YazdirmaDepolarArasiSiparisSayfaSatirSayisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
        // 
        // YazdirmaDepolarArasiSiparisBluetoothAygitIsmi
        // 
        YazdirmaDepolarArasiSiparisBluetoothAygitIsmi.Location = new System.Drawing.Point(165, 510);
        YazdirmaDepolarArasiSiparisBluetoothAygitIsmi.Name = "YazdirmaDepolarArasiSiparisBluetoothAygitIsmi";
        YazdirmaDepolarArasiSiparisBluetoothAygitIsmi.Size = new System.Drawing.Size(150, 20);
        YazdirmaDepolarArasiSiparisBluetoothAygitIsmi.TabIndex = 274;
        YazdirmaDepolarArasiSiparisBluetoothAygitIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
        YazdirmaDepolarArasiSiparisBluetoothAygitIsmi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
        // 
        // labelControl346
        // 
        labelControl346.Appearance.Options.UseTextOptions = true;
        labelControl346.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl346.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl346.Location = new System.Drawing.Point(16, 513);
        labelControl346.Name = "labelControl346";
        labelControl346.Size = new System.Drawing.Size(143, 13);
        labelControl346.TabIndex = 273;
        labelControl346.Text = "Bluetooth Aygıt İsmi :";
        // 
        // labelControl347
        // 
        labelControl347.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        labelControl347.Appearance.Options.UseFont = true;
        labelControl347.Appearance.Options.UseTextOptions = true;
        labelControl347.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelControl347.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl347.Location = new System.Drawing.Point(24, 456);
        labelControl347.Name = "labelControl347";
        labelControl347.Size = new System.Drawing.Size(192, 19);
        labelControl347.TabIndex = 272;
        labelControl347.Text = "Yazdırma ayarları";
        // 
        // YazdirmaDepolarArasiSiparisSablonAdi
        // 
        YazdirmaDepolarArasiSiparisSablonAdi.Location = new System.Drawing.Point(165, 484);
        YazdirmaDepolarArasiSiparisSablonAdi.Name = "YazdirmaDepolarArasiSiparisSablonAdi";
        YazdirmaDepolarArasiSiparisSablonAdi.Size = new System.Drawing.Size(150, 20);
        YazdirmaDepolarArasiSiparisSablonAdi.TabIndex = 271;
        YazdirmaDepolarArasiSiparisSablonAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
        YazdirmaDepolarArasiSiparisSablonAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
        // 
        // labelControl348
        // 
        labelControl348.Appearance.Options.UseTextOptions = true;
        labelControl348.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl348.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl348.Location = new System.Drawing.Point(16, 487);
        labelControl348.Name = "labelControl348";
        labelControl348.Size = new System.Drawing.Size(143, 13);
        labelControl348.TabIndex = 270;
        labelControl348.Text = "Şablon adı :";
        // 
        // YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir
        // 
        YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir.Location = new System.Drawing.Point(165, 536);
        YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir.Name = "YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir";
        YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir.Properties.Caption = "Sadece aktarılmış evraklar yazdırılabilir";
        YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir.Size = new System.Drawing.Size(222, 20);
        YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir.TabIndex = 269;
        YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
        YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
        // 
        // labelControl253
        // 
        labelControl253.Appearance.Options.UseTextOptions = true;
        labelControl253.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        labelControl253.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl253.Location = new System.Drawing.Point(122, 191);
        labelControl253.Name = "labelControl253";
        labelControl253.Size = new System.Drawing.Size(458, 13);
        labelControl253.TabIndex = 232;
        labelControl253.Text = "Farklı depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dikkate alı" +
    "nmaz.";
        // 
        // labelControl252
        // 
        labelControl252.Appearance.Options.UseTextOptions = true;
        labelControl252.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl252.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl252.Location = new System.Drawing.Point(-1, 168);
        labelControl252.Name = "labelControl252";
        labelControl252.Size = new System.Drawing.Size(117, 13);
        labelControl252.TabIndex = 231;
        labelControl252.Text = "Kaynak depo no :";
        // 
        // labelControl251
        // 
        labelControl251.Appearance.Options.UseTextOptions = true;
        labelControl251.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        labelControl251.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelControl251.Location = new System.Drawing.Point(-1, 143);
        labelControl251.Name = "labelControl251";
        labelControl251.Size = new System.Drawing.Size(117, 13);
        labelControl251.TabIndex = 229;
        labelControl251.Text = "Hedef depo no :";
        // 
        // DepolarArasiSiparisKaynakDepoNo
        // 
        DepolarArasiSiparisKaynakDepoNo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        DepolarArasiSiparisKaynakDepoNo.Location = new System.Drawing.Point(122, 165);
        DepolarArasiSiparisKaynakDepoNo.Name = "DepolarArasiSiparisKaynakDepoNo";
        }
    }
}
