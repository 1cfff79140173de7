using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid{
    public partial class FenveliaAndroidKullaniciDuzenleme
    {
        private void InitializeComponentPart34()
        {
            this.EMailSmtpServer.Location = new System.Drawing.Point(141, 22);
            this.EMailSmtpServer.Name = "EMailSmtpServer";
            this.EMailSmtpServer.Size = new System.Drawing.Size(202, 20);
            this.EMailSmtpServer.TabIndex = 62;
            this.EMailSmtpServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EMailSmtpServer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl208
            // 
            this.labelControl208.Appearance.Options.UseTextOptions = true;
            this.labelControl208.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl208.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl208.Location = new System.Drawing.Point(30, 25);
            this.labelControl208.Name = "labelControl208";
            this.labelControl208.Size = new System.Drawing.Size(105, 13);
            this.labelControl208.TabIndex = 61;
            this.labelControl208.Text = "Smtp sunucusu :";
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.BarkodScannerBroadCastCategory);
            this.xtraTabPage11.Controls.Add(this.labelControl1300);
            this.xtraTabPage11.Controls.Add(this.labelControl1299);
            this.xtraTabPage11.Controls.Add(this.BarkodScannerBroadCastDataField);
            this.xtraTabPage11.Controls.Add(this.labelControl1295);
            this.xtraTabPage11.Controls.Add(this.BarkodScannerBroadCast);
            this.xtraTabPage11.Controls.Add(this.BarkodScannerOtomatik);
            this.xtraTabPage11.Controls.Add(this.BarkodScannerKlavyeYakalama);
            this.xtraTabPage11.Controls.Add(this.BarkodSatirAciklamasinaYazilsin);
            this.xtraTabPage11.Controls.Add(this.labelControl1298);
            this.xtraTabPage11.Controls.Add(this.KameraBarkodOkumaGorunurOlsun);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaSepetteOlanUrunuDuzenle);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaBulunamadiUyarisiGoster);
            this.xtraTabPage11.Controls.Add(this.labelControl1161);
            this.xtraTabPage11.Controls.Add(this.labelControl1160);
            this.xtraTabPage11.Controls.Add(this.labelControl1159);
            this.xtraTabPage11.Controls.Add(this.labelControl1148);
            this.xtraTabPage11.Controls.Add(this.labelControl1147);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayi5);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayiBaslangici5);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayi4);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayiBaslangici4);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayi3);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayiBaslangici3);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayi2);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayiBaslangici2);
            this.xtraTabPage11.Controls.Add(this.labelControl1146);
            this.xtraTabPage11.Controls.Add(this.labelControl1145);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayi1);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKatsayiBaslangici1);
            this.xtraTabPage11.Controls.Add(this.EvrakGirisiBarkodOkuyucuZorunlu);
            this.xtraTabPage11.Controls.Add(this.StokEklemedeMiktar2Arttir);
            this.xtraTabPage11.Controls.Add(this.GelismisBarkodOkumaPartiLotAc);
            this.xtraTabPage11.Controls.Add(this.labelControl719);
            this.xtraTabPage11.Controls.Add(this.GelismisBarkodOkumaAktif);
            this.xtraTabPage11.Controls.Add(this.labelControl626);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaMiktarSorMarkaKodlari);
            this.xtraTabPage11.Controls.Add(this.labelControl627);
            this.xtraTabPage11.Controls.Add(this.labelControl628);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaMiktarSorReyonKodlari);
            this.xtraTabPage11.Controls.Add(this.labelControl629);
            this.xtraTabPage11.Controls.Add(this.labelControl630);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaMiktarSorUreticiKodlari);
            this.xtraTabPage11.Controls.Add(this.labelControl631);
            this.xtraTabPage11.Controls.Add(this.labelControl632);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaMiktarSorAltGrupKodlari);
            this.xtraTabPage11.Controls.Add(this.labelControl633);
            this.xtraTabPage11.Controls.Add(this.labelControl634);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaMiktarSorAnaGrupKodlari);
            this.xtraTabPage11.Controls.Add(this.labelControl635);
            this.xtraTabPage11.Controls.Add(this.EvrakGirisiBarkodOkumaGorunur);
            this.xtraTabPage11.Controls.Add(this.labelControl240);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaMiktarOndalikHaneSayisi);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaMiktarUzunluk);
            this.xtraTabPage11.Controls.Add(this.labelControl239);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaMiktarBaslangic);
            this.xtraTabPage11.Controls.Add(this.labelControl238);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKodUzunluk);
            this.xtraTabPage11.Controls.Add(this.labelControl237);
            this.xtraTabPage11.Controls.Add(this.labelControl236);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKodBaslangic);
            this.xtraTabPage11.Controls.Add(this.labelControl235);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumaKodArtiIcerikAktif);
            this.xtraTabPage11.Controls.Add(this.BarkodOkumadaMiktarSor);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage11.Text = "Barkod";
            // 
            // BarkodScannerBroadCastCategory
            // 
            this.BarkodScannerBroadCastCategory.Location = new System.Drawing.Point(535, 141);
            this.BarkodScannerBroadCastCategory.Name = "BarkodScannerBroadCastCategory";
            this.BarkodScannerBroadCastCategory.Size = new System.Drawing.Size(264, 20);
            this.BarkodScannerBroadCastCategory.TabIndex = 298;
            // 
            // labelControl1300
            // 
            this.labelControl1300.Appearance.Options.UseTextOptions = true;
            this.labelControl1300.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1300.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1300.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1300.Location = new System.Drawing.Point(271, 141);
            this.labelControl1300.Name = "labelControl1300";
            this.labelControl1300.Size = new System.Drawing.Size(258, 19);
            this.labelControl1300.TabIndex = 297;
            this.labelControl1300.Text = "Fiziksel barkod broadcast kategori (Intent category) : ";
            // 
            // labelControl1299
            // 
            this.labelControl1299.Appearance.Options.UseTextOptions = true;
            this.labelControl1299.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1299.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1299.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1299.Location = new System.Drawing.Point(535, 193);
            this.labelControl1299.Name = "labelControl1299";
            this.labelControl1299.Size = new System.Drawing.Size(276, 36);
            this.labelControl1299.TabIndex = 296;
            this.labelControl1299.Text = "Fiziksel barkod okuyucunun arka planda gönderdiği barkod bilgisi.\r\nEl terminali üre" +
    "ticisinden öğrenilebilir.\r\n";
            // 
            // BarkodScannerBroadCastDataField
            // 
            this.BarkodScannerBroadCastDataField.Location = new System.Drawing.Point(535, 167);
            this.BarkodScannerBroadCastDataField.Name = "BarkodScannerBroadCastDataField";
            this.BarkodScannerBroadCastDataField.Size = new System.Drawing.Size(264, 20);
            this.BarkodScannerBroadCastDataField.TabIndex = 295;
            // 
            // labelControl1295
            // 
            this.labelControl1295.Appearance.Options.UseTextOptions = true;
            this.labelControl1295.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1295.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1295.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1295.Location = new System.Drawing.Point(271, 167);
            this.labelControl1295.Name = "labelControl1295";
            this.labelControl1295.Size = new System.Drawing.Size(258, 19);
            this.labelControl1295.TabIndex = 294;
            this.labelControl1295.Text = "Broadcast intent veri alanı adı (Extra string) : ";
            // 
            // BarkodScannerBroadCast
            // 
            this.BarkodScannerBroadCast.Location = new System.Drawing.Point(535, 115);
            this.BarkodScannerBroadCast.Name = "BarkodScannerBroadCast";
            this.BarkodScannerBroadCast.Size = new System.Drawing.Size(264, 20);
            this.BarkodScannerBroadCast.TabIndex = 293;
            // 
            // BarkodScannerOtomatik
            // 
            this.BarkodScannerOtomatik.Location = new System.Drawing.Point(21, 66);
            this.BarkodScannerOtomatik.Name = "BarkodScannerOtomatik";
            this.BarkodScannerOtomatik.Properties.Caption = "Fiziksel okuyucu otomatik algılama";
            this.BarkodScannerOtomatik.Size = new System.Drawing.Size(240, 20);
            this.BarkodScannerOtomatik.TabIndex = 299;
            // 
            // BarkodScannerKlavyeYakalama
            // 
            this.BarkodScannerKlavyeYakalama.Location = new System.Drawing.Point(411, 66);
            this.BarkodScannerKlavyeYakalama.Name = "BarkodScannerKlavyeYakalama";
            this.BarkodScannerKlavyeYakalama.Properties.Caption = "Klavye (wedge) modunu da yakala";
            this.BarkodScannerKlavyeYakalama.Size = new System.Drawing.Size(240, 20);
            this.BarkodScannerKlavyeYakalama.TabIndex = 300;
            // 
            // BarkodSatirAciklamasinaYazilsin
            // 
            this.BarkodSatirAciklamasinaYazilsin.Location = new System.Drawing.Point(411, 89);
            this.BarkodSatirAciklamasinaYazilsin.Name = "BarkodSatirAciklamasinaYazilsin";
            this.BarkodSatirAciklamasinaYazilsin.Properties.Caption = "Barkod okutunca satır açıklamasına barkodu yaz";
            this.BarkodSatirAciklamasinaYazilsin.Size = new System.Drawing.Size(300, 20);
            this.BarkodSatirAciklamasinaYazilsin.TabIndex = 301;
            // 
            // labelControl1298
            // 
            this.labelControl1298.Appearance.Options.UseTextOptions = true;
            this.labelControl1298.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1298.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1298.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1298.Location = new System.Drawing.Point(271, 115);
            this.labelControl1298.Name = "labelControl1298";
            this.labelControl1298.Size = new System.Drawing.Size(258, 19);
            this.labelControl1298.TabIndex = 292;
            this.labelControl1298.Text = "Fiziksel barkod broadcast intent (Intent action) : ";
            // 
            // KameraBarkodOkumaGorunurOlsun
            // 
            this.KameraBarkodOkumaGorunurOlsun.Location = new System.Drawing.Point(21, 43);
            this.KameraBarkodOkumaGorunurOlsun.Name = "KameraBarkodOkumaGorunurOlsun";
            this.KameraBarkodOkumaGorunurOlsun.Properties.Caption = "Kamera barkod okuma alanı görünür olsun";
            this.KameraBarkodOkumaGorunurOlsun.Size = new System.Drawing.Size(269, 20);
            this.KameraBarkodOkumaGorunurOlsun.TabIndex = 291;
            // 
            // BarkodOkumaSepetteOlanUrunuDuzenle
            // 
            this.BarkodOkumaSepetteOlanUrunuDuzenle.Location = new System.Drawing.Point(411, 43);
            this.BarkodOkumaSepetteOlanUrunuDuzenle.Name = "BarkodOkumaSepetteOlanUrunuDuzenle";
            this.BarkodOkumaSepetteOlanUrunuDuzenle.Properties.Caption = "Sepette olan ürünü düzenle";
            this.BarkodOkumaSepetteOlanUrunuDuzenle.Size = new System.Drawing.Size(204, 20);
            this.BarkodOkumaSepetteOlanUrunuDuzenle.TabIndex = 290;
            // 
            // BarkodOkumaBulunamadiUyarisiGoster
            // 
            this.BarkodOkumaBulunamadiUyarisiGoster.Location = new System.Drawing.Point(411, 18);
            this.BarkodOkumaBulunamadiUyarisiGoster.Name = "BarkodOkumaBulunamadiUyarisiGoster";
            this.BarkodOkumaBulunamadiUyarisiGoster.Properties.Caption = "Barkod bulunamadı uyarısı göster";
            this.BarkodOkumaBulunamadiUyarisiGoster.Size = new System.Drawing.Size(204, 20);
            this.BarkodOkumaBulunamadiUyarisiGoster.TabIndex = 289;
            // 
            // labelControl1161
            // 
            this.labelControl1161.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1161.Appearance.Options.UseFont = true;
            this.labelControl1161.Appearance.Options.UseTextOptions = true;
            this.labelControl1161.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1161.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1161.Location = new System.Drawing.Point(411, 553);
            this.labelControl1161.Name = "labelControl1161";
            this.labelControl1161.Size = new System.Drawing.Size(29, 19);
            this.labelControl1161.TabIndex = 288;
            this.labelControl1161.Text = "5 :";
            // 
            // labelControl1160
            // 
            this.labelControl1160.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1160.Appearance.Options.UseFont = true;
            this.labelControl1160.Appearance.Options.UseTextOptions = true;
            this.labelControl1160.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1160.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1160.Location = new System.Drawing.Point(411, 527);
            this.labelControl1160.Name = "labelControl1160";
            this.labelControl1160.Size = new System.Drawing.Size(29, 19);
            this.labelControl1160.TabIndex = 287;
            this.labelControl1160.Text = "4 :";
            // 
            // labelControl1159
            // 
            this.labelControl1159.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1159.Appearance.Options.UseFont = true;
            this.labelControl1159.Appearance.Options.UseTextOptions = true;
            this.labelControl1159.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1159.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1159.Location = new System.Drawing.Point(411, 501);
            this.labelControl1159.Name = "labelControl1159";
            this.labelControl1159.Size = new System.Drawing.Size(29, 19);
            this.labelControl1159.TabIndex = 286;
            this.labelControl1159.Text = "3 :";
            // 
            // labelControl1148
            // 
            this.labelControl1148.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1148.Appearance.Options.UseFont = true;
            this.labelControl1148.Appearance.Options.UseTextOptions = true;
            this.labelControl1148.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1148.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1148.Location = new System.Drawing.Point(411, 475);
            this.labelControl1148.Name = "labelControl1148";
            this.labelControl1148.Size = new System.Drawing.Size(29, 19);
            this.labelControl1148.TabIndex = 285;
            this.labelControl1148.Text = "2 :";
            // 
            // labelControl1147
            // 
            this.labelControl1147.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1147.Appearance.Options.UseFont = true;
            this.labelControl1147.Appearance.Options.UseTextOptions = true;
            this.labelControl1147.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1147.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1147.Location = new System.Drawing.Point(411, 451);
            this.labelControl1147.Name = "labelControl1147";
            this.labelControl1147.Size = new System.Drawing.Size(29, 19);
            this.labelControl1147.TabIndex = 284;
            this.labelControl1147.Text = "1 :";
            // 
            // BarkodOkumaKatsayi5
            // 
            this.BarkodOkumaKatsayi5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodOkumaKatsayi5.Location = new System.Drawing.Point(584, 554);
            this.BarkodOkumaKatsayi5.Name = "BarkodOkumaKatsayi5";
            this.BarkodOkumaKatsayi5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodOkumaKatsayi5.Properties.IsFloatValue = false;
            this.BarkodOkumaKatsayi5.Properties.Mask.EditMask = "N00";
            this.BarkodOkumaKatsayi5.Size = new System.Drawing.Size(121, 20);
            this.BarkodOkumaKatsayi5.TabIndex = 283;
            // 
            // BarkodOkumaKatsayiBaslangici5
            // 
            this.BarkodOkumaKatsayiBaslangici5.Location = new System.Drawing.Point(446, 554);
            this.BarkodOkumaKatsayiBaslangici5.Name = "BarkodOkumaKatsayiBaslangici5";
            this.BarkodOkumaKatsayiBaslangici5.Size = new System.Drawing.Size(132, 20);
            this.BarkodOkumaKatsayiBaslangici5.TabIndex = 282;
            // 
            // BarkodOkumaKatsayi4
            // 
            this.BarkodOkumaKatsayi4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodOkumaKatsayi4.Location = new System.Drawing.Point(584, 528);
            this.BarkodOkumaKatsayi4.Name = "BarkodOkumaKatsayi4";
            this.BarkodOkumaKatsayi4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodOkumaKatsayi4.Properties.IsFloatValue = false;
            this.BarkodOkumaKatsayi4.Properties.Mask.EditMask = "N00";
            this.BarkodOkumaKatsayi4.Size = new System.Drawing.Size(121, 20);
            this.BarkodOkumaKatsayi4.TabIndex = 281;
            // 
            // BarkodOkumaKatsayiBaslangici4
            // 
            this.BarkodOkumaKatsayiBaslangici4.Location = new System.Drawing.Point(446, 528);
            this.BarkodOkumaKatsayiBaslangici4.Name = "BarkodOkumaKatsayiBaslangici4";
            this.BarkodOkumaKatsayiBaslangici4.Size = new System.Drawing.Size(132, 20);
            this.BarkodOkumaKatsayiBaslangici4.TabIndex = 280;
            // 
            // BarkodOkumaKatsayi3
            // 
            this.BarkodOkumaKatsayi3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodOkumaKatsayi3.Location = new System.Drawing.Point(584, 502);
            this.BarkodOkumaKatsayi3.Name = "BarkodOkumaKatsayi3";
            this.BarkodOkumaKatsayi3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodOkumaKatsayi3.Properties.IsFloatValue = false;
            this.BarkodOkumaKatsayi3.Properties.Mask.EditMask = "N00";
            this.BarkodOkumaKatsayi3.Size = new System.Drawing.Size(121, 20);
            this.BarkodOkumaKatsayi3.TabIndex = 279;
            // 
            // BarkodOkumaKatsayiBaslangici3
            // 
            this.BarkodOkumaKatsayiBaslangici3.Location = new System.Drawing.Point(446, 502);
            this.BarkodOkumaKatsayiBaslangici3.Name = "BarkodOkumaKatsayiBaslangici3";
            this.BarkodOkumaKatsayiBaslangici3.Size = new System.Drawing.Size(132, 20);
            this.BarkodOkumaKatsayiBaslangici3.TabIndex = 278;
            // 
            // BarkodOkumaKatsayi2
            // 
            this.BarkodOkumaKatsayi2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodOkumaKatsayi2.Location = new System.Drawing.Point(584, 476);
            this.BarkodOkumaKatsayi2.Name = "BarkodOkumaKatsayi2";
            this.BarkodOkumaKatsayi2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodOkumaKatsayi2.Properties.IsFloatValue = false;
            this.BarkodOkumaKatsayi2.Properties.Mask.EditMask = "N00";
            this.BarkodOkumaKatsayi2.Size = new System.Drawing.Size(121, 20);
            this.BarkodOkumaKatsayi2.TabIndex = 277;
            // 
            // BarkodOkumaKatsayiBaslangici2
            // 
            this.BarkodOkumaKatsayiBaslangici2.Location = new System.Drawing.Point(446, 476);
            this.BarkodOkumaKatsayiBaslangici2.Name = "BarkodOkumaKatsayiBaslangici2";
            this.BarkodOkumaKatsayiBaslangici2.Size = new System.Drawing.Size(132, 20);
            this.BarkodOkumaKatsayiBaslangici2.TabIndex = 276;
            // 
            // labelControl1146
            // 
            this.labelControl1146.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1146.Appearance.Options.UseFont = true;
            this.labelControl1146.Appearance.Options.UseTextOptions = true;
            this.labelControl1146.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1146.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1146.Location = new System.Drawing.Point(584, 427);
            this.labelControl1146.Name = "labelControl1146";
            this.labelControl1146.Size = new System.Drawing.Size(121, 19);
            this.labelControl1146.TabIndex = 275;
            this.labelControl1146.Text = "Miktar katsayısı";
            // 
            // labelControl1145
            // 
            this.labelControl1145.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1145.Appearance.Options.UseFont = true;
            this.labelControl1145.Appearance.Options.UseTextOptions = true;
            this.labelControl1145.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1145.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1145.Location = new System.Drawing.Point(446, 427);
            this.labelControl1145.Name = "labelControl1145";
            this.labelControl1145.Size = new System.Drawing.Size(132, 19);
            this.labelControl1145.TabIndex = 274;
            this.labelControl1145.Text = "Barkod başlangıcı";
            // 
            // BarkodOkumaKatsayi1
            // 
            this.BarkodOkumaKatsayi1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodOkumaKatsayi1.Location = new System.Drawing.Point(584, 450);
            this.BarkodOkumaKatsayi1.Name = "BarkodOkumaKatsayi1";
            this.BarkodOkumaKatsayi1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodOkumaKatsayi1.Properties.IsFloatValue = false;
            this.BarkodOkumaKatsayi1.Properties.Mask.EditMask = "N00";
            this.BarkodOkumaKatsayi1.Size = new System.Drawing.Size(121, 20);
            this.BarkodOkumaKatsayi1.TabIndex = 273;
            // 
            // BarkodOkumaKatsayiBaslangici1
            // 
            this.BarkodOkumaKatsayiBaslangici1.Location = new System.Drawing.Point(446, 450);
            this.BarkodOkumaKatsayiBaslangici1.Name = "BarkodOkumaKatsayiBaslangici1";
            this.BarkodOkumaKatsayiBaslangici1.Size = new System.Drawing.Size(132, 20);
            this.BarkodOkumaKatsayiBaslangici1.TabIndex = 272;
            // 
            // EvrakGirisiBarkodOkuyucuZorunlu
            // 
            this.EvrakGirisiBarkodOkuyucuZorunlu.Location = new System.Drawing.Point(21, 137);
            this.EvrakGirisiBarkodOkuyucuZorunlu.Name = "EvrakGirisiBarkodOkuyucuZorunlu";
            this.EvrakGirisiBarkodOkuyucuZorunlu.Properties.Caption = "Barkod okuyucu dışında stok girişi yapılamasın";
            this.EvrakGirisiBarkodOkuyucuZorunlu.Size = new System.Drawing.Size(253, 20);
            this.EvrakGirisiBarkodOkuyucuZorunlu.TabIndex = 271;
            // 
            // StokEklemedeMiktar2Arttir
            // 
            this.StokEklemedeMiktar2Arttir.Location = new System.Drawing.Point(21, 112);
            this.StokEklemedeMiktar2Arttir.Name = "StokEklemedeMiktar2Arttir";
            this.StokEklemedeMiktar2Arttir.Properties.Caption = "Stok eklerden miktar2 (bağımsız birim) arttır";
            this.StokEklemedeMiktar2Arttir.Size = new System.Drawing.Size(261, 20);
            this.StokEklemedeMiktar2Arttir.TabIndex = 270;
            // 
            // GelismisBarkodOkumaPartiLotAc
            // 
            this.GelismisBarkodOkumaPartiLotAc.Location = new System.Drawing.Point(21, 602);
            this.GelismisBarkodOkumaPartiLotAc.Name = "GelismisBarkodOkumaPartiLotAc";
            this.GelismisBarkodOkumaPartiLotAc.Properties.Caption = "Açılmamış parti-lot kartlarını otomatik aç";
            this.GelismisBarkodOkumaPartiLotAc.Size = new System.Drawing.Size(230, 20);
            this.GelismisBarkodOkumaPartiLotAc.TabIndex = 269;
            // 
            // labelControl719
            // 
            this.labelControl719.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl719.Appearance.Options.UseFont = true;
            this.labelControl719.Appearance.Options.UseTextOptions = true;
            this.labelControl719.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl719.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl719.Location = new System.Drawing.Point(15, 552);
            this.labelControl719.Name = "labelControl719";
            this.labelControl719.Size = new System.Drawing.Size(153, 19);
            this.labelControl719.TabIndex = 268;
            this.labelControl719.Text = "Gelişmiş barkod okuma";
            // 
            // GelismisBarkodOkumaAktif
            // 
            this.GelismisBarkodOkumaAktif.Location = new System.Drawing.Point(21, 577);
            this.GelismisBarkodOkumaAktif.Name = "GelismisBarkodOkumaAktif";
            this.GelismisBarkodOkumaAktif.Properties.Caption = "Gelişmiş barkod okuma aktif";
            this.GelismisBarkodOkumaAktif.Size = new System.Drawing.Size(163, 20);
            this.GelismisBarkodOkumaAktif.TabIndex = 267;
            // 
            // labelControl626
            // 
            this.labelControl626.Appearance.Options.UseTextOptions = true;
            this.labelControl626.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl626.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl626.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl626.Location = new System.Drawing.Point(455, 339);
            this.labelControl626.Name = "labelControl626";
            this.labelControl626.Size = new System.Drawing.Size(315, 20);
            this.labelControl626.TabIndex = 265;
            this.labelControl626.Text = "Birden fazla kodu virgül ile ayırınız. Boş bırakılırsa dikkate alınmaz.";
            // 
            // BarkodOkumaMiktarSorMarkaKodlari
            // 
            this.BarkodOkumaMiktarSorMarkaKodlari.Location = new System.Drawing.Point(269, 339);
            this.BarkodOkumaMiktarSorMarkaKodlari.Name = "BarkodOkumaMiktarSorMarkaKodlari";
            this.BarkodOkumaMiktarSorMarkaKodlari.Size = new System.Drawing.Size(180, 20);
            this.BarkodOkumaMiktarSorMarkaKodlari.TabIndex = 264;
            // 
            // labelControl627
            // 
            this.labelControl627.Appearance.Options.UseTextOptions = true;
            this.labelControl627.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl627.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl627.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl627.Location = new System.Drawing.Point(15, 339);
            this.labelControl627.Name = "labelControl627";
            this.labelControl627.Size = new System.Drawing.Size(248, 19);
            this.labelControl627.TabIndex = 263;
            this.labelControl627.Text = "Herzaman miktar sorulacak marka kodları : ";
            // 
            // labelControl628
            // 
            this.labelControl628.Appearance.Options.UseTextOptions = true;
            this.labelControl628.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl628.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl628.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl628.Location = new System.Drawing.Point(455, 313);
            this.labelControl628.Name = "labelControl628";
            this.labelControl628.Size = new System.Drawing.Size(315, 20);
            this.labelControl628.TabIndex = 262;
            this.labelControl628.Text = "Birden fazla kodu virgül ile ayırınız. Boş bırakılırsa dikkate alınmaz.";
            // 
            // BarkodOkumaMiktarSorReyonKodlari
            // 
            this.BarkodOkumaMiktarSorReyonKodlari.Location = new System.Drawing.Point(269, 313);
            this.BarkodOkumaMiktarSorReyonKodlari.Name = "BarkodOkumaMiktarSorReyonKodlari";
            this.BarkodOkumaMiktarSorReyonKodlari.Size = new System.Drawing.Size(180, 20);
            this.BarkodOkumaMiktarSorReyonKodlari.TabIndex = 261;
            // 
            // labelControl629
            // 
            this.labelControl629.Appearance.Options.UseTextOptions = true;
            this.labelControl629.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl629.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl629.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl629.Location = new System.Drawing.Point(15, 313);
            this.labelControl629.Name = "labelControl629";
            this.labelControl629.Size = new System.Drawing.Size(248, 19);
            this.labelControl629.TabIndex = 260;
            this.labelControl629.Text = "Herzaman miktar sorulacak reyon kodları : ";
            // 
            // labelControl630
            // 
            this.labelControl630.Appearance.Options.UseTextOptions = true;
            this.labelControl630.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl630.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl630.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl630.Location = new System.Drawing.Point(455, 287);
            this.labelControl630.Name = "labelControl630";
            this.labelControl630.Size = new System.Drawing.Size(315, 20);
            this.labelControl630.TabIndex = 259;
            this.labelControl630.Text = "Birden fazla kodu virgül ile ayırınız. Boş bırakılırsa dikkate alınmaz.";
            // 
            // BarkodOkumaMiktarSorUreticiKodlari
            // 
            this.BarkodOkumaMiktarSorUreticiKodlari.Location = new System.Drawing.Point(269, 287);
            this.BarkodOkumaMiktarSorUreticiKodlari.Name = "BarkodOkumaMiktarSorUreticiKodlari";
            this.BarkodOkumaMiktarSorUreticiKodlari.Size = new System.Drawing.Size(180, 20);
            this.BarkodOkumaMiktarSorUreticiKodlari.TabIndex = 258;
            // 
            // labelControl631
            // 
            this.labelControl631.Appearance.Options.UseTextOptions = true;
            this.labelControl631.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl631.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl631.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl631.Location = new System.Drawing.Point(15, 287);
            this.labelControl631.Name = "labelControl631";
            this.labelControl631.Size = new System.Drawing.Size(248, 19);
            this.labelControl631.TabIndex = 257;
            this.labelControl631.Text = "Herzaman miktar sorulacak üretici kodları : ";
            // 
            // labelControl632
            // 
            this.labelControl632.Appearance.Options.UseTextOptions = true;
            this.labelControl632.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl632.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl632.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl632.Location = new System.Drawing.Point(455, 261);
            this.labelControl632.Name = "labelControl632";
            this.labelControl632.Size = new System.Drawing.Size(315, 20);
            this.labelControl632.TabIndex = 256;
            this.labelControl632.Text = "Birden fazla kodu virgül ile ayırınız. Boş bırakılırsa dikkate alınmaz.";
            // 
            // BarkodOkumaMiktarSorAltGrupKodlari
            // 
            this.BarkodOkumaMiktarSorAltGrupKodlari.Location = new System.Drawing.Point(269, 261);
            this.BarkodOkumaMiktarSorAltGrupKodlari.Name = "BarkodOkumaMiktarSorAltGrupKodlari";
            this.BarkodOkumaMiktarSorAltGrupKodlari.Size = new System.Drawing.Size(180, 20);
            this.BarkodOkumaMiktarSorAltGrupKodlari.TabIndex = 255;
            // 
            // labelControl633
            // 
            this.labelControl633.Appearance.Options.UseTextOptions = true;
            this.labelControl633.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl633.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl633.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl633.Location = new System.Drawing.Point(15, 261);
            this.labelControl633.Name = "labelControl633";
            this.labelControl633.Size = new System.Drawing.Size(248, 19);
            this.labelControl633.TabIndex = 254;
            this.labelControl633.Text = "Herzaman miktar sorulacak alt grup kodları : ";
            // 
            // labelControl634
            // 
            this.labelControl634.Appearance.Options.UseTextOptions = true;
            this.labelControl634.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl634.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl634.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl634.Location = new System.Drawing.Point(455, 235);
            this.labelControl634.Name = "labelControl634";
            this.labelControl634.Size = new System.Drawing.Size(315, 20);
            this.labelControl634.TabIndex = 253;
            this.labelControl634.Text = "Birden fazla kodu virgül ile ayırınız. Boş bırakılırsa dikkate alınmaz.";
            // 
            // BarkodOkumaMiktarSorAnaGrupKodlari
            // 
            this.BarkodOkumaMiktarSorAnaGrupKodlari.Location = new System.Drawing.Point(269, 235);
            this.BarkodOkumaMiktarSorAnaGrupKodlari.Name = "BarkodOkumaMiktarSorAnaGrupKodlari";
            this.BarkodOkumaMiktarSorAnaGrupKodlari.Size = new System.Drawing.Size(180, 20);
            this.BarkodOkumaMiktarSorAnaGrupKodlari.TabIndex = 252;
            // 
            // labelControl635
            // 
            this.labelControl635.Appearance.Options.UseTextOptions = true;
            this.labelControl635.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl635.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl635.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl635.Location = new System.Drawing.Point(15, 235);
            this.labelControl635.Name = "labelControl635";
            this.labelControl635.Size = new System.Drawing.Size(248, 19);
            this.labelControl635.TabIndex = 251;
            this.labelControl635.Text = "Herzaman miktar sorulacak ana grup kodları : ";
            // 
            // EvrakGirisiBarkodOkumaGorunur
            // 
            this.EvrakGirisiBarkodOkumaGorunur.Location = new System.Drawing.Point(21, 18);
            this.EvrakGirisiBarkodOkumaGorunur.Name = "EvrakGirisiBarkodOkumaGorunur";
            this.EvrakGirisiBarkodOkumaGorunur.Properties.Caption = "Barkod okuma alanı görünür olsun";
            this.EvrakGirisiBarkodOkumaGorunur.Size = new System.Drawing.Size(269, 20);
            this.EvrakGirisiBarkodOkumaGorunur.TabIndex = 157;
            this.EvrakGirisiBarkodOkumaGorunur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakGirisiBarkodOkumaGorunur.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl240
            // 
            this.labelControl240.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl240.Appearance.Options.UseFont = true;
            this.labelControl240.Appearance.Options.UseTextOptions = true;
            this.labelControl240.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl240.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl240.Location = new System.Drawing.Point(237, 425);
            this.labelControl240.Name = "labelControl240";
            this.labelControl240.Size = new System.Drawing.Size(139, 19);
            this.labelControl240.TabIndex = 156;
            this.labelControl240.Text = "Ondalık hane sayısı";
            // 
            // BarkodOkumaMiktarOndalikHaneSayisi
            // 
            this.BarkodOkumaMiktarOndalikHaneSayisi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodOkumaMiktarOndalikHaneSayisi.Location = new System.Drawing.Point(237, 476);
            this.BarkodOkumaMiktarOndalikHaneSayisi.Name = "BarkodOkumaMiktarOndalikHaneSayisi";
            this.BarkodOkumaMiktarOndalikHaneSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodOkumaMiktarOndalikHaneSayisi.Properties.IsFloatValue = false;
            this.BarkodOkumaMiktarOndalikHaneSayisi.Properties.Mask.EditMask = "N00";
            this.BarkodOkumaMiktarOndalikHaneSayisi.Size = new System.Drawing.Size(139, 20);
            this.BarkodOkumaMiktarOndalikHaneSayisi.TabIndex = 155;
            this.BarkodOkumaMiktarOndalikHaneSayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.BarkodOkumaMiktarOndalikHaneSayisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // BarkodOkumaMiktarUzunluk
            // 
            this.BarkodOkumaMiktarUzunluk.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodOkumaMiktarUzunluk.Location = new System.Drawing.Point(162, 476);
            this.BarkodOkumaMiktarUzunluk.Name = "BarkodOkumaMiktarUzunluk";
            this.BarkodOkumaMiktarUzunluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodOkumaMiktarUzunluk.Properties.IsFloatValue = false;
            this.BarkodOkumaMiktarUzunluk.Properties.Mask.EditMask = "N00";
            this.BarkodOkumaMiktarUzunluk.Size = new System.Drawing.Size(69, 20);
            this.BarkodOkumaMiktarUzunluk.TabIndex = 154;
            this.BarkodOkumaMiktarUzunluk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.BarkodOkumaMiktarUzunluk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl239
            // 
            this.labelControl239.Appearance.Options.UseTextOptions = true;
            this.labelControl239.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl239.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl239.Location = new System.Drawing.Point(29, 479);
            this.labelControl239.Name = "labelControl239";
            this.labelControl239.Size = new System.Drawing.Size(52, 13);
            this.labelControl239.TabIndex = 153;
            this.labelControl239.Text = "Miktar :";
            // 
            // BarkodOkumaMiktarBaslangic
            // 
            this.BarkodOkumaMiktarBaslangic.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodOkumaMiktarBaslangic.Location = new System.Drawing.Point(87, 476);
            this.BarkodOkumaMiktarBaslangic.Name = "BarkodOkumaMiktarBaslangic";
            this.BarkodOkumaMiktarBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodOkumaMiktarBaslangic.Properties.IsFloatValue = false;
            this.BarkodOkumaMiktarBaslangic.Properties.Mask.EditMask = "N00";
            this.BarkodOkumaMiktarBaslangic.Size = new System.Drawing.Size(69, 20);
            this.BarkodOkumaMiktarBaslangic.TabIndex = 152;
            this.BarkodOkumaMiktarBaslangic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.BarkodOkumaMiktarBaslangic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl238
            // 
            this.labelControl238.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl238.Appearance.Options.UseFont = true;
            this.labelControl238.Appearance.Options.UseTextOptions = true;
            this.labelControl238.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl238.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl238.Location = new System.Drawing.Point(162, 425);
            this.labelControl238.Name = "labelControl238";
            this.labelControl238.Size = new System.Drawing.Size(69, 19);
            this.labelControl238.TabIndex = 151;
            this.labelControl238.Text = "Uzunluk";
            // 
            // BarkodOkumaKodUzunluk
            // 
            this.BarkodOkumaKodUzunluk.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodOkumaKodUzunluk.Location = new System.Drawing.Point(162, 450);
            this.BarkodOkumaKodUzunluk.Name = "BarkodOkumaKodUzunluk";
            this.BarkodOkumaKodUzunluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodOkumaKodUzunluk.Properties.IsFloatValue = false;
            this.BarkodOkumaKodUzunluk.Properties.Mask.EditMask = "N00";
            this.BarkodOkumaKodUzunluk.Size = new System.Drawing.Size(69, 20);
            this.BarkodOkumaKodUzunluk.TabIndex = 150;
        }
    }
}
