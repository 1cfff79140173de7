/*
 * Sets positions, sizes, captions and zero defaults for this form's controls.
 */
namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each Controls.Add call below places a control at column, then row.
        /// </summary>
        void InitializeComponentPart58()
        {
            this.labelControl1000.Text = "Sıfır verilirse ekranda gösterilmez.";
            this.labelControl1411.Appearance.Options.UseTextOptions = true;
            this.labelControl1411.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1411.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1411.Location = new System.Drawing.Point(574, 221);
            this.labelControl1411.Name = "labelControl1411";
            this.labelControl1411.Size = new System.Drawing.Size(169, 19);
            this.labelControl1411.TabIndex = 639;
            this.labelControl1411.Text = "Sıfır verilirse ekranda gösterilmez.";
            this.labelControl1412.Appearance.Options.UseTextOptions = true;
            this.labelControl1412.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1412.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1412.Location = new System.Drawing.Point(574, 194);
            this.labelControl1412.Name = "labelControl1412";
            this.labelControl1412.Size = new System.Drawing.Size(169, 19);
            this.labelControl1412.TabIndex = 638;
            this.labelControl1412.Text = "Sıfır verilirse ekranda gösterilmez.";
            this.AlisIrsaliyesiMaksimumIskontoStoktanOku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlisIrsaliyesiMaksimumIskontoStoktanOku.FormattingEnabled = true;
            this.AlisIrsaliyesiMaksimumIskontoStoktanOku.Location = new System.Drawing.Point(598, 350);
            this.AlisIrsaliyesiMaksimumIskontoStoktanOku.Name = "AlisIrsaliyesiMaksimumIskontoStoktanOku";
            this.AlisIrsaliyesiMaksimumIskontoStoktanOku.Size = new System.Drawing.Size(183, 21);
            this.AlisIrsaliyesiMaksimumIskontoStoktanOku.TabIndex = 637;
            this.labelControl1413.Appearance.Options.UseTextOptions = true;
            this.labelControl1413.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1413.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1413.Location = new System.Drawing.Point(352, 353);
            this.labelControl1413.Name = "labelControl1413";
            this.labelControl1413.Size = new System.Drawing.Size(240, 13);
            this.labelControl1413.TabIndex = 636;
            this.labelControl1413.Text = "Maksimum iskonto yüzdesini stok kartından oku :";
            this.labelControl1414.Appearance.Options.UseTextOptions = true;
            this.labelControl1414.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1414.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1414.Location = new System.Drawing.Point(356, 327);
            this.labelControl1414.Name = "labelControl1414";
            this.labelControl1414.Size = new System.Drawing.Size(152, 13);
            this.labelControl1414.TabIndex = 635;
            this.labelControl1414.Text = "Maksimum iskonto 6 yüzdesi : ";
            this.AlisIrsaliyesiMaksimumIskonto6Yuzdesi.EditValue = new decimal(new int[] {
0,
0,
0,
0});
            this.AlisIrsaliyesiMaksimumIskonto6Yuzdesi.Location = new System.Drawing.Point(514, 324);
            this.AlisIrsaliyesiMaksimumIskonto6Yuzdesi.Name = "AlisIrsaliyesiMaksimumIskonto6Yuzdesi";
            this.AlisIrsaliyesiMaksimumIskonto6Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIrsaliyesiMaksimumIskonto6Yuzdesi.Properties.IsFloatValue = false;
            this.AlisIrsaliyesiMaksimumIskonto6Yuzdesi.Properties.Mask.EditMask = "N00";
            this.AlisIrsaliyesiMaksimumIskonto6Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.AlisIrsaliyesiMaksimumIskonto6Yuzdesi.TabIndex = 634;
            this.labelControl1415.Appearance.Options.UseTextOptions = true;
            this.labelControl1415.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1415.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1415.Location = new System.Drawing.Point(356, 301);
            this.labelControl1415.Name = "labelControl1415";
            this.labelControl1415.Size = new System.Drawing.Size(152, 13);
            this.labelControl1415.TabIndex = 633;
            this.labelControl1415.Text = "Maksimum iskonto 5 yüzdesi : ";
            this.AlisIrsaliyesiMaksimumIskonto5Yuzdesi.EditValue = new decimal(new int[] {
0,
0,
0,
0});
            this.AlisIrsaliyesiMaksimumIskonto5Yuzdesi.Location = new System.Drawing.Point(514, 298);
            this.AlisIrsaliyesiMaksimumIskonto5Yuzdesi.Name = "AlisIrsaliyesiMaksimumIskonto5Yuzdesi";
            this.AlisIrsaliyesiMaksimumIskonto5Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIrsaliyesiMaksimumIskonto5Yuzdesi.Properties.IsFloatValue = false;
            this.AlisIrsaliyesiMaksimumIskonto5Yuzdesi.Properties.Mask.EditMask = "N00";
            this.AlisIrsaliyesiMaksimumIskonto5Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.AlisIrsaliyesiMaksimumIskonto5Yuzdesi.TabIndex = 632;
            this.labelControl1416.Appearance.Options.UseTextOptions = true;
            this.labelControl1416.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1416.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1416.Location = new System.Drawing.Point(356, 275);
            this.labelControl1416.Name = "labelControl1416";
            this.labelControl1416.Size = new System.Drawing.Size(152, 13);
            this.labelControl1416.TabIndex = 631;
            this.labelControl1416.Text = "Maksimum iskonto 4 yüzdesi : ";
            this.AlisIrsaliyesiMaksimumIskonto4Yuzdesi.EditValue = new decimal(new int[] {
0,
0,
0,
0});
            this.AlisIrsaliyesiMaksimumIskonto4Yuzdesi.Location = new System.Drawing.Point(514, 272);
            this.AlisIrsaliyesiMaksimumIskonto4Yuzdesi.Name = "AlisIrsaliyesiMaksimumIskonto4Yuzdesi";
            this.AlisIrsaliyesiMaksimumIskonto4Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIrsaliyesiMaksimumIskonto4Yuzdesi.Properties.IsFloatValue = false;
            this.AlisIrsaliyesiMaksimumIskonto4Yuzdesi.Properties.Mask.EditMask = "N00";
            this.AlisIrsaliyesiMaksimumIskonto4Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.AlisIrsaliyesiMaksimumIskonto4Yuzdesi.TabIndex = 630;
            this.labelControl1417.Appearance.Options.UseTextOptions = true;
            this.labelControl1417.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1417.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1417.Location = new System.Drawing.Point(356, 249);
            this.labelControl1417.Name = "labelControl1417";
            this.labelControl1417.Size = new System.Drawing.Size(152, 13);
            this.labelControl1417.TabIndex = 629;
            this.labelControl1417.Text = "Maksimum iskonto 3 yüzdesi : ";
            this.AlisIrsaliyesiMaksimumIskonto3Yuzdesi.EditValue = new decimal(new int[] {
0,
0,
0,
0});
            this.AlisIrsaliyesiMaksimumIskonto3Yuzdesi.Location = new System.Drawing.Point(514, 246);
            this.AlisIrsaliyesiMaksimumIskonto3Yuzdesi.Name = "AlisIrsaliyesiMaksimumIskonto3Yuzdesi";
            this.AlisIrsaliyesiMaksimumIskonto3Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIrsaliyesiMaksimumIskonto3Yuzdesi.Properties.IsFloatValue = false;
            this.AlisIrsaliyesiMaksimumIskonto3Yuzdesi.Properties.Mask.EditMask = "N00";
            this.AlisIrsaliyesiMaksimumIskonto3Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.AlisIrsaliyesiMaksimumIskonto3Yuzdesi.TabIndex = 628;
            this.labelControl1418.Appearance.Options.UseTextOptions = true;
            this.labelControl1418.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1418.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1418.Location = new System.Drawing.Point(356, 223);
            this.labelControl1418.Name = "labelControl1418";
            this.labelControl1418.Size = new System.Drawing.Size(152, 13);
            this.labelControl1418.TabIndex = 627;
            this.labelControl1418.Text = "Maksimum iskonto 2 yüzdesi : ";
            this.AlisIrsaliyesiMaksimumIskonto2Yuzdesi.EditValue = new decimal(new int[] {
0,
0,
0,
0});
            this.AlisIrsaliyesiMaksimumIskonto2Yuzdesi.Location = new System.Drawing.Point(514, 220);
            this.AlisIrsaliyesiMaksimumIskonto2Yuzdesi.Name = "AlisIrsaliyesiMaksimumIskonto2Yuzdesi";
            this.AlisIrsaliyesiMaksimumIskonto2Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIrsaliyesiMaksimumIskonto2Yuzdesi.Properties.IsFloatValue = false;
            this.AlisIrsaliyesiMaksimumIskonto2Yuzdesi.Properties.Mask.EditMask = "N00";
            this.AlisIrsaliyesiMaksimumIskonto2Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.AlisIrsaliyesiMaksimumIskonto2Yuzdesi.TabIndex = 626;
            this.labelControl1419.Appearance.Options.UseTextOptions = true;
            this.labelControl1419.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1419.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1419.Location = new System.Drawing.Point(356, 197);
            this.labelControl1419.Name = "labelControl1419";
            this.labelControl1419.Size = new System.Drawing.Size(152, 13);
            this.labelControl1419.TabIndex = 625;
            this.labelControl1419.Text = "Maksimum iskonto 1 yüzdesi : ";
            this.AlisIrsaliyesiMaksimumIskonto1Yuzdesi.EditValue = new decimal(new int[] {
0,
0,
0,
0});
            this.AlisIrsaliyesiMaksimumIskonto1Yuzdesi.Location = new System.Drawing.Point(514, 194);
            this.AlisIrsaliyesiMaksimumIskonto1Yuzdesi.Name = "AlisIrsaliyesiMaksimumIskonto1Yuzdesi";
            this.AlisIrsaliyesiMaksimumIskonto1Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIrsaliyesiMaksimumIskonto1Yuzdesi.Properties.IsFloatValue = false;
            this.AlisIrsaliyesiMaksimumIskonto1Yuzdesi.Properties.Mask.EditMask = "N00";
            this.AlisIrsaliyesiMaksimumIskonto1Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.AlisIrsaliyesiMaksimumIskonto1Yuzdesi.TabIndex = 624;
            this.labelControl1420.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1420.Appearance.Options.UseFont = true;
            this.labelControl1420.Appearance.Options.UseTextOptions = true;
            this.labelControl1420.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1420.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1420.Location = new System.Drawing.Point(356, 169);
            this.labelControl1420.Name = "labelControl1420";
            this.labelControl1420.Size = new System.Drawing.Size(148, 19);
            this.labelControl1420.TabIndex = 623;
            this.labelControl1420.Text = "İskonto ayarları";
            this.AlisIrsaliyesiKaynakDepoDegistirebilir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiKaynakDepoDegistirebilir.Location = new System.Drawing.Point(185, 103);
            this.AlisIrsaliyesiKaynakDepoDegistirebilir.Name = "AlisIrsaliyesiKaynakDepoDegistirebilir";
            this.AlisIrsaliyesiKaynakDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
            this.AlisIrsaliyesiKaynakDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
            this.AlisIrsaliyesiKaynakDepoDegistirebilir.TabIndex = 422;
            this.labelControl1183.Appearance.Options.UseTextOptions = true;
            this.labelControl1183.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1183.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1183.Location = new System.Drawing.Point(273, 132);
            this.labelControl1183.Name = "labelControl1183";
            this.labelControl1183.Size = new System.Drawing.Size(449, 13);
            this.labelControl1183.TabIndex = 414;
            this.labelControl1183.Text = "Farklı kaynak depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dikka" +
    "te alınmaz.";
            this.labelControl1184.Appearance.Options.UseTextOptions = true;
            this.labelControl1184.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1184.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1184.Location = new System.Drawing.Point(11, 132);
            this.labelControl1184.Name = "labelControl1184";
            this.labelControl1184.Size = new System.Drawing.Size(87, 13);
            this.labelControl1184.TabIndex = 413;
            this.labelControl1184.Text = "Kaynak depo no :";
            this.AlisIrsaliyesiKaynakDepoNo.EditValue = new decimal(new int[] {
0,
0,
0,
0});
            this.AlisIrsaliyesiKaynakDepoNo.Location = new System.Drawing.Point(104, 129);
            this.AlisIrsaliyesiKaynakDepoNo.Name = "AlisIrsaliyesiKaynakDepoNo";
            this.AlisIrsaliyesiKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIrsaliyesiKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            this.AlisIrsaliyesiKaynakDepoNo.TabIndex = 412;
            this.labelControl1120.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1120.Appearance.Options.UseFont = true;
            this.labelControl1120.Appearance.Options.UseTextOptions = true;
            this.labelControl1120.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1120.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1120.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1120.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1120.Location = new System.Drawing.Point(465, 553);
            this.labelControl1120.Name = "labelControl1120";
            this.labelControl1120.Size = new System.Drawing.Size(74, 32);
            this.labelControl1120.TabIndex = 411;
            this.labelControl1120.Text = "Maksimum uzunluk";
            this.labelControl1119.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1119.Appearance.Options.UseFont = true;
            this.labelControl1119.Appearance.Options.UseTextOptions = true;
            this.labelControl1119.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1119.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1119.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1119.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1119.Location = new System.Drawing.Point(226, 557);
            this.labelControl1119.Name = "labelControl1119";
            this.labelControl1119.Size = new System.Drawing.Size(79, 32);
            this.labelControl1119.TabIndex = 410;
            this.labelControl1119.Text = "Varsayılan değer";
            this.labelControl1118.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1118.Appearance.Options.UseFont = true;
            this.labelControl1118.Appearance.Options.UseTextOptions = true;
            this.labelControl1118.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1118.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1118.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1118.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1118.Location = new System.Drawing.Point(391, 553);
            this.labelControl1118.Name = "labelControl1118";
            this.labelControl1118.Size = new System.Drawing.Size(59, 32);
            this.labelControl1118.TabIndex = 409;
            this.labelControl1118.Text = "Minimum uzunluk";
            this.labelControl1162.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1162.Appearance.Options.UseFont = true;
            this.labelControl1162.Location = new System.Drawing.Point(631, 572);
            this.labelControl1162.Name = "labelControl1162";
            this.labelControl1162.Size = new System.Drawing.Size(74, 13);
            this.labelControl1162.TabIndex = 408;
            this.labelControl1162.Text = "Görünen isim";
            this.labelControl1163.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1163.Appearance.Options.UseFont = true;
            this.labelControl1163.Location = new System.Drawing.Point(327, 572);
            this.labelControl1163.Name = "labelControl1163";
            this.labelControl1163.Size = new System.Drawing.Size(43, 13);
            this.labelControl1163.TabIndex = 407;
            this.labelControl1163.Text = "Zorunlu";
            this.labelControl1165.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1165.Appearance.Options.UseFont = true;
            this.labelControl1165.Location = new System.Drawing.Point(170, 572);
            this.labelControl1165.Name = "labelControl1165";
            this.labelControl1165.Size = new System.Drawing.Size(38, 13);
            this.labelControl1165.TabIndex = 406;
            this.labelControl1165.Text = "Görme";
            this.labelControl1166.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1166.Appearance.Options.UseFont = true;
            this.labelControl1166.Location = new System.Drawing.Point(95, 572);
            this.labelControl1166.Name = "labelControl1166";
            this.labelControl1166.Size = new System.Drawing.Size(62, 13);
            this.labelControl1166.TabIndex = 405;
            this.labelControl1166.Text = "Değiştirme";
            this.tableLayoutPanel14.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel14.ColumnCount = 8;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 256F));
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama10GorunenIsim, 7, 12);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama9GorunenIsim, 7, 11);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama8GorunenIsim, 7, 10);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama7GorunenIsim, 7, 9);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama6GorunenIsim, 7, 8);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama5GorunenIsim, 7, 7);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama4GorunenIsim, 7, 6);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama3GorunenIsim, 7, 5);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama2GorunenIsim, 7, 4);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama1GorunenIsim, 7, 3);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiBelgeNoGorunenIsim, 7, 2);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSiraGorunenIsim, 7, 1);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSeriGorunenIsim, 7, 0);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSeriMaksimumUzunluk, 6, 0);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSeriMinimumUzunluk, 5, 0);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiBelgeNoGorme, 2, 2);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSiraGorme, 2, 1);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSeriGorme, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama5Degistirme, 1, 7);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiBelgeNoDegistirme, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama2Degistirme, 1, 4);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama8Degistirme, 1, 10);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama7Degistirme, 1, 9);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama4Degistirme, 1, 6);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama3Degistirme, 1, 5);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSeriDegistirme, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSiraDegistirme, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama1Degistirme, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama1Gorme, 2, 3);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama2Gorme, 2, 4);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama3Gorme, 2, 5);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama4Gorme, 2, 6);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama5Gorme, 2, 7);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama6Gorme, 2, 8);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama7Gorme, 2, 9);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama8Gorme, 2, 10);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama6Degistirme, 1, 8);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSeriZorunlu, 4, 0);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1133, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1134, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1135, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1158, 0, 3);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1157, 0, 4);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1156, 0, 5);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1155, 0, 6);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1154, 0, 7);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1153, 0, 8);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1152, 0, 9);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1151, 0, 10);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1150, 0, 11);
            this.tableLayoutPanel14.Controls.Add(this.labelControl1149, 0, 12);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama9Degistirme, 1, 11);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama10Degistirme, 1, 12);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama9Gorme, 2, 11);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama10Gorme, 2, 12);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiBelgeNoVarsayilanDeger, 3, 2);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama1VarsayilanDeger, 3, 3);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiEvrakSiraZorunlu, 4, 1);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiBelgeNoZorunlu, 4, 2);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama2VarsayilanDeger, 3, 4);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama3VarsayilanDeger, 3, 5);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama4VarsayilanDeger, 3, 6);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama5VarsayilanDeger, 3, 7);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama6VarsayilanDeger, 3, 8);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama7VarsayilanDeger, 3, 9);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama1Zorunlu, 4, 3);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama2Zorunlu, 4, 4);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama3Zorunlu, 4, 5);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama4Zorunlu, 4, 6);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama8VarsayilanDeger, 3, 10);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama9VarsayilanDeger, 3, 11);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama10VarsayilanDeger, 3, 12);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiBelgeNoMinimumUzunluk, 5, 2);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama1MinimumUzunluk, 5, 3);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama2MinimumUzunluk, 5, 4);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama3MinimumUzunluk, 5, 5);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama4MinimumUzunluk, 5, 6);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama5MinimumUzunluk, 5, 7);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama6MinimumUzunluk, 5, 8);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama7MinimumUzunluk, 5, 9);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama8MinimumUzunluk, 5, 10);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama9MinimumUzunluk, 5, 11);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama10MinimumUzunluk, 5, 12);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiBelgeNoMaksimumUzunluk, 6, 2);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama1MaksimumUzunluk, 6, 3);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama2MaksimumUzunluk, 6, 4);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama3MaksimumUzunluk, 6, 5);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama4MaksimumUzunluk, 6, 6);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama5MaksimumUzunluk, 6, 7);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama6MaksimumUzunluk, 6, 8);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama7MaksimumUzunluk, 6, 9);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama8MaksimumUzunluk, 6, 10);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama9MaksimumUzunluk, 6, 11);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama10MaksimumUzunluk, 6, 12);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama5Zorunlu, 4, 7);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama6Zorunlu, 4, 8);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama7Zorunlu, 4, 9);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama8Zorunlu, 4, 10);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama9Zorunlu, 4, 11);
            this.tableLayoutPanel14.Controls.Add(this.AlisIrsaliyesiAciklama10Zorunlu, 4, 12);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(7, 595);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 13;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(780, 355);
            this.tableLayoutPanel14.TabIndex = 404;
            this.AlisIrsaliyesiAciklama10GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama10GorunenIsim.Location = new System.Drawing.Point(536, 328);
            this.AlisIrsaliyesiAciklama10GorunenIsim.Name = "AlisIrsaliyesiAciklama10GorunenIsim";
            this.AlisIrsaliyesiAciklama10GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama10GorunenIsim.TabIndex = 440;
            this.AlisIrsaliyesiAciklama9GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama9GorunenIsim.Location = new System.Drawing.Point(536, 301);
            this.AlisIrsaliyesiAciklama9GorunenIsim.Name = "AlisIrsaliyesiAciklama9GorunenIsim";
            this.AlisIrsaliyesiAciklama9GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama9GorunenIsim.TabIndex = 439;
            this.AlisIrsaliyesiAciklama8GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama8GorunenIsim.Location = new System.Drawing.Point(536, 274);
            this.AlisIrsaliyesiAciklama8GorunenIsim.Name = "AlisIrsaliyesiAciklama8GorunenIsim";
            this.AlisIrsaliyesiAciklama8GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama8GorunenIsim.TabIndex = 438;
            this.AlisIrsaliyesiAciklama7GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama7GorunenIsim.Location = new System.Drawing.Point(536, 247);
            this.AlisIrsaliyesiAciklama7GorunenIsim.Name = "AlisIrsaliyesiAciklama7GorunenIsim";
            this.AlisIrsaliyesiAciklama7GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama7GorunenIsim.TabIndex = 437;
            this.AlisIrsaliyesiAciklama6GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama6GorunenIsim.Location = new System.Drawing.Point(536, 220);
            this.AlisIrsaliyesiAciklama6GorunenIsim.Name = "AlisIrsaliyesiAciklama6GorunenIsim";
            this.AlisIrsaliyesiAciklama6GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama6GorunenIsim.TabIndex = 436;
            this.AlisIrsaliyesiAciklama5GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama5GorunenIsim.Location = new System.Drawing.Point(536, 193);
            this.AlisIrsaliyesiAciklama5GorunenIsim.Name = "AlisIrsaliyesiAciklama5GorunenIsim";
            this.AlisIrsaliyesiAciklama5GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama5GorunenIsim.TabIndex = 435;
            this.AlisIrsaliyesiAciklama4GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama4GorunenIsim.Location = new System.Drawing.Point(536, 166);
            this.AlisIrsaliyesiAciklama4GorunenIsim.Name = "AlisIrsaliyesiAciklama4GorunenIsim";
            this.AlisIrsaliyesiAciklama4GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama4GorunenIsim.TabIndex = 434;
            this.AlisIrsaliyesiAciklama3GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama3GorunenIsim.Location = new System.Drawing.Point(536, 139);
            this.AlisIrsaliyesiAciklama3GorunenIsim.Name = "AlisIrsaliyesiAciklama3GorunenIsim";
            this.AlisIrsaliyesiAciklama3GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama3GorunenIsim.TabIndex = 433;
            this.AlisIrsaliyesiAciklama2GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama2GorunenIsim.Location = new System.Drawing.Point(536, 112);
            this.AlisIrsaliyesiAciklama2GorunenIsim.Name = "AlisIrsaliyesiAciklama2GorunenIsim";
            this.AlisIrsaliyesiAciklama2GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama2GorunenIsim.TabIndex = 432;
            this.AlisIrsaliyesiAciklama1GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiAciklama1GorunenIsim.Location = new System.Drawing.Point(536, 85);
            this.AlisIrsaliyesiAciklama1GorunenIsim.Name = "AlisIrsaliyesiAciklama1GorunenIsim";
            this.AlisIrsaliyesiAciklama1GorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiAciklama1GorunenIsim.TabIndex = 431;
            this.AlisIrsaliyesiBelgeNoGorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiBelgeNoGorunenIsim.Location = new System.Drawing.Point(536, 58);
            this.AlisIrsaliyesiBelgeNoGorunenIsim.Name = "AlisIrsaliyesiBelgeNoGorunenIsim";
            this.AlisIrsaliyesiBelgeNoGorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiBelgeNoGorunenIsim.TabIndex = 430;
            this.AlisIrsaliyesiEvrakSiraGorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiEvrakSiraGorunenIsim.Location = new System.Drawing.Point(536, 31);
            this.AlisIrsaliyesiEvrakSiraGorunenIsim.Name = "AlisIrsaliyesiEvrakSiraGorunenIsim";
            this.AlisIrsaliyesiEvrakSiraGorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiEvrakSiraGorunenIsim.TabIndex = 429;
            this.AlisIrsaliyesiEvrakSeriGorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiEvrakSeriGorunenIsim.Location = new System.Drawing.Point(536, 4);
            this.AlisIrsaliyesiEvrakSeriGorunenIsim.Name = "AlisIrsaliyesiEvrakSeriGorunenIsim";
            this.AlisIrsaliyesiEvrakSeriGorunenIsim.Size = new System.Drawing.Size(250, 20);
            this.AlisIrsaliyesiEvrakSeriGorunenIsim.TabIndex = 428;
            this.AlisIrsaliyesiEvrakSeriMaksimumUzunluk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiEvrakSeriMaksimumUzunluk.EditValue = new decimal(new int[] {
0,
0,
0,
0});
            this.AlisIrsaliyesiEvrakSeriMaksimumUzunluk.Location = new System.Drawing.Point(459, 4);
            this.AlisIrsaliyesiEvrakSeriMaksimumUzunluk.Name = "AlisIrsaliyesiEvrakSeriMaksimumUzunluk";
            this.AlisIrsaliyesiEvrakSeriMaksimumUzunluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIrsaliyesiEvrakSeriMaksimumUzunluk.Size = new System.Drawing.Size(70, 20);
            this.AlisIrsaliyesiEvrakSeriMaksimumUzunluk.TabIndex = 409;
            this.AlisIrsaliyesiEvrakSeriMinimumUzunluk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlisIrsaliyesiEvrakSeriMinimumUzunluk.EditValue = new decimal(new int[] {
0,
0,
0,
0});
            this.AlisIrsaliyesiEvrakSeriMinimumUzunluk.Location = new System.Drawing.Point(382, 4);
            this.AlisIrsaliyesiEvrakSeriMinimumUzunluk.Name = "AlisIrsaliyesiEvrakSeriMinimumUzunluk";
            this.AlisIrsaliyesiEvrakSeriMinimumUzunluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIrsaliyesiEvrakSeriMinimumUzunluk.Size = new System.Drawing.Size(70, 20);
            this.AlisIrsaliyesiEvrakSeriMinimumUzunluk.TabIndex = 396;
            this.AlisIrsaliyesiBelgeNoGorme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiBelgeNoGorme.Location = new System.Drawing.Point(173, 58);
            this.AlisIrsaliyesiBelgeNoGorme.Name = "AlisIrsaliyesiBelgeNoGorme";
            this.AlisIrsaliyesiBelgeNoGorme.Properties.Caption = "";
            this.AlisIrsaliyesiBelgeNoGorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AlisIrsaliyesiBelgeNoGorme.Size = new System.Drawing.Size(18, 20);
            this.AlisIrsaliyesiBelgeNoGorme.TabIndex = 126;
            this.AlisIrsaliyesiEvrakSiraGorme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiEvrakSiraGorme.Location = new System.Drawing.Point(173, 31);
            this.AlisIrsaliyesiEvrakSiraGorme.Name = "AlisIrsaliyesiEvrakSiraGorme";
            this.AlisIrsaliyesiEvrakSiraGorme.Properties.Caption = "";
            this.AlisIrsaliyesiEvrakSiraGorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AlisIrsaliyesiEvrakSiraGorme.Size = new System.Drawing.Size(18, 20);
            this.AlisIrsaliyesiEvrakSiraGorme.TabIndex = 125;
            this.AlisIrsaliyesiEvrakSeriGorme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiEvrakSeriGorme.Location = new System.Drawing.Point(173, 4);
            this.AlisIrsaliyesiEvrakSeriGorme.Name = "AlisIrsaliyesiEvrakSeriGorme";
            this.AlisIrsaliyesiEvrakSeriGorme.Properties.Caption = "";
            this.AlisIrsaliyesiEvrakSeriGorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AlisIrsaliyesiEvrakSeriGorme.Size = new System.Drawing.Size(18, 20);
            this.AlisIrsaliyesiEvrakSeriGorme.TabIndex = 124;
            this.AlisIrsaliyesiAciklama5Degistirme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiAciklama5Degistirme.Location = new System.Drawing.Point(113, 193);
            this.AlisIrsaliyesiAciklama5Degistirme.Name = "AlisIrsaliyesiAciklama5Degistirme";
            this.AlisIrsaliyesiAciklama5Degistirme.Properties.Caption = "";
            this.AlisIrsaliyesiAciklama5Degistirme.Size = new System.Drawing.Size(18, 20);
            this.AlisIrsaliyesiAciklama5Degistirme.TabIndex = 115;
            this.AlisIrsaliyesiBelgeNoDegistirme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiBelgeNoDegistirme.Location = new System.Drawing.Point(113, 58);
            this.AlisIrsaliyesiBelgeNoDegistirme.Name = "AlisIrsaliyesiBelgeNoDegistirme";
            this.AlisIrsaliyesiBelgeNoDegistirme.Properties.Caption = "";
            this.AlisIrsaliyesiBelgeNoDegistirme.Size = new System.Drawing.Size(18, 20);
            this.AlisIrsaliyesiBelgeNoDegistirme.TabIndex = 113;
            this.AlisIrsaliyesiAciklama2Degistirme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiAciklama2Degistirme.Location = new System.Drawing.Point(113, 112);
            this.AlisIrsaliyesiAciklama2Degistirme.Name = "AlisIrsaliyesiAciklama2Degistirme";
            this.AlisIrsaliyesiAciklama2Degistirme.Properties.Caption = "";
            this.AlisIrsaliyesiAciklama2Degistirme.Size = new System.Drawing.Size(18, 20);
            this.AlisIrsaliyesiAciklama2Degistirme.TabIndex = 80;
            this.AlisIrsaliyesiAciklama8Degistirme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiAciklama8Degistirme.Location = new System.Drawing.Point(112, 274);
            this.AlisIrsaliyesiAciklama8Degistirme.Name = "AlisIrsaliyesiAciklama8Degistirme";
            this.AlisIrsaliyesiAciklama8Degistirme.Properties.Caption = "";
            this.AlisIrsaliyesiAciklama8Degistirme.Size = new System.Drawing.Size(19, 20);
            this.AlisIrsaliyesiAciklama8Degistirme.TabIndex = 105;
            this.AlisIrsaliyesiAciklama7Degistirme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiAciklama7Degistirme.Location = new System.Drawing.Point(113, 247);
            this.AlisIrsaliyesiAciklama7Degistirme.Name = "AlisIrsaliyesiAciklama7Degistirme";
            this.AlisIrsaliyesiAciklama7Degistirme.Properties.Caption = "";
            this.AlisIrsaliyesiAciklama7Degistirme.Size = new System.Drawing.Size(17, 20);
            this.AlisIrsaliyesiAciklama7Degistirme.TabIndex = 92;
            this.AlisIrsaliyesiAciklama4Degistirme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AlisIrsaliyesiAciklama4Degistirme.Location = new System.Drawing.Point(113, 166);
            this.AlisIrsaliyesiAciklama4Degistirme.Name = "AlisIrsaliyesiAciklama4Degistirme";
            this.AlisIrsaliyesiAciklama4Degistirme.Properties.Caption = "";
            this.AlisIrsaliyesiAciklama4Degistirme.Size = new System.Drawing.Size(18, 20);
            this.AlisIrsaliyesiAciklama4Degistirme.TabIndex = 89;
            this.AlisIrsaliyesiAciklama3Degistirme.Anchor = System.Windows.Forms.AnchorStyles.None;
        }
    }
}
