/*
 * Places controls on one tab page and sets their positions, captions and defaults, including an
 * eight-column, thirteen-row grid of per-field settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart62()
        {
            xtraTabPage67.Controls.Add(labelControl1127);
            xtraTabPage67.Controls.Add(tableLayoutPanel15);
            xtraTabPage67.Controls.Add(SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan);
            xtraTabPage67.Controls.Add(labelControl1021);
            xtraTabPage67.Controls.Add(labelControl1022);
            xtraTabPage67.Controls.Add(labelControl1023);
            xtraTabPage67.Controls.Add(labelControl1024);
            xtraTabPage67.Controls.Add(labelControl1025);
            xtraTabPage67.Controls.Add(labelControl1026);
            xtraTabPage67.Controls.Add(EkleyebilecegiSezonKodlariSatinAlmaTalep);
            xtraTabPage67.Controls.Add(labelControl1027);
            xtraTabPage67.Controls.Add(EkleyebilecegiKategorilerSatinAlmaTalep);
            xtraTabPage67.Controls.Add(labelControl1028);
            xtraTabPage67.Controls.Add(labelControl1029);
            xtraTabPage67.Controls.Add(EkleyebilecegiReyonlarSatinAlmaTalep);
            xtraTabPage67.Controls.Add(labelControl1030);
            xtraTabPage67.Controls.Add(EkleyebilecegiMarkalarSatinAlmaTalep);
            xtraTabPage67.Controls.Add(labelControl1031);
            xtraTabPage67.Controls.Add(EkleyebilecegiUreticilerSatinAlmaTalep);
            xtraTabPage67.Controls.Add(labelControl1032);
            xtraTabPage67.Controls.Add(EkleyebilecegiAnaGruplarSatinAlmaTalep);
            xtraTabPage67.Controls.Add(labelControl1033);
            xtraTabPage67.Controls.Add(labelControl723);
            xtraTabPage67.Controls.Add(EvrakSeri_SatinAlmaTalep);
            xtraTabPage67.Controls.Add(labelControl724);
            xtraTabPage67.Controls.Add(Goster_AnaMenu_SatinAlma_Talep);
            xtraTabPage67.Name = "xtraTabPage67";
            xtraTabPage67.Size = new System.Drawing.Size(818, 622);
            xtraTabPage67.Text = "Satın alma talep fişi";
            // 
            // SatinAlmaTalepKaynakDepoDegistirebilir
            // 
            SatinAlmaTalepKaynakDepoDegistirebilir.Anchor = AnchorStyles.None;
            SatinAlmaTalepKaynakDepoDegistirebilir.Location = new System.Drawing.Point(190, 113);
            SatinAlmaTalepKaynakDepoDegistirebilir.Name = "SatinAlmaTalepKaynakDepoDegistirebilir";
            SatinAlmaTalepKaynakDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
            SatinAlmaTalepKaynakDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
            SatinAlmaTalepKaynakDepoDegistirebilir.TabIndex = 424;
            // 
            // labelControl1203
            // 
            labelControl1203.Appearance.Options.UseTextOptions = true;
            labelControl1203.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1203.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1203.Location = new System.Drawing.Point(111, 133);
            labelControl1203.Name = "labelControl1203";
            labelControl1203.Size = new System.Drawing.Size(449, 13);
            labelControl1203.TabIndex = 415;
            labelControl1203.Text = "Farklı kaynak depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dikkate alınmaz.";
            // 
            // labelControl1204
            // 
            labelControl1204.Appearance.Options.UseTextOptions = true;
            labelControl1204.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1204.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1204.Location = new System.Drawing.Point(18, 110);
            labelControl1204.Name = "labelControl1204";
            labelControl1204.Size = new System.Drawing.Size(87, 13);
            labelControl1204.TabIndex = 414;
            labelControl1204.Text = "Kaynak depo no :";
            // 
            // SatinAlmaTalepKaynakDepoNo
            // 
            SatinAlmaTalepKaynakDepoNo.EditValue = 0m;
            SatinAlmaTalepKaynakDepoNo.Location = new System.Drawing.Point(111, 107);
            SatinAlmaTalepKaynakDepoNo.Name = "SatinAlmaTalepKaynakDepoNo";
            SatinAlmaTalepKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            SatinAlmaTalepKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            SatinAlmaTalepKaynakDepoNo.TabIndex = 413;
            // 
            // SatinAlmaTalepAlisSartiGerekli
            // 
            SatinAlmaTalepAlisSartiGerekli.Location = new System.Drawing.Point(17, 82);
            SatinAlmaTalepAlisSartiGerekli.Name = "SatinAlmaTalepAlisSartiGerekli";
            SatinAlmaTalepAlisSartiGerekli.Properties.Caption = "Alış şartı tanımlı olmayan ürün eklenemez";
            SatinAlmaTalepAlisSartiGerekli.Size = new System.Drawing.Size(249, 20);
            SatinAlmaTalepAlisSartiGerekli.TabIndex = 412;
            // 
            // labelControl1121
            // 
            labelControl1121.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1121.Appearance.Options.UseFont = true;
            labelControl1121.Appearance.Options.UseTextOptions = true;
            labelControl1121.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1121.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl1121.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl1121.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1121.Location = new System.Drawing.Point(467, 339);
            labelControl1121.Name = "labelControl1121";
            labelControl1121.Size = new System.Drawing.Size(74, 32);
            labelControl1121.TabIndex = 411;
            labelControl1121.Text = "Maksimum uzunluk";
            // 
            // labelControl1122
            // 
            labelControl1122.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1122.Appearance.Options.UseFont = true;
            labelControl1122.Appearance.Options.UseTextOptions = true;
            labelControl1122.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1122.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl1122.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl1122.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1122.Location = new System.Drawing.Point(228, 343);
            labelControl1122.Name = "labelControl1122";
            labelControl1122.Size = new System.Drawing.Size(79, 32);
            labelControl1122.TabIndex = 410;
            labelControl1122.Text = "Varsayılan değer";
            // 
            // labelControl1123
            // 
            labelControl1123.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1123.Appearance.Options.UseFont = true;
            labelControl1123.Appearance.Options.UseTextOptions = true;
            labelControl1123.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1123.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl1123.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl1123.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1123.Location = new System.Drawing.Point(393, 339);
            labelControl1123.Name = "labelControl1123";
            labelControl1123.Size = new System.Drawing.Size(59, 32);
            labelControl1123.TabIndex = 409;
            labelControl1123.Text = "Minimum uzunluk";
            // 
            // labelControl1124
            // 
            labelControl1124.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1124.Appearance.Options.UseFont = true;
            labelControl1124.Location = new System.Drawing.Point(633, 358);
            labelControl1124.Name = "labelControl1124";
            labelControl1124.Size = new System.Drawing.Size(74, 13);
            labelControl1124.TabIndex = 408;
            labelControl1124.Text = "Görünen isim";
            // 
            // labelControl1125
            // 
            labelControl1125.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1125.Appearance.Options.UseFont = true;
            labelControl1125.Location = new System.Drawing.Point(329, 358);
            labelControl1125.Name = "labelControl1125";
            labelControl1125.Size = new System.Drawing.Size(43, 13);
            labelControl1125.TabIndex = 407;
            labelControl1125.Text = "Zorunlu";
            // 
            // labelControl1126
            // 
            labelControl1126.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1126.Appearance.Options.UseFont = true;
            labelControl1126.Location = new System.Drawing.Point(172, 358);
            labelControl1126.Name = "labelControl1126";
            labelControl1126.Size = new System.Drawing.Size(38, 13);
            labelControl1126.TabIndex = 406;
            labelControl1126.Text = "Görme";
            // 
            // labelControl1127
            // 
            labelControl1127.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1127.Appearance.Options.UseFont = true;
            labelControl1127.Location = new System.Drawing.Point(97, 358);
            labelControl1127.Name = "labelControl1127";
            labelControl1127.Size = new System.Drawing.Size(62, 13);
            labelControl1127.TabIndex = 405;
            labelControl1127.Text = "Değiştirme";
            // 
            // tableLayoutPanel15
            // 
            tableLayoutPanel15.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel15.ColumnCount = 8;
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 338F));
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama10GorunenIsim, 7, 12);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama9GorunenIsim, 7, 11);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama8GorunenIsim, 7, 10);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama7GorunenIsim, 7, 9);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama6GorunenIsim, 7, 8);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama5GorunenIsim, 7, 7);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama4GorunenIsim, 7, 6);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama3GorunenIsim, 7, 5);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama2GorunenIsim, 7, 4);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama1GorunenIsim, 7, 3);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepBelgeNoGorunenIsim, 7, 2);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSiraGorunenIsim, 7, 1);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSeriGorunenIsim, 7, 0);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSeriMaksimumUzunluk, 6, 0);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSeriMinimumUzunluk, 5, 0);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepBelgeNoGorme, 2, 2);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSiraGorme, 2, 1);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSeriGorme, 2, 0);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama5Degistirme, 1, 7);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepBelgeNoDegistirme, 1, 2);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama2Degistirme, 1, 4);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama8Degistirme, 1, 10);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama7Degistirme, 1, 9);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama4Degistirme, 1, 6);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama3Degistirme, 1, 5);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSeriDegistirme, 1, 0);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSiraDegistirme, 1, 1);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama1Degistirme, 1, 3);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama1Gorme, 2, 3);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama2Gorme, 2, 4);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama3Gorme, 2, 5);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama4Gorme, 2, 6);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama5Gorme, 2, 7);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama6Gorme, 2, 8);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama7Gorme, 2, 9);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama8Gorme, 2, 10);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama6Degistirme, 1, 8);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSeriZorunlu, 4, 0);
            tableLayoutPanel15.Controls.Add(labelControl1128, 0, 0);
            tableLayoutPanel15.Controls.Add(labelControl1129, 0, 1);
            tableLayoutPanel15.Controls.Add(labelControl1130, 0, 2);
            tableLayoutPanel15.Controls.Add(labelControl1131, 0, 3);
            tableLayoutPanel15.Controls.Add(labelControl1132, 0, 4);
            tableLayoutPanel15.Controls.Add(labelControl1136, 0, 5);
            tableLayoutPanel15.Controls.Add(labelControl1137, 0, 6);
            tableLayoutPanel15.Controls.Add(labelControl1138, 0, 7);
            tableLayoutPanel15.Controls.Add(labelControl1139, 0, 8);
            tableLayoutPanel15.Controls.Add(labelControl1140, 0, 9);
            tableLayoutPanel15.Controls.Add(labelControl1141, 0, 10);
            tableLayoutPanel15.Controls.Add(labelControl1142, 0, 11);
            tableLayoutPanel15.Controls.Add(labelControl1143, 0, 12);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama9Degistirme, 1, 11);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama10Degistirme, 1, 12);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama9Gorme, 2, 11);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama10Gorme, 2, 12);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepBelgeNoVarsayilanDeger, 3, 2);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama1VarsayilanDeger, 3, 3);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepEvrakSiraZorunlu, 4, 1);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepBelgeNoZorunlu, 4, 2);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama2VarsayilanDeger, 3, 4);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama3VarsayilanDeger, 3, 5);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama4VarsayilanDeger, 3, 6);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama5VarsayilanDeger, 3, 7);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama6VarsayilanDeger, 3, 8);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama7VarsayilanDeger, 3, 9);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama1Zorunlu, 4, 3);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama2Zorunlu, 4, 4);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama3Zorunlu, 4, 5);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama4Zorunlu, 4, 6);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama8VarsayilanDeger, 3, 10);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama9VarsayilanDeger, 3, 11);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama10VarsayilanDeger, 3, 12);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepBelgeNoMinimumUzunluk, 5, 2);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama1MinimumUzunluk, 5, 3);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama2MinimumUzunluk, 5, 4);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama3MinimumUzunluk, 5, 5);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama4MinimumUzunluk, 5, 6);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama5MinimumUzunluk, 5, 7);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama6MinimumUzunluk, 5, 8);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama7MinimumUzunluk, 5, 9);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama8MinimumUzunluk, 5, 10);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama9MinimumUzunluk, 5, 11);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama10MinimumUzunluk, 5, 12);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepBelgeNoMaksimumUzunluk, 6, 2);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama1MaksimumUzunluk, 6, 3);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama2MaksimumUzunluk, 6, 4);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama3MaksimumUzunluk, 6, 5);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama4MaksimumUzunluk, 6, 6);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama5MaksimumUzunluk, 6, 7);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama6MaksimumUzunluk, 6, 8);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama7MaksimumUzunluk, 6, 9);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama8MaksimumUzunluk, 6, 10);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama9MaksimumUzunluk, 6, 11);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama10MaksimumUzunluk, 6, 12);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama5Zorunlu, 4, 7);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama6Zorunlu, 4, 8);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama7Zorunlu, 4, 9);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama8Zorunlu, 4, 10);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama9Zorunlu, 4, 11);
            tableLayoutPanel15.Controls.Add(SatinAlmaTalepAciklama10Zorunlu, 4, 12);
            tableLayoutPanel15.Location = new System.Drawing.Point(9, 377);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            tableLayoutPanel15.RowCount = 13;
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tableLayoutPanel15.Size = new System.Drawing.Size(776, 351);
            tableLayoutPanel15.TabIndex = 404;
            // 
            // SatinAlmaTalepAciklama10GorunenIsim
            // 
            SatinAlmaTalepAciklama10GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama10GorunenIsim.Location = new System.Drawing.Point(536, 328);
            SatinAlmaTalepAciklama10GorunenIsim.Name = "SatinAlmaTalepAciklama10GorunenIsim";
            SatinAlmaTalepAciklama10GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama10GorunenIsim.TabIndex = 440;
            // 
            // SatinAlmaTalepAciklama9GorunenIsim
            // 
            SatinAlmaTalepAciklama9GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama9GorunenIsim.Location = new System.Drawing.Point(536, 301);
            SatinAlmaTalepAciklama9GorunenIsim.Name = "SatinAlmaTalepAciklama9GorunenIsim";
            SatinAlmaTalepAciklama9GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama9GorunenIsim.TabIndex = 439;
            // 
            // SatinAlmaTalepAciklama8GorunenIsim
            // 
            SatinAlmaTalepAciklama8GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama8GorunenIsim.Location = new System.Drawing.Point(536, 274);
            SatinAlmaTalepAciklama8GorunenIsim.Name = "SatinAlmaTalepAciklama8GorunenIsim";
            SatinAlmaTalepAciklama8GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama8GorunenIsim.TabIndex = 438;
            // 
            // SatinAlmaTalepAciklama7GorunenIsim
            // 
            SatinAlmaTalepAciklama7GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama7GorunenIsim.Location = new System.Drawing.Point(536, 247);
            SatinAlmaTalepAciklama7GorunenIsim.Name = "SatinAlmaTalepAciklama7GorunenIsim";
            SatinAlmaTalepAciklama7GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama7GorunenIsim.TabIndex = 437;
            // 
            // SatinAlmaTalepAciklama6GorunenIsim
            // 
            SatinAlmaTalepAciklama6GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama6GorunenIsim.Location = new System.Drawing.Point(536, 220);
            SatinAlmaTalepAciklama6GorunenIsim.Name = "SatinAlmaTalepAciklama6GorunenIsim";
            SatinAlmaTalepAciklama6GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama6GorunenIsim.TabIndex = 436;
            // 
            // SatinAlmaTalepAciklama5GorunenIsim
            // 
            SatinAlmaTalepAciklama5GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama5GorunenIsim.Location = new System.Drawing.Point(536, 193);
            SatinAlmaTalepAciklama5GorunenIsim.Name = "SatinAlmaTalepAciklama5GorunenIsim";
            SatinAlmaTalepAciklama5GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama5GorunenIsim.TabIndex = 435;
            // 
            // SatinAlmaTalepAciklama4GorunenIsim
            // 
            SatinAlmaTalepAciklama4GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama4GorunenIsim.Location = new System.Drawing.Point(536, 166);
            SatinAlmaTalepAciklama4GorunenIsim.Name = "SatinAlmaTalepAciklama4GorunenIsim";
            SatinAlmaTalepAciklama4GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama4GorunenIsim.TabIndex = 434;
            // 
            // SatinAlmaTalepAciklama3GorunenIsim
            // 
            SatinAlmaTalepAciklama3GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama3GorunenIsim.Location = new System.Drawing.Point(536, 139);
            SatinAlmaTalepAciklama3GorunenIsim.Name = "SatinAlmaTalepAciklama3GorunenIsim";
            SatinAlmaTalepAciklama3GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama3GorunenIsim.TabIndex = 433;
            // 
            // SatinAlmaTalepAciklama2GorunenIsim
            // 
            SatinAlmaTalepAciklama2GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama2GorunenIsim.Location = new System.Drawing.Point(536, 112);
            SatinAlmaTalepAciklama2GorunenIsim.Name = "SatinAlmaTalepAciklama2GorunenIsim";
            SatinAlmaTalepAciklama2GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama2GorunenIsim.TabIndex = 432;
            // 
            // SatinAlmaTalepAciklama1GorunenIsim
            // 
            SatinAlmaTalepAciklama1GorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepAciklama1GorunenIsim.Location = new System.Drawing.Point(536, 85);
            SatinAlmaTalepAciklama1GorunenIsim.Name = "SatinAlmaTalepAciklama1GorunenIsim";
            SatinAlmaTalepAciklama1GorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepAciklama1GorunenIsim.TabIndex = 431;
            // 
            // SatinAlmaTalepBelgeNoGorunenIsim
            // 
            SatinAlmaTalepBelgeNoGorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepBelgeNoGorunenIsim.Location = new System.Drawing.Point(536, 58);
            SatinAlmaTalepBelgeNoGorunenIsim.Name = "SatinAlmaTalepBelgeNoGorunenIsim";
            SatinAlmaTalepBelgeNoGorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepBelgeNoGorunenIsim.TabIndex = 430;
            // 
            // SatinAlmaTalepEvrakSiraGorunenIsim
            // 
            SatinAlmaTalepEvrakSiraGorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepEvrakSiraGorunenIsim.Location = new System.Drawing.Point(536, 31);
            SatinAlmaTalepEvrakSiraGorunenIsim.Name = "SatinAlmaTalepEvrakSiraGorunenIsim";
            SatinAlmaTalepEvrakSiraGorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepEvrakSiraGorunenIsim.TabIndex = 429;
            // 
            // SatinAlmaTalepEvrakSeriGorunenIsim
            // 
            SatinAlmaTalepEvrakSeriGorunenIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepEvrakSeriGorunenIsim.Location = new System.Drawing.Point(536, 4);
            SatinAlmaTalepEvrakSeriGorunenIsim.Name = "SatinAlmaTalepEvrakSeriGorunenIsim";
            SatinAlmaTalepEvrakSeriGorunenIsim.Size = new System.Drawing.Size(332, 20);
            SatinAlmaTalepEvrakSeriGorunenIsim.TabIndex = 428;
            // 
            // SatinAlmaTalepEvrakSeriMaksimumUzunluk
            // 
            SatinAlmaTalepEvrakSeriMaksimumUzunluk.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepEvrakSeriMaksimumUzunluk.EditValue = 0m;
            SatinAlmaTalepEvrakSeriMaksimumUzunluk.Location = new System.Drawing.Point(459, 4);
            SatinAlmaTalepEvrakSeriMaksimumUzunluk.Name = "SatinAlmaTalepEvrakSeriMaksimumUzunluk";
            SatinAlmaTalepEvrakSeriMaksimumUzunluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            SatinAlmaTalepEvrakSeriMaksimumUzunluk.Size = new System.Drawing.Size(70, 20);
            SatinAlmaTalepEvrakSeriMaksimumUzunluk.TabIndex = 409;
            // 
            // SatinAlmaTalepEvrakSeriMinimumUzunluk
            // 
            SatinAlmaTalepEvrakSeriMinimumUzunluk.Dock = System.Windows.Forms.DockStyle.Fill;
            SatinAlmaTalepEvrakSeriMinimumUzunluk.EditValue = 0m;
            SatinAlmaTalepEvrakSeriMinimumUzunluk.Location = new System.Drawing.Point(382, 4);
            SatinAlmaTalepEvrakSeriMinimumUzunluk.Name = "SatinAlmaTalepEvrakSeriMinimumUzunluk";
            SatinAlmaTalepEvrakSeriMinimumUzunluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            SatinAlmaTalepEvrakSeriMinimumUzunluk.Size = new System.Drawing.Size(70, 20);
            SatinAlmaTalepEvrakSeriMinimumUzunluk.TabIndex = 396;
            // 
            // SatinAlmaTalepBelgeNoGorme
            // 
            SatinAlmaTalepBelgeNoGorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepBelgeNoGorme.Location = new System.Drawing.Point(173, 58);
            SatinAlmaTalepBelgeNoGorme.Name = "SatinAlmaTalepBelgeNoGorme";
            SatinAlmaTalepBelgeNoGorme.Properties.Caption = "";
            SatinAlmaTalepBelgeNoGorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepBelgeNoGorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepBelgeNoGorme.TabIndex = 126;
            // 
            // SatinAlmaTalepEvrakSiraGorme
            // 
            SatinAlmaTalepEvrakSiraGorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepEvrakSiraGorme.Location = new System.Drawing.Point(173, 31);
            SatinAlmaTalepEvrakSiraGorme.Name = "SatinAlmaTalepEvrakSiraGorme";
            SatinAlmaTalepEvrakSiraGorme.Properties.Caption = "";
            SatinAlmaTalepEvrakSiraGorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepEvrakSiraGorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepEvrakSiraGorme.TabIndex = 125;
            // 
            // SatinAlmaTalepEvrakSeriGorme
            // 
            SatinAlmaTalepEvrakSeriGorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepEvrakSeriGorme.Location = new System.Drawing.Point(173, 4);
            SatinAlmaTalepEvrakSeriGorme.Name = "SatinAlmaTalepEvrakSeriGorme";
            SatinAlmaTalepEvrakSeriGorme.Properties.Caption = "";
            SatinAlmaTalepEvrakSeriGorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepEvrakSeriGorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepEvrakSeriGorme.TabIndex = 124;
            // 
            // SatinAlmaTalepAciklama5Degistirme
            // 
            SatinAlmaTalepAciklama5Degistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama5Degistirme.Location = new System.Drawing.Point(113, 193);
            SatinAlmaTalepAciklama5Degistirme.Name = "SatinAlmaTalepAciklama5Degistirme";
            SatinAlmaTalepAciklama5Degistirme.Properties.Caption = "";
            SatinAlmaTalepAciklama5Degistirme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama5Degistirme.TabIndex = 115;
            // 
            // SatinAlmaTalepBelgeNoDegistirme
            // 
            SatinAlmaTalepBelgeNoDegistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepBelgeNoDegistirme.Location = new System.Drawing.Point(113, 58);
            SatinAlmaTalepBelgeNoDegistirme.Name = "SatinAlmaTalepBelgeNoDegistirme";
            SatinAlmaTalepBelgeNoDegistirme.Properties.Caption = "";
            SatinAlmaTalepBelgeNoDegistirme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepBelgeNoDegistirme.TabIndex = 113;
            // 
            // SatinAlmaTalepAciklama2Degistirme
            // 
            SatinAlmaTalepAciklama2Degistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama2Degistirme.Location = new System.Drawing.Point(113, 112);
            SatinAlmaTalepAciklama2Degistirme.Name = "SatinAlmaTalepAciklama2Degistirme";
            SatinAlmaTalepAciklama2Degistirme.Properties.Caption = "";
            SatinAlmaTalepAciklama2Degistirme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama2Degistirme.TabIndex = 80;
            // 
            // SatinAlmaTalepAciklama8Degistirme
            // 
            SatinAlmaTalepAciklama8Degistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama8Degistirme.Location = new System.Drawing.Point(112, 274);
            SatinAlmaTalepAciklama8Degistirme.Name = "SatinAlmaTalepAciklama8Degistirme";
            SatinAlmaTalepAciklama8Degistirme.Properties.Caption = "";
            SatinAlmaTalepAciklama8Degistirme.Size = new System.Drawing.Size(19, 20);
            SatinAlmaTalepAciklama8Degistirme.TabIndex = 105;
            // 
            // SatinAlmaTalepAciklama7Degistirme
            // 
            SatinAlmaTalepAciklama7Degistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama7Degistirme.Location = new System.Drawing.Point(113, 247);
            SatinAlmaTalepAciklama7Degistirme.Name = "SatinAlmaTalepAciklama7Degistirme";
            SatinAlmaTalepAciklama7Degistirme.Properties.Caption = "";
            SatinAlmaTalepAciklama7Degistirme.Size = new System.Drawing.Size(17, 20);
            SatinAlmaTalepAciklama7Degistirme.TabIndex = 92;
            // 
            // SatinAlmaTalepAciklama4Degistirme
            // 
            SatinAlmaTalepAciklama4Degistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama4Degistirme.Location = new System.Drawing.Point(113, 166);
            SatinAlmaTalepAciklama4Degistirme.Name = "SatinAlmaTalepAciklama4Degistirme";
            SatinAlmaTalepAciklama4Degistirme.Properties.Caption = "";
            SatinAlmaTalepAciklama4Degistirme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama4Degistirme.TabIndex = 89;
            // 
            // SatinAlmaTalepAciklama3Degistirme
            // 
            SatinAlmaTalepAciklama3Degistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama3Degistirme.Location = new System.Drawing.Point(113, 139);
            SatinAlmaTalepAciklama3Degistirme.Name = "SatinAlmaTalepAciklama3Degistirme";
            SatinAlmaTalepAciklama3Degistirme.Properties.Caption = "";
            SatinAlmaTalepAciklama3Degistirme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama3Degistirme.TabIndex = 81;
            // 
            // SatinAlmaTalepEvrakSeriDegistirme
            // 
            SatinAlmaTalepEvrakSeriDegistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepEvrakSeriDegistirme.Location = new System.Drawing.Point(113, 4);
            SatinAlmaTalepEvrakSeriDegistirme.Name = "SatinAlmaTalepEvrakSeriDegistirme";
            SatinAlmaTalepEvrakSeriDegistirme.Properties.Caption = "";
            SatinAlmaTalepEvrakSeriDegistirme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepEvrakSeriDegistirme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepEvrakSeriDegistirme.TabIndex = 90;
            // 
            // SatinAlmaTalepEvrakSiraDegistirme
            // 
            SatinAlmaTalepEvrakSiraDegistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepEvrakSiraDegistirme.Location = new System.Drawing.Point(113, 31);
            SatinAlmaTalepEvrakSiraDegistirme.Name = "SatinAlmaTalepEvrakSiraDegistirme";
            SatinAlmaTalepEvrakSiraDegistirme.Properties.Caption = "";
            SatinAlmaTalepEvrakSiraDegistirme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepEvrakSiraDegistirme.TabIndex = 91;
            // 
            // SatinAlmaTalepAciklama1Degistirme
            // 
            SatinAlmaTalepAciklama1Degistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama1Degistirme.Location = new System.Drawing.Point(113, 85);
            SatinAlmaTalepAciklama1Degistirme.Name = "SatinAlmaTalepAciklama1Degistirme";
            SatinAlmaTalepAciklama1Degistirme.Properties.Caption = "";
            SatinAlmaTalepAciklama1Degistirme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama1Degistirme.TabIndex = 114;
            // 
            // SatinAlmaTalepAciklama1Gorme
            // 
            SatinAlmaTalepAciklama1Gorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama1Gorme.Location = new System.Drawing.Point(173, 85);
            SatinAlmaTalepAciklama1Gorme.Name = "SatinAlmaTalepAciklama1Gorme";
            SatinAlmaTalepAciklama1Gorme.Properties.Caption = "";
            SatinAlmaTalepAciklama1Gorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepAciklama1Gorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama1Gorme.TabIndex = 127;
            // 
            // SatinAlmaTalepAciklama2Gorme
            // 
            SatinAlmaTalepAciklama2Gorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama2Gorme.Location = new System.Drawing.Point(173, 112);
            SatinAlmaTalepAciklama2Gorme.Name = "SatinAlmaTalepAciklama2Gorme";
            SatinAlmaTalepAciklama2Gorme.Properties.Caption = "";
            SatinAlmaTalepAciklama2Gorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepAciklama2Gorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama2Gorme.TabIndex = 128;
            // 
            // SatinAlmaTalepAciklama3Gorme
            // 
            SatinAlmaTalepAciklama3Gorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama3Gorme.Location = new System.Drawing.Point(173, 139);
            SatinAlmaTalepAciklama3Gorme.Name = "SatinAlmaTalepAciklama3Gorme";
            SatinAlmaTalepAciklama3Gorme.Properties.Caption = "";
            SatinAlmaTalepAciklama3Gorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepAciklama3Gorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama3Gorme.TabIndex = 129;
            // 
            // SatinAlmaTalepAciklama4Gorme
            // 
            SatinAlmaTalepAciklama4Gorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama4Gorme.Location = new System.Drawing.Point(173, 166);
            SatinAlmaTalepAciklama4Gorme.Name = "SatinAlmaTalepAciklama4Gorme";
            SatinAlmaTalepAciklama4Gorme.Properties.Caption = "";
            SatinAlmaTalepAciklama4Gorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepAciklama4Gorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama4Gorme.TabIndex = 130;
            // 
            // SatinAlmaTalepAciklama5Gorme
            // 
            SatinAlmaTalepAciklama5Gorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama5Gorme.Location = new System.Drawing.Point(173, 193);
            SatinAlmaTalepAciklama5Gorme.Name = "SatinAlmaTalepAciklama5Gorme";
            SatinAlmaTalepAciklama5Gorme.Properties.Caption = "";
            SatinAlmaTalepAciklama5Gorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepAciklama5Gorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama5Gorme.TabIndex = 131;
            // 
            // SatinAlmaTalepAciklama6Gorme
            // 
            SatinAlmaTalepAciklama6Gorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama6Gorme.Location = new System.Drawing.Point(173, 220);
            SatinAlmaTalepAciklama6Gorme.Name = "SatinAlmaTalepAciklama6Gorme";
            SatinAlmaTalepAciklama6Gorme.Properties.Caption = "";
            SatinAlmaTalepAciklama6Gorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepAciklama6Gorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama6Gorme.TabIndex = 132;
            // 
            // SatinAlmaTalepAciklama7Gorme
            // 
            SatinAlmaTalepAciklama7Gorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama7Gorme.Location = new System.Drawing.Point(173, 247);
            SatinAlmaTalepAciklama7Gorme.Name = "SatinAlmaTalepAciklama7Gorme";
            SatinAlmaTalepAciklama7Gorme.Properties.Caption = "";
            SatinAlmaTalepAciklama7Gorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepAciklama7Gorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama7Gorme.TabIndex = 134;
            // 
            // SatinAlmaTalepAciklama8Gorme
            // 
            SatinAlmaTalepAciklama8Gorme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama8Gorme.Location = new System.Drawing.Point(173, 274);
            SatinAlmaTalepAciklama8Gorme.Name = "SatinAlmaTalepAciklama8Gorme";
            SatinAlmaTalepAciklama8Gorme.Properties.Caption = "";
            SatinAlmaTalepAciklama8Gorme.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepAciklama8Gorme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama8Gorme.TabIndex = 135;
            // 
            // SatinAlmaTalepAciklama6Degistirme
            // 
            SatinAlmaTalepAciklama6Degistirme.Anchor = AnchorStyles.None;
            SatinAlmaTalepAciklama6Degistirme.Location = new System.Drawing.Point(113, 220);
            SatinAlmaTalepAciklama6Degistirme.Name = "SatinAlmaTalepAciklama6Degistirme";
            SatinAlmaTalepAciklama6Degistirme.Properties.Caption = "";
            SatinAlmaTalepAciklama6Degistirme.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepAciklama6Degistirme.TabIndex = 162;
            // 
            // SatinAlmaTalepEvrakSeriZorunlu
            // 
            SatinAlmaTalepEvrakSeriZorunlu.Anchor = AnchorStyles.None;
            SatinAlmaTalepEvrakSeriZorunlu.Location = new System.Drawing.Point(335, 4);
            SatinAlmaTalepEvrakSeriZorunlu.Name = "SatinAlmaTalepEvrakSeriZorunlu";
            SatinAlmaTalepEvrakSeriZorunlu.Properties.Caption = "";
            SatinAlmaTalepEvrakSeriZorunlu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SatinAlmaTalepEvrakSeriZorunlu.Size = new System.Drawing.Size(18, 20);
            SatinAlmaTalepEvrakSeriZorunlu.TabIndex = 184;
            // 
            // labelControl1128
            // 
            labelControl1128.Anchor = System.Windows.Forms.AnchorStyles.Right;
            labelControl1128.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1128.Appearance.Options.UseFont = true;
            labelControl1128.Location = new System.Drawing.Point(27, 7);
            labelControl1128.Name = "labelControl1128";
            labelControl1128.Size = new System.Drawing.Size(56, 13);
            labelControl1128.TabIndex = 6;
            labelControl1128.Text = "Evrak seri";
            // 
            // labelControl1129
            // 
            labelControl1129.Anchor = System.Windows.Forms.AnchorStyles.Right;
            labelControl1129.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        }
    }
}
