namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    partial class FenveliaAndroidKullaniciDuzenleme
    {
        private void InitializeComponentPart82()
        {
            labelControl654.Appearance.Options.UseFont = true;
            labelControl654.Appearance.Options.UseTextOptions = true;
            labelControl654.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl654.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl654.Location = new System.Drawing.Point(19, 17);
            labelControl654.Name = "labelControl654";
            labelControl654.Size = new System.Drawing.Size(143, 19);
            labelControl654.TabIndex = 227;
            labelControl654.Text = "Kasa durum raporu";
            // 
            // RaporKasaDurumAlabilir
            // 
            RaporKasaDurumAlabilir.Location = new System.Drawing.Point(32, 42);
            RaporKasaDurumAlabilir.Name = "RaporKasaDurumAlabilir";
            RaporKasaDurumAlabilir.Properties.Caption = "Kasa durum raporu alabilir";
            RaporKasaDurumAlabilir.Size = new System.Drawing.Size(164, 20);
            RaporKasaDurumAlabilir.TabIndex = 226;
            RaporKasaDurumAlabilir.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl655
            // 
            labelControl655.Appearance.Options.UseTextOptions = true;
            labelControl655.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl655.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl655.Location = new System.Drawing.Point(162, 93);
            labelControl655.Name = "labelControl655";
            labelControl655.Size = new System.Drawing.Size(297, 13);
            labelControl655.TabIndex = 225;
            labelControl655.Text = "Boş bırakılması durumunda bütün kasalar gösterilir";
            // 
            // RaporKasaDurumGorebilecegiKasalar
            // 
            RaporKasaDurumGorebilecegiKasalar.Location = new System.Drawing.Point(162, 67);
            RaporKasaDurumGorebilecegiKasalar.Name = "RaporKasaDurumGorebilecegiKasalar";
            RaporKasaDurumGorebilecegiKasalar.Size = new System.Drawing.Size(297, 20);
            RaporKasaDurumGorebilecegiKasalar.TabIndex = 224;
            RaporKasaDurumGorebilecegiKasalar.KeyDown += ParametreTextEdit_KeyDown;
            RaporKasaDurumGorebilecegiKasalar.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl656
            // 
            labelControl656.Appearance.Options.UseTextOptions = true;
            labelControl656.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl656.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl656.Location = new System.Drawing.Point(17, 70);
            labelControl656.Name = "labelControl656";
            labelControl656.Size = new System.Drawing.Size(139, 13);
            labelControl656.TabIndex = 223;
            labelControl656.Text = "Görebileceği kasa kodları :";
            // 
            // xtraTabPage37
            // 
            xtraTabPage37.Controls.Add(YazdirmaCariEkstreAltBilgi3);
            xtraTabPage37.Controls.Add(labelControl677);
            xtraTabPage37.Controls.Add(YazdirmaCariEkstreAltBilgi2);
            xtraTabPage37.Controls.Add(labelControl678);
            xtraTabPage37.Controls.Add(YazdirmaCariEkstreAltBilgi1);
            xtraTabPage37.Controls.Add(labelControl679);
            xtraTabPage37.Controls.Add(YazdirmaCariEkstreUstBilgi3);
            xtraTabPage37.Controls.Add(labelControl676);
            xtraTabPage37.Controls.Add(YazdirmaCariEkstreUstBilgi2);
            xtraTabPage37.Controls.Add(labelControl675);
            xtraTabPage37.Controls.Add(YazdirmaCariEkstreUstBilgi1);
            xtraTabPage37.Controls.Add(labelControl674);
            xtraTabPage37.Controls.Add(labelControl672);
            xtraTabPage37.Controls.Add(labelControl673);
            xtraTabPage37.Controls.Add(YazdirmaCariEkstreSatirlarArasiBeklemeSuresi);
            xtraTabPage37.Controls.Add(YazdirmaCariEkstreBluetoothAygitIsmi);
            xtraTabPage37.Controls.Add(labelControl666);
            xtraTabPage37.Controls.Add(labelControl669);
            xtraTabPage37.Controls.Add(labelControl218);
            xtraTabPage37.Controls.Add(CariEkstreDosyaFormati);
            xtraTabPage37.Controls.Add(labelControl217);
            xtraTabPage37.Controls.Add(CariEkstreBCC);
            xtraTabPage37.Controls.Add(labelControl216);
            xtraTabPage37.Controls.Add(labelControl215);
            xtraTabPage37.Controls.Add(CariEkstreKonu);
            xtraTabPage37.Controls.Add(labelControl214);
            xtraTabPage37.Controls.Add(CariEkstreDosyaAdi);
            xtraTabPage37.Controls.Add(labelControl213);
            xtraTabPage37.Controls.Add(CariEkstreMesaj);
            xtraTabPage37.Name = "xtraTabPage37";
            xtraTabPage37.Size = new System.Drawing.Size(820, 647);
            xtraTabPage37.Text = "Cari hesap ekstresi";
            // 
            // YazdirmaCariEkstreAltBilgi3
            // 
            YazdirmaCariEkstreAltBilgi3.Location = new System.Drawing.Point(185, 569);
            YazdirmaCariEkstreAltBilgi3.Name = "YazdirmaCariEkstreAltBilgi3";
            YazdirmaCariEkstreAltBilgi3.Size = new System.Drawing.Size(530, 20);
            YazdirmaCariEkstreAltBilgi3.TabIndex = 294;
            // 
            // labelControl677
            // 
            labelControl677.Appearance.Options.UseTextOptions = true;
            labelControl677.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl677.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl677.Location = new System.Drawing.Point(36, 572);
            labelControl677.Name = "labelControl677";
            labelControl677.Size = new System.Drawing.Size(143, 13);
            labelControl677.TabIndex = 293;
            labelControl677.Text = "Alt bilgi 3 :";
            // 
            // YazdirmaCariEkstreAltBilgi2
            // 
            YazdirmaCariEkstreAltBilgi2.Location = new System.Drawing.Point(185, 543);
            YazdirmaCariEkstreAltBilgi2.Name = "YazdirmaCariEkstreAltBilgi2";
            YazdirmaCariEkstreAltBilgi2.Size = new System.Drawing.Size(530, 20);
            YazdirmaCariEkstreAltBilgi2.TabIndex = 292;
            // 
            // labelControl678
            // 
            labelControl678.Appearance.Options.UseTextOptions = true;
            labelControl678.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl678.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl678.Location = new System.Drawing.Point(36, 546);
            labelControl678.Name = "labelControl678";
            labelControl678.Size = new System.Drawing.Size(143, 13);
            labelControl678.TabIndex = 291;
            labelControl678.Text = "Alt bilgi 2 :";
            // 
            // YazdirmaCariEkstreAltBilgi1
            // 
            YazdirmaCariEkstreAltBilgi1.Location = new System.Drawing.Point(185, 517);
            YazdirmaCariEkstreAltBilgi1.Name = "YazdirmaCariEkstreAltBilgi1";
            YazdirmaCariEkstreAltBilgi1.Size = new System.Drawing.Size(530, 20);
            YazdirmaCariEkstreAltBilgi1.TabIndex = 290;
            // 
            // labelControl679
            // 
            labelControl679.Appearance.Options.UseTextOptions = true;
            labelControl679.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl679.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl679.Location = new System.Drawing.Point(36, 520);
            labelControl679.Name = "labelControl679";
            labelControl679.Size = new System.Drawing.Size(143, 13);
            labelControl679.TabIndex = 289;
            labelControl679.Text = "Alt bilgi 1 :";
            // 
            // YazdirmaCariEkstreUstBilgi3
            // 
            YazdirmaCariEkstreUstBilgi3.Location = new System.Drawing.Point(185, 480);
            YazdirmaCariEkstreUstBilgi3.Name = "YazdirmaCariEkstreUstBilgi3";
            YazdirmaCariEkstreUstBilgi3.Size = new System.Drawing.Size(530, 20);
            YazdirmaCariEkstreUstBilgi3.TabIndex = 288;
            // 
            // labelControl676
            // 
            labelControl676.Appearance.Options.UseTextOptions = true;
            labelControl676.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl676.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl676.Location = new System.Drawing.Point(36, 483);
            labelControl676.Name = "labelControl676";
            labelControl676.Size = new System.Drawing.Size(143, 13);
            labelControl676.TabIndex = 287;
            labelControl676.Text = "Üst bilgi 3 :";
            // 
            // YazdirmaCariEkstreUstBilgi2
            // 
            YazdirmaCariEkstreUstBilgi2.Location = new System.Drawing.Point(185, 454);
            YazdirmaCariEkstreUstBilgi2.Name = "YazdirmaCariEkstreUstBilgi2";
            YazdirmaCariEkstreUstBilgi2.Size = new System.Drawing.Size(530, 20);
            YazdirmaCariEkstreUstBilgi2.TabIndex = 286;
            // 
            // labelControl675
            // 
            labelControl675.Appearance.Options.UseTextOptions = true;
            labelControl675.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl675.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl675.Location = new System.Drawing.Point(36, 457);
            labelControl675.Name = "labelControl675";
            labelControl675.Size = new System.Drawing.Size(143, 13);
            labelControl675.TabIndex = 285;
            labelControl675.Text = "Üst bilgi 2 :";
            // 
            // YazdirmaCariEkstreUstBilgi1
            // 
            YazdirmaCariEkstreUstBilgi1.Location = new System.Drawing.Point(185, 428);
            YazdirmaCariEkstreUstBilgi1.Name = "YazdirmaCariEkstreUstBilgi1";
            YazdirmaCariEkstreUstBilgi1.Size = new System.Drawing.Size(530, 20);
            YazdirmaCariEkstreUstBilgi1.TabIndex = 284;
            // 
            // labelControl674
            // 
            labelControl674.Appearance.Options.UseTextOptions = true;
            labelControl674.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl674.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl674.Location = new System.Drawing.Point(36, 431);
            labelControl674.Name = "labelControl674";
            labelControl674.Size = new System.Drawing.Size(143, 13);
            labelControl674.TabIndex = 283;
            labelControl674.Text = "Üst bilgi 1 :";
            // 
            // labelControl672
            // 
            labelControl672.Appearance.Options.UseTextOptions = true;
            labelControl672.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl672.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl672.Location = new System.Drawing.Point(185, 396);
            labelControl672.Name = "labelControl672";
            labelControl672.Size = new System.Drawing.Size(459, 13);
            labelControl672.TabIndex = 282;
            labelControl672.Text = "Bazı yazıcıların buffer'ı küçük olduğundan bekleme süresini arttırmak gerekebilir. 1000=1 saniye";
            // 
            // labelControl673
            // 
            labelControl673.Appearance.Options.UseTextOptions = true;
            labelControl673.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl673.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl673.Location = new System.Drawing.Point(29, 373);
            labelControl673.Name = "labelControl673";
            labelControl673.Size = new System.Drawing.Size(150, 13);
            labelControl673.TabIndex = 281;
            labelControl673.Text = "Satırlar arası bekleme süresi :";
            // 
            // YazdirmaCariEkstreSatirlarArasiBeklemeSuresi
            // 
            YazdirmaCariEkstreSatirlarArasiBeklemeSuresi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            YazdirmaCariEkstreSatirlarArasiBeklemeSuresi.Location = new System.Drawing.Point(185, 370);
            YazdirmaCariEkstreSatirlarArasiBeklemeSuresi.Name = "YazdirmaCariEkstreSatirlarArasiBeklemeSuresi";
            YazdirmaCariEkstreSatirlarArasiBeklemeSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            YazdirmaCariEkstreSatirlarArasiBeklemeSuresi.Size = new System.Drawing.Size(67, 20);
            YazdirmaCariEkstreSatirlarArasiBeklemeSuresi.TabIndex = 280;
            // 
            // YazdirmaCariEkstreBluetoothAygitIsmi
            // 
            YazdirmaCariEkstreBluetoothAygitIsmi.Location = new System.Drawing.Point(185, 344);
            YazdirmaCariEkstreBluetoothAygitIsmi.Name = "YazdirmaCariEkstreBluetoothAygitIsmi";
            YazdirmaCariEkstreBluetoothAygitIsmi.Size = new System.Drawing.Size(294, 20);
            YazdirmaCariEkstreBluetoothAygitIsmi.TabIndex = 279;
            // 
            // labelControl666
            // 
            labelControl666.Appearance.Options.UseTextOptions = true;
            labelControl666.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl666.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl666.Location = new System.Drawing.Point(36, 347);
            labelControl666.Name = "labelControl666";
            labelControl666.Size = new System.Drawing.Size(143, 13);
            labelControl666.TabIndex = 278;
            labelControl666.Text = "Bluetooth Aygıt İsmi :";
            // 
            // labelControl669
            // 
            labelControl669.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl669.Appearance.Options.UseFont = true;
            labelControl669.Appearance.Options.UseTextOptions = true;
            labelControl669.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl669.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl669.Location = new System.Drawing.Point(39, 319);
            labelControl669.Name = "labelControl669";
            labelControl669.Size = new System.Drawing.Size(161, 19);
            labelControl669.TabIndex = 277;
            labelControl669.Text = "Yazdırma ayarları";
            // 
            // labelControl218
            // 
            labelControl218.Appearance.Options.UseTextOptions = true;
            labelControl218.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl218.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl218.Location = new System.Drawing.Point(440, 59);
            labelControl218.Name = "labelControl218";
            labelControl218.Size = new System.Drawing.Size(275, 13);
            labelControl218.TabIndex = 127;
            labelControl218.Text = "Birden fazla e-posta adresini ; ile ayırınız.";
            // 
            // CariEkstreDosyaFormati
            // 
            CariEkstreDosyaFormati.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CariEkstreDosyaFormati.FormattingEnabled = true;
            CariEkstreDosyaFormati.Location = new System.Drawing.Point(185, 108);
            CariEkstreDosyaFormati.Name = "CariEkstreDosyaFormati";
            CariEkstreDosyaFormati.Size = new System.Drawing.Size(106, 21);
            CariEkstreDosyaFormati.TabIndex = 22;
            CariEkstreDosyaFormati.KeyDown += ParametreTextEdit_KeyDown;
            CariEkstreDosyaFormati.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl217
            // 
            labelControl217.Appearance.Options.UseTextOptions = true;
            labelControl217.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl217.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl217.Location = new System.Drawing.Point(29, 111);
            labelControl217.Name = "labelControl217";
            labelControl217.Size = new System.Drawing.Size(150, 13);
            labelControl217.TabIndex = 125;
            labelControl217.Text = "Varsayılan dosya formatı :";
            // 
            // CariEkstreBCC
            // 
            CariEkstreBCC.Location = new System.Drawing.Point(185, 56);
            CariEkstreBCC.Name = "CariEkstreBCC";
            CariEkstreBCC.Size = new System.Drawing.Size(249, 20);
            CariEkstreBCC.TabIndex = 20;
            CariEkstreBCC.KeyDown += ParametreTextEdit_KeyDown;
            CariEkstreBCC.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl216
            // 
            labelControl216.Appearance.Options.UseTextOptions = true;
            labelControl216.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl216.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl216.Location = new System.Drawing.Point(29, 59);
            labelControl216.Name = "labelControl216";
            labelControl216.Size = new System.Drawing.Size(150, 13);
            labelControl216.TabIndex = 22;
            labelControl216.Text = "BCC :";
            // 
            // labelControl215
            // 
            labelControl215.Appearance.Options.UseTextOptions = true;
            labelControl215.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl215.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl215.Location = new System.Drawing.Point(29, 138);
            labelControl215.Name = "labelControl215";
            labelControl215.Size = new System.Drawing.Size(150, 13);
            labelControl215.TabIndex = 20;
            labelControl215.Text = "Mesaj :";
            // 
            // CariEkstreKonu
            // 
            CariEkstreKonu.Location = new System.Drawing.Point(185, 30);
            CariEkstreKonu.Name = "CariEkstreKonu";
            CariEkstreKonu.Size = new System.Drawing.Size(249, 20);
            CariEkstreKonu.TabIndex = 19;
            CariEkstreKonu.KeyDown += ParametreTextEdit_KeyDown;
            CariEkstreKonu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl214
            // 
            labelControl214.Appearance.Options.UseTextOptions = true;
            labelControl214.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl214.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl214.Location = new System.Drawing.Point(29, 33);
            labelControl214.Name = "labelControl214";
            labelControl214.Size = new System.Drawing.Size(150, 13);
            labelControl214.TabIndex = 18;
            labelControl214.Text = "Konu :";
            // 
            // CariEkstreDosyaAdi
            // 
            CariEkstreDosyaAdi.Location = new System.Drawing.Point(185, 82);
            CariEkstreDosyaAdi.Name = "CariEkstreDosyaAdi";
            CariEkstreDosyaAdi.Size = new System.Drawing.Size(249, 20);
            CariEkstreDosyaAdi.TabIndex = 21;
            CariEkstreDosyaAdi.KeyDown += ParametreTextEdit_KeyDown;
            CariEkstreDosyaAdi.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl213
            // 
            labelControl213.Appearance.Options.UseTextOptions = true;
            labelControl213.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl213.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl213.Location = new System.Drawing.Point(29, 85);
            labelControl213.Name = "labelControl213";
            labelControl213.Size = new System.Drawing.Size(150, 13);
            labelControl213.TabIndex = 16;
            labelControl213.Text = "Dosya adı :";
            // 
            // CariEkstreMesaj
            // 
            CariEkstreMesaj.Location = new System.Drawing.Point(185, 135);
            CariEkstreMesaj.Name = "CariEkstreMesaj";
            CariEkstreMesaj.Properties.Appearance.Options.UseTextOptions = true;
            CariEkstreMesaj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            CariEkstreMesaj.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            CariEkstreMesaj.Size = new System.Drawing.Size(530, 162);
            CariEkstreMesaj.TabIndex = 23;
            CariEkstreMesaj.KeyDown += ParametreTextEdit_KeyDown;
            CariEkstreMesaj.MouseClick += ParametreCheckEditMouseClick;
            // 
            // xtraTabPage62
            // 
            xtraTabPage62.Controls.Add(labelControl670);
            xtraTabPage62.Controls.Add(labelControl671);
            xtraTabPage62.Controls.Add(YazdirmaTemsilciRaporuSatirlarArasiBeklemeSuresi);
            xtraTabPage62.Controls.Add(YazdirmaTemsilciGunlukRaporuBluetoothAygitIsmi);
            xtraTabPage62.Controls.Add(labelControl667);
            xtraTabPage62.Controls.Add(labelControl668);
            xtraTabPage62.Name = "xtraTabPage62";
            xtraTabPage62.Size = new System.Drawing.Size(820, 647);
            xtraTabPage62.Text = "Temsilci günlük raporu";
            // 
            // labelControl670
            // 
            labelControl670.Appearance.Options.UseTextOptions = true;
            labelControl670.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl670.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl670.Location = new System.Drawing.Point(167, 94);
            labelControl670.Name = "labelControl670";
            labelControl670.Size = new System.Drawing.Size(459, 13);
            labelControl670.TabIndex = 279;
            labelControl670.Text = "Bazı yazıcıların buffer'ı küçük olduğundan bekleme süresini arttırmak gerekebilir. 1000=1 saniye";
            // 
            // labelControl671
            // 
            labelControl671.Appearance.Options.UseTextOptions = true;
            labelControl671.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl671.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl671.Location = new System.Drawing.Point(11, 71);
            labelControl671.Name = "labelControl671";
            labelControl671.Size = new System.Drawing.Size(150, 13);
            labelControl671.TabIndex = 278;
            labelControl671.Text = "Satırlar arası bekleme süresi :";
            // 
            // YazdirmaTemsilciRaporuSatirlarArasiBeklemeSuresi
            // 
            YazdirmaTemsilciRaporuSatirlarArasiBeklemeSuresi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            YazdirmaTemsilciRaporuSatirlarArasiBeklemeSuresi.Location = new System.Drawing.Point(167, 68);
            YazdirmaTemsilciRaporuSatirlarArasiBeklemeSuresi.Name = "YazdirmaTemsilciRaporuSatirlarArasiBeklemeSuresi";
            YazdirmaTemsilciRaporuSatirlarArasiBeklemeSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            YazdirmaTemsilciRaporuSatirlarArasiBeklemeSuresi.Size = new System.Drawing.Size(67, 20);
            YazdirmaTemsilciRaporuSatirlarArasiBeklemeSuresi.TabIndex = 277;
            // 
            // YazdirmaTemsilciGunlukRaporuBluetoothAygitIsmi
            // 
            YazdirmaTemsilciGunlukRaporuBluetoothAygitIsmi.Location = new System.Drawing.Point(167, 42);
            YazdirmaTemsilciGunlukRaporuBluetoothAygitIsmi.Name = "YazdirmaTemsilciGunlukRaporuBluetoothAygitIsmi";
            YazdirmaTemsilciGunlukRaporuBluetoothAygitIsmi.Size = new System.Drawing.Size(294, 20);
            YazdirmaTemsilciGunlukRaporuBluetoothAygitIsmi.TabIndex = 276;
            // 
            // labelControl667
            // 
            labelControl667.Appearance.Options.UseTextOptions = true;
            labelControl667.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl667.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl667.Location = new System.Drawing.Point(18, 45);
            labelControl667.Name = "labelControl667";
            labelControl667.Size = new System.Drawing.Size(143, 13);
            labelControl667.TabIndex = 275;
            labelControl667.Text = "Bluetooth Aygıt İsmi :";
            // 
            // labelControl668
            // 
            labelControl668.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl668.Appearance.Options.UseFont = true;
            labelControl668.Appearance.Options.UseTextOptions = true;
            labelControl668.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl668.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl668.Location = new System.Drawing.Point(21, 17);
            labelControl668.Name = "labelControl668";
            labelControl668.Size = new System.Drawing.Size(192, 19);
            labelControl668.TabIndex = 274;
            labelControl668.Text = "Yazdırma ayarları";
            // 
            // xtraTabPage38
            // 
            xtraTabPage38.Controls.Add(EvrakPdfStokFotografiGoster);
            xtraTabPage38.Controls.Add(labelControl1240);
            xtraTabPage38.Controls.Add(labelControl1239);
            xtraTabPage38.Controls.Add(labelControl1238);
            xtraTabPage38.Controls.Add(labelControl1237);
            xtraTabPage38.Controls.Add(labelControl1236);
            xtraTabPage38.Controls.Add(labelControl1235);
            xtraTabPage38.Controls.Add(labelControl1234);
            xtraTabPage38.Controls.Add(labelControl1233);
            xtraTabPage38.Controls.Add(labelControl1232);
            xtraTabPage38.Controls.Add(labelControl1231);
            xtraTabPage38.Controls.Add(labelControl1230);
            xtraTabPage38.Controls.Add(labelControl1229);
            xtraTabPage38.Controls.Add(labelControl1228);
            xtraTabPage38.Controls.Add(labelControl1227);
            xtraTabPage38.Controls.Add(labelControl1226);
            xtraTabPage38.Controls.Add(FormDosyaadiSarfCikisDepoFisiNormal);
            xtraTabPage38.Controls.Add(labelControl1224);
            xtraTabPage38.Controls.Add(FormDosyaadiSatisFaturasiEArsivNormal);
            xtraTabPage38.Controls.Add(labelControl860);
            xtraTabPage38.Controls.Add(FormDosyaadiSatisFaturasiEFaturaNormal);
            xtraTabPage38.Controls.Add(labelControl859);
            xtraTabPage38.Controls.Add(FormDosyaadiSatisIadeTalepNormal);
            xtraTabPage38.Controls.Add(labelControl769);
            xtraTabPage38.Controls.Add(FormDosyaadiVerilenTeklifNormal);
            xtraTabPage38.Controls.Add(labelControl762);
            xtraTabPage38.Controls.Add(FormDosyaadiAlisIadeTalepNormal);
            xtraTabPage38.Controls.Add(labelControl733);
            xtraTabPage38.Controls.Add(FormDosyaadiVerilenSiparisNormal);
            xtraTabPage38.Controls.Add(labelControl727);
            xtraTabPage38.Controls.Add(FormDosyaadiDepolarArasiSevkNormal);
            xtraTabPage38.Controls.Add(labelControl227);
            xtraTabPage38.Controls.Add(FormDosyaadiProformaSiparisNormal);
            xtraTabPage38.Controls.Add(labelControl221);
            xtraTabPage38.Controls.Add(FormDosyaadiAlisIrsaliyesiNormal);
            xtraTabPage38.Controls.Add(labelControl226);
            xtraTabPage38.Controls.Add(FormDosyaadiAlisFaturasiNormal);
            xtraTabPage38.Controls.Add(labelControl225);
            xtraTabPage38.Controls.Add(FormDosyaadiTahsilatMakbuzuNormal);
            xtraTabPage38.Controls.Add(labelControl224);
            xtraTabPage38.Controls.Add(FormDosyaadiAlinanSiparisNormal);
            xtraTabPage38.Controls.Add(labelControl223);
            xtraTabPage38.Controls.Add(FormDosyaadiSatisIrsaliyesiNormal);
            xtraTabPage38.Controls.Add(labelControl222);
            xtraTabPage38.Controls.Add(labelControl220);
            xtraTabPage38.Controls.Add(FormDosyaadiSatisFaturasiNormal);
            xtraTabPage38.Controls.Add(labelControl219);
            xtraTabPage38.Name = "xtraTabPage38";
            xtraTabPage38.Size = new System.Drawing.Size(822, 672);
            xtraTabPage38.Text = "Form dosyaları";
            // 
            // TahsilatKasaYetkiDenetimiYap
            // 
            TahsilatKasaYetkiDenetimiYap.Location = new System.Drawing.Point(24, 423);
            TahsilatKasaYetkiDenetimiYap.Name = "TahsilatKasaYetkiDenetimiYap";
            TahsilatKasaYetkiDenetimiYap.Properties.Caption = "Tahsilat kasa/banka yetki denetimi yapılsın";
            TahsilatKasaYetkiDenetimiYap.Size = new System.Drawing.Size(390, 20);
            TahsilatKasaYetkiDenetimiYap.TabIndex = 288;
            TahsilatKasaYetkiDenetimiYap.KeyDown += ParametreTextEdit_KeyDown;
            TahsilatKasaYetkiDenetimiYap.MouseClick += ParametreCheckEditMouseClick;
            // 
            // EvrakPdfStokFotografiGoster
            // 
            EvrakPdfStokFotografiGoster.Location = new System.Drawing.Point(27, 455);
            EvrakPdfStokFotografiGoster.Name = "EvrakPdfStokFotografiGoster";
            EvrakPdfStokFotografiGoster.Properties.Caption = "Evrak PDF'inde satırın stok fotoğrafını bas (form dosyasında resim alanı gerekir)";
            EvrakPdfStokFotografiGoster.Size = new System.Drawing.Size(460, 20);
            EvrakPdfStokFotografiGoster.TabIndex = 287;
            EvrakPdfStokFotografiGoster.KeyDown += ParametreTextEdit_KeyDown;
            EvrakPdfStokFotografiGoster.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl1240
            // 
            labelControl1240.Appearance.Options.UseTextOptions = true;
            labelControl1240.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1240.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1240.Location = new System.Drawing.Point(415, 418);
            labelControl1240.Name = "labelControl1240";
            labelControl1240.Size = new System.Drawing.Size(192, 13);
            labelControl1240.TabIndex = 286;
            labelControl1240.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1239
            // 
            labelControl1239.Appearance.Options.UseTextOptions = true;
            labelControl1239.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1239.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1239.Location = new System.Drawing.Point(415, 392);
            labelControl1239.Name = "labelControl1239";
            labelControl1239.Size = new System.Drawing.Size(192, 13);
            labelControl1239.TabIndex = 285;
            labelControl1239.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1238
            // 
            labelControl1238.Appearance.Options.UseTextOptions = true;
            labelControl1238.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1238.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1238.Location = new System.Drawing.Point(415, 368);
            labelControl1238.Name = "labelControl1238";
            labelControl1238.Size = new System.Drawing.Size(192, 13);
            labelControl1238.TabIndex = 284;
            labelControl1238.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1237
            // 
            labelControl1237.Appearance.Options.UseTextOptions = true;
            labelControl1237.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1237.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1237.Location = new System.Drawing.Point(415, 342);
            labelControl1237.Name = "labelControl1237";
            labelControl1237.Size = new System.Drawing.Size(192, 13);
            labelControl1237.TabIndex = 283;
            labelControl1237.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1236
            // 
            labelControl1236.Appearance.Options.UseTextOptions = true;
            labelControl1236.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1236.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1236.Location = new System.Drawing.Point(415, 316);
            labelControl1236.Name = "labelControl1236";
            labelControl1236.Size = new System.Drawing.Size(192, 13);
            labelControl1236.TabIndex = 282;
            labelControl1236.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1235
            // 
            labelControl1235.Appearance.Options.UseTextOptions = true;
            labelControl1235.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1235.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1235.Location = new System.Drawing.Point(415, 290);
            labelControl1235.Name = "labelControl1235";
            labelControl1235.Size = new System.Drawing.Size(192, 13);
            labelControl1235.TabIndex = 281;
            labelControl1235.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1234
            // 
            labelControl1234.Appearance.Options.UseTextOptions = true;
            labelControl1234.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1234.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1234.Location = new System.Drawing.Point(415, 264);
            labelControl1234.Name = "labelControl1234";
            labelControl1234.Size = new System.Drawing.Size(192, 13);
            labelControl1234.TabIndex = 280;
            labelControl1234.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1233
            // 
            labelControl1233.Appearance.Options.UseTextOptions = true;
            labelControl1233.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1233.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1233.Location = new System.Drawing.Point(415, 238);
            labelControl1233.Name = "labelControl1233";
            labelControl1233.Size = new System.Drawing.Size(192, 13);
            labelControl1233.TabIndex = 279;
            labelControl1233.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1232
            // 
            labelControl1232.Appearance.Options.UseTextOptions = true;
            labelControl1232.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1232.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1232.Location = new System.Drawing.Point(415, 212);
            labelControl1232.Name = "labelControl1232";
            labelControl1232.Size = new System.Drawing.Size(192, 13);
            labelControl1232.TabIndex = 278;
            labelControl1232.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1231
            // 
            labelControl1231.Appearance.Options.UseTextOptions = true;
            labelControl1231.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1231.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1231.Location = new System.Drawing.Point(415, 186);
            labelControl1231.Name = "labelControl1231";
            labelControl1231.Size = new System.Drawing.Size(192, 13);
            labelControl1231.TabIndex = 277;
            labelControl1231.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1230
            // 
            labelControl1230.Appearance.Options.UseTextOptions = true;
            labelControl1230.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1230.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1230.Location = new System.Drawing.Point(415, 160);
            labelControl1230.Name = "labelControl1230";
            labelControl1230.Size = new System.Drawing.Size(192, 13);
            labelControl1230.TabIndex = 276;
            labelControl1230.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1229
            // 
            labelControl1229.Appearance.Options.UseTextOptions = true;
            labelControl1229.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1229.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1229.Location = new System.Drawing.Point(415, 134);
            labelControl1229.Name = "labelControl1229";
            labelControl1229.Size = new System.Drawing.Size(192, 13);
            labelControl1229.TabIndex = 275;
            labelControl1229.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1228
            // 
            labelControl1228.Appearance.Options.UseTextOptions = true;
            labelControl1228.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1228.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1228.Location = new System.Drawing.Point(415, 109);
            labelControl1228.Name = "labelControl1228";
            labelControl1228.Size = new System.Drawing.Size(192, 13);
            labelControl1228.TabIndex = 274;
            labelControl1228.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1227
            // 
            labelControl1227.Appearance.Options.UseTextOptions = true;
            labelControl1227.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1227.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1227.Location = new System.Drawing.Point(415, 85);
            labelControl1227.Name = "labelControl1227";
            labelControl1227.Size = new System.Drawing.Size(192, 13);
            labelControl1227.TabIndex = 273;
            labelControl1227.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1226
            // 
            labelControl1226.Appearance.Options.UseTextOptions = true;
            labelControl1226.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl1226.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1226.Location = new System.Drawing.Point(415, 60);
            labelControl1226.Name = "labelControl1226";
            labelControl1226.Size = new System.Drawing.Size(192, 13);
            labelControl1226.TabIndex = 272;
            labelControl1226.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // FormDosyaadiSarfCikisDepoFisiNormal
            // 
            FormDosyaadiSarfCikisDepoFisiNormal.Location = new System.Drawing.Point(216, 415);
            FormDosyaadiSarfCikisDepoFisiNormal.Name = "FormDosyaadiSarfCikisDepoFisiNormal";
            FormDosyaadiSarfCikisDepoFisiNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiSarfCikisDepoFisiNormal.TabIndex = 149;
            // 
            // labelControl1224
            // 
            labelControl1224.Appearance.Options.UseTextOptions = true;
            labelControl1224.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1224.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1224.Location = new System.Drawing.Point(14, 418);
            labelControl1224.Name = "labelControl1224";
            labelControl1224.Size = new System.Drawing.Size(196, 13);
            labelControl1224.TabIndex = 148;
            labelControl1224.Text = "Sarf çıkışı depo fişi :";
            // 
            // FormDosyaadiSatisFaturasiEArsivNormal
            // 
            FormDosyaadiSatisFaturasiEArsivNormal.Location = new System.Drawing.Point(216, 106);
            FormDosyaadiSatisFaturasiEArsivNormal.Name = "FormDosyaadiSatisFaturasiEArsivNormal";
            FormDosyaadiSatisFaturasiEArsivNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiSatisFaturasiEArsivNormal.TabIndex = 147;
            // 
            // labelControl860
            // 
            labelControl860.Appearance.Options.UseTextOptions = true;
            labelControl860.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl860.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl860.Location = new System.Drawing.Point(81, 109);
        }
    }
}
