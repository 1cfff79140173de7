namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme
    {
        private void InitializeComponentPart52()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
            EvrakSeri_Tahsilat.EditValue = resources.GetString("EvrakSeri_Tahsilat.EditValue");
            EvrakSeri_Tahsilat.Location = new System.Drawing.Point(80, 34);
            EvrakSeri_Tahsilat.Name = "EvrakSeri_Tahsilat";
            EvrakSeri_Tahsilat.Properties.MaxLength = 100;
            EvrakSeri_Tahsilat.Size = new System.Drawing.Size(66, 20);
            EvrakSeri_Tahsilat.TabIndex = 252;
            EvrakSeri_Tahsilat.KeyDown += ParametreTextEdit_KeyDown;
            EvrakSeri_Tahsilat.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl26
            // 
            labelControl26.Appearance.Options.UseTextOptions = true;
            labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl26.Location = new System.Drawing.Point(24, 32);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(95, 13);
            labelControl26.TabIndex = 251;
            labelControl26.Text = "Tahsilat evrak seri :";
            // 
            // labelControl258
            // 
            labelControl258.Appearance.Options.UseTextOptions = true;
            labelControl258.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl258.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl258.Location = new System.Drawing.Point(24, 152);
            labelControl258.Name = "labelControl258";
            labelControl258.Size = new System.Drawing.Size(173, 13);
            labelControl258.TabIndex = 250;
            labelControl258.Text = "Minimum tahsilat makbuzu tutarı : ";
            // 
            // EvrakKayitMinimumTahsilatMakbuzuTutari
            // 
            EvrakKayitMinimumTahsilatMakbuzuTutari.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            EvrakKayitMinimumTahsilatMakbuzuTutari.Location = new System.Drawing.Point(206, 149);
            EvrakKayitMinimumTahsilatMakbuzuTutari.Name = "EvrakKayitMinimumTahsilatMakbuzuTutari";
            EvrakKayitMinimumTahsilatMakbuzuTutari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            EvrakKayitMinimumTahsilatMakbuzuTutari.Properties.IsFloatValue = false;
            EvrakKayitMinimumTahsilatMakbuzuTutari.Properties.Mask.EditMask = "N00";
            EvrakKayitMinimumTahsilatMakbuzuTutari.Size = new System.Drawing.Size(73, 20);
            EvrakKayitMinimumTahsilatMakbuzuTutari.TabIndex = 249;
            EvrakKayitMinimumTahsilatMakbuzuTutari.KeyDown += ParametreTextEdit_KeyDown;
            EvrakKayitMinimumTahsilatMakbuzuTutari.MouseClick += ParametreCheckEditMouseClick;
            // 
            // Goster_AnaMenu_Tahsilat
            // 
            Goster_AnaMenu_Tahsilat.Location = new System.Drawing.Point(24, 7);
            Goster_AnaMenu_Tahsilat.Name = "Goster_AnaMenu_Tahsilat";
            Goster_AnaMenu_Tahsilat.Properties.Caption = "Tahsilat girebilir";
            Goster_AnaMenu_Tahsilat.Size = new System.Drawing.Size(129, 20);
            Goster_AnaMenu_Tahsilat.TabIndex = 248;
            Goster_AnaMenu_Tahsilat.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Tahsilat.MouseClick += ParametreCheckEditMouseClick;
            // 
            // CariKilitliIseTahsilatYapma
            // 
            CariKilitliIseTahsilatYapma.Location = new System.Drawing.Point(24, 171);
            CariKilitliIseTahsilatYapma.Name = "CariKilitliIseTahsilatYapma";
            CariKilitliIseTahsilatYapma.Properties.Caption = "Cari kilitli ise tahsilat yapma";
            CariKilitliIseTahsilatYapma.Size = new System.Drawing.Size(170, 20);
            CariKilitliIseTahsilatYapma.TabIndex = 247;
            CariKilitliIseTahsilatYapma.KeyDown += ParametreTextEdit_KeyDown;
            CariKilitliIseTahsilatYapma.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl367
            // 
            labelControl367.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl367.Appearance.Options.UseFont = true;
            labelControl367.Appearance.Options.UseTextOptions = true;
            labelControl367.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl367.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl367.Location = new System.Drawing.Point(328, 245);
            labelControl367.Name = "labelControl367";
            labelControl367.Size = new System.Drawing.Size(87, 19);
            labelControl367.TabIndex = 246;
            labelControl367.Text = "Döviz cinsi 3";
            // 
            // DefaultMusteriCekiKasaKoduDoviz3
            // 
            DefaultMusteriCekiKasaKoduDoviz3.Location = new System.Drawing.Point(328, 322);
            DefaultMusteriCekiKasaKoduDoviz3.Name = "DefaultMusteriCekiKasaKoduDoviz3";
            DefaultMusteriCekiKasaKoduDoviz3.Size = new System.Drawing.Size(87, 20);
            DefaultMusteriCekiKasaKoduDoviz3.TabIndex = 244;
            DefaultMusteriCekiKasaKoduDoviz3.KeyDown += ParametreTextEdit_KeyDown;
            DefaultMusteriCekiKasaKoduDoviz3.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultKrediKartiKasaKoduDoviz3
            // 
            DefaultKrediKartiKasaKoduDoviz3.Location = new System.Drawing.Point(328, 348);
            DefaultKrediKartiKasaKoduDoviz3.Name = "DefaultKrediKartiKasaKoduDoviz3";
            DefaultKrediKartiKasaKoduDoviz3.Size = new System.Drawing.Size(87, 20);
            DefaultKrediKartiKasaKoduDoviz3.TabIndex = 245;
            DefaultKrediKartiKasaKoduDoviz3.KeyDown += ParametreTextEdit_KeyDown;
            DefaultKrediKartiKasaKoduDoviz3.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultSenetKasaKoduDoviz3
            // 
            DefaultSenetKasaKoduDoviz3.Location = new System.Drawing.Point(328, 296);
            DefaultSenetKasaKoduDoviz3.Name = "DefaultSenetKasaKoduDoviz3";
            DefaultSenetKasaKoduDoviz3.Size = new System.Drawing.Size(87, 20);
            DefaultSenetKasaKoduDoviz3.TabIndex = 243;
            DefaultSenetKasaKoduDoviz3.KeyDown += ParametreTextEdit_KeyDown;
            DefaultSenetKasaKoduDoviz3.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultNakitKasaKoduDoviz3
            // 
            DefaultNakitKasaKoduDoviz3.Location = new System.Drawing.Point(328, 270);
            DefaultNakitKasaKoduDoviz3.Name = "DefaultNakitKasaKoduDoviz3";
            DefaultNakitKasaKoduDoviz3.Size = new System.Drawing.Size(87, 20);
            DefaultNakitKasaKoduDoviz3.TabIndex = 242;
            DefaultNakitKasaKoduDoviz3.KeyDown += ParametreTextEdit_KeyDown;
            DefaultNakitKasaKoduDoviz3.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl366
            // 
            labelControl366.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl366.Appearance.Options.UseFont = true;
            labelControl366.Appearance.Options.UseTextOptions = true;
            labelControl366.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl366.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl366.Location = new System.Drawing.Point(238, 245);
            labelControl366.Name = "labelControl366";
            labelControl366.Size = new System.Drawing.Size(84, 19);
            labelControl366.TabIndex = 241;
            labelControl366.Text = "Döviz cinsi 2";
            // 
            // DefaultMusteriCekiKasaKoduDoviz2
            // 
            DefaultMusteriCekiKasaKoduDoviz2.Location = new System.Drawing.Point(238, 322);
            DefaultMusteriCekiKasaKoduDoviz2.Name = "DefaultMusteriCekiKasaKoduDoviz2";
            DefaultMusteriCekiKasaKoduDoviz2.Size = new System.Drawing.Size(84, 20);
            DefaultMusteriCekiKasaKoduDoviz2.TabIndex = 239;
            DefaultMusteriCekiKasaKoduDoviz2.KeyDown += ParametreTextEdit_KeyDown;
            DefaultMusteriCekiKasaKoduDoviz2.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultKrediKartiKasaKoduDoviz2
            // 
            DefaultKrediKartiKasaKoduDoviz2.Location = new System.Drawing.Point(238, 348);
            DefaultKrediKartiKasaKoduDoviz2.Name = "DefaultKrediKartiKasaKoduDoviz2";
            DefaultKrediKartiKasaKoduDoviz2.Size = new System.Drawing.Size(84, 20);
            DefaultKrediKartiKasaKoduDoviz2.TabIndex = 240;
            DefaultKrediKartiKasaKoduDoviz2.KeyDown += ParametreTextEdit_KeyDown;
            DefaultKrediKartiKasaKoduDoviz2.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultSenetKasaKoduDoviz2
            // 
            DefaultSenetKasaKoduDoviz2.Location = new System.Drawing.Point(238, 296);
            DefaultSenetKasaKoduDoviz2.Name = "DefaultSenetKasaKoduDoviz2";
            DefaultSenetKasaKoduDoviz2.Size = new System.Drawing.Size(84, 20);
            DefaultSenetKasaKoduDoviz2.TabIndex = 238;
            DefaultSenetKasaKoduDoviz2.KeyDown += ParametreTextEdit_KeyDown;
            DefaultSenetKasaKoduDoviz2.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultNakitKasaKoduDoviz2
            // 
            DefaultNakitKasaKoduDoviz2.Location = new System.Drawing.Point(238, 270);
            DefaultNakitKasaKoduDoviz2.Name = "DefaultNakitKasaKoduDoviz2";
            DefaultNakitKasaKoduDoviz2.Size = new System.Drawing.Size(84, 20);
            DefaultNakitKasaKoduDoviz2.TabIndex = 237;
            DefaultNakitKasaKoduDoviz2.KeyDown += ParametreTextEdit_KeyDown;
            DefaultNakitKasaKoduDoviz2.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl365
            // 
            labelControl365.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl365.Appearance.Options.UseFont = true;
            labelControl365.Appearance.Options.UseTextOptions = true;
            labelControl365.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl365.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl365.Location = new System.Drawing.Point(148, 245);
            labelControl365.Name = "labelControl365";
            labelControl365.Size = new System.Drawing.Size(84, 19);
            labelControl365.TabIndex = 236;
            labelControl365.Text = "Döviz cinsi 1";
            // 
            // labelControl322
            // 
            labelControl322.Appearance.Options.UseTextOptions = true;
            labelControl322.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl322.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl322.Location = new System.Drawing.Point(165, 606);
            labelControl322.Name = "labelControl322";
            labelControl322.Size = new System.Drawing.Size(459, 13);
            labelControl322.TabIndex = 235;
            labelControl322.Text = "Bazı yazıcıların buffer'ı küçük olduğundan bekleme süresini arttırmak gerekebilir. 1000=1 saniye";
            // 
            // labelControl323
            // 
            labelControl323.Appearance.Options.UseTextOptions = true;
            labelControl323.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl323.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl323.Location = new System.Drawing.Point(9, 583);
            labelControl323.Name = "labelControl323";
            labelControl323.Size = new System.Drawing.Size(150, 13);
            labelControl323.TabIndex = 234;
            labelControl323.Text = "Satırlar arası bekleme süresi :";
            // 
            // YazdirmaTahsilatSatirlarArasiBeklemeSuresi
            // 
            YazdirmaTahsilatSatirlarArasiBeklemeSuresi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            YazdirmaTahsilatSatirlarArasiBeklemeSuresi.Location = new System.Drawing.Point(165, 580);
            YazdirmaTahsilatSatirlarArasiBeklemeSuresi.Name = "YazdirmaTahsilatSatirlarArasiBeklemeSuresi";
            YazdirmaTahsilatSatirlarArasiBeklemeSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            YazdirmaTahsilatSatirlarArasiBeklemeSuresi.Size = new System.Drawing.Size(67, 20);
            YazdirmaTahsilatSatirlarArasiBeklemeSuresi.TabIndex = 233;
            YazdirmaTahsilatSatirlarArasiBeklemeSuresi.KeyDown += ParametreTextEdit_KeyDown;
            YazdirmaTahsilatSatirlarArasiBeklemeSuresi.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl324
            // 
            labelControl324.Appearance.Options.UseTextOptions = true;
            labelControl324.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl324.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl324.Location = new System.Drawing.Point(9, 557);
            labelControl324.Name = "labelControl324";
            labelControl324.Size = new System.Drawing.Size(150, 13);
            labelControl324.TabIndex = 232;
            labelControl324.Text = "Sayfa satır sayısı :";
            // 
            // YazdirmaTahsilatSayfaSatirSayisi
            // 
            YazdirmaTahsilatSayfaSatirSayisi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            YazdirmaTahsilatSayfaSatirSayisi.Enabled = false;
            YazdirmaTahsilatSayfaSatirSayisi.Location = new System.Drawing.Point(165, 554);
            YazdirmaTahsilatSayfaSatirSayisi.Name = "YazdirmaTahsilatSayfaSatirSayisi";
            YazdirmaTahsilatSayfaSatirSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            YazdirmaTahsilatSayfaSatirSayisi.Size = new System.Drawing.Size(67, 20);
            YazdirmaTahsilatSayfaSatirSayisi.TabIndex = 231;
            YazdirmaTahsilatSayfaSatirSayisi.KeyDown += ParametreTextEdit_KeyDown;
            YazdirmaTahsilatSayfaSatirSayisi.MouseClick += ParametreCheckEditMouseClick;
            // 
            // YazdirmaTahsilatBluetoothAygitIsmi
            // 
            YazdirmaTahsilatBluetoothAygitIsmi.EditValue = resources.GetString("YazdirmaTahsilatBluetoothAygitIsmi.EditValue");
            YazdirmaTahsilatBluetoothAygitIsmi.Location = new System.Drawing.Point(165, 503);
            YazdirmaTahsilatBluetoothAygitIsmi.Name = "YazdirmaTahsilatBluetoothAygitIsmi";
            YazdirmaTahsilatBluetoothAygitIsmi.Size = new System.Drawing.Size(294, 20);
            YazdirmaTahsilatBluetoothAygitIsmi.TabIndex = 124;
            YazdirmaTahsilatBluetoothAygitIsmi.KeyDown += ParametreTextEdit_KeyDown;
            YazdirmaTahsilatBluetoothAygitIsmi.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl128
            // 
            labelControl128.Appearance.Options.UseTextOptions = true;
            labelControl128.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl128.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl128.Location = new System.Drawing.Point(16, 506);
            labelControl128.Name = "labelControl128";
            labelControl128.Size = new System.Drawing.Size(143, 13);
            labelControl128.TabIndex = 123;
            labelControl128.Text = "Bluetooth Aygıt İsmi :";
            // 
            // labelControl127
            // 
            labelControl127.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl127.Appearance.Options.UseFont = true;
            labelControl127.Appearance.Options.UseTextOptions = true;
            labelControl127.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl127.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl127.Location = new System.Drawing.Point(24, 449);
            labelControl127.Name = "labelControl127";
            labelControl127.Size = new System.Drawing.Size(192, 19);
            labelControl127.TabIndex = 122;
            labelControl127.Text = "Yazdırma ayarları";
            // 
            // YazdirmaTahsilatSablonAdi
            // 
            YazdirmaTahsilatSablonAdi.EditValue = resources.GetString("YazdirmaTahsilatSablonAdi.EditValue");
            YazdirmaTahsilatSablonAdi.Location = new System.Drawing.Point(165, 477);
            YazdirmaTahsilatSablonAdi.Name = "YazdirmaTahsilatSablonAdi";
            YazdirmaTahsilatSablonAdi.Size = new System.Drawing.Size(294, 20);
            YazdirmaTahsilatSablonAdi.TabIndex = 121;
            YazdirmaTahsilatSablonAdi.KeyDown += ParametreTextEdit_KeyDown;
            YazdirmaTahsilatSablonAdi.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl126
            // 
            labelControl126.Appearance.Options.UseTextOptions = true;
            labelControl126.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl126.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl126.Location = new System.Drawing.Point(16, 480);
            labelControl126.Name = "labelControl126";
            labelControl126.Size = new System.Drawing.Size(143, 13);
            labelControl126.TabIndex = 120;
            labelControl126.Text = "Şablon adı :";
            // 
            // TahsilatCekDetayiGirilsin
            // 
            TahsilatCekDetayiGirilsin.Location = new System.Drawing.Point(24, 196);
            TahsilatCekDetayiGirilsin.Name = "TahsilatCekDetayiGirilsin";
            TahsilatCekDetayiGirilsin.Properties.Caption = "Tahsilat yapılırken çek detayı girilsin";
            TahsilatCekDetayiGirilsin.Size = new System.Drawing.Size(204, 20);
            TahsilatCekDetayiGirilsin.TabIndex = 119;
            TahsilatCekDetayiGirilsin.KeyDown += ParametreTextEdit_KeyDown;
            TahsilatCekDetayiGirilsin.MouseClick += ParametreCheckEditMouseClick;
            // 
            // YazdirmaTahsilatSadeceAktarilanlariYazdirabilir
            // 
            YazdirmaTahsilatSadeceAktarilanlariYazdirabilir.Location = new System.Drawing.Point(165, 529);
            YazdirmaTahsilatSadeceAktarilanlariYazdirabilir.Name = "YazdirmaTahsilatSadeceAktarilanlariYazdirabilir";
            YazdirmaTahsilatSadeceAktarilanlariYazdirabilir.Properties.Caption = "Sadece aktarılmış evraklar yazdırılabilir";
            YazdirmaTahsilatSadeceAktarilanlariYazdirabilir.Size = new System.Drawing.Size(222, 20);
            YazdirmaTahsilatSadeceAktarilanlariYazdirabilir.TabIndex = 118;
            YazdirmaTahsilatSadeceAktarilanlariYazdirabilir.KeyDown += ParametreTextEdit_KeyDown;
            YazdirmaTahsilatSadeceAktarilanlariYazdirabilir.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultMusteriCekiKasaKodu
            // 
            DefaultMusteriCekiKasaKodu.Location = new System.Drawing.Point(148, 322);
            DefaultMusteriCekiKasaKodu.Name = "DefaultMusteriCekiKasaKodu";
            DefaultMusteriCekiKasaKodu.Size = new System.Drawing.Size(84, 20);
            DefaultMusteriCekiKasaKodu.TabIndex = 115;
            DefaultMusteriCekiKasaKodu.KeyDown += ParametreTextEdit_KeyDown;
            DefaultMusteriCekiKasaKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl12.Location = new System.Drawing.Point(25, 325);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(117, 13);
            labelControl12.TabIndex = 116;
            labelControl12.Text = "Çek kasa kodu :";
            // 
            // TahsilatMusteriOdemeSozuKullan
            // 
            TahsilatMusteriOdemeSozuKullan.Location = new System.Drawing.Point(421, 149);
            TahsilatMusteriOdemeSozuKullan.Name = "TahsilatMusteriOdemeSozuKullan";
            TahsilatMusteriOdemeSozuKullan.Properties.Caption = "Müşteri ödeme sözü tahsilatta kullanılsın";
            TahsilatMusteriOdemeSozuKullan.Size = new System.Drawing.Size(300, 20);
            TahsilatMusteriOdemeSozuKullan.TabIndex = 303;
            TahsilatMusteriOdemeSozuKullan.KeyDown += ParametreTextEdit_KeyDown;
            TahsilatMusteriOdemeSozuKullan.MouseClick += ParametreCheckEditMouseClick;
            // 
            // TahsilatMusteriHavaleSozuKullan
            // 
            TahsilatMusteriHavaleSozuKullan.Location = new System.Drawing.Point(421, 171);
            TahsilatMusteriHavaleSozuKullan.Name = "TahsilatMusteriHavaleSozuKullan";
            TahsilatMusteriHavaleSozuKullan.Properties.Caption = "Müşteri havale sözü tahsilatta kullanılsın";
            TahsilatMusteriHavaleSozuKullan.Size = new System.Drawing.Size(300, 20);
            TahsilatMusteriHavaleSozuKullan.TabIndex = 304;
            TahsilatMusteriHavaleSozuKullan.KeyDown += ParametreTextEdit_KeyDown;
            TahsilatMusteriHavaleSozuKullan.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControlOdemeSozuKasaKodu
            // 
            labelControlOdemeSozuKasaKodu.Appearance.Options.UseTextOptions = true;
            labelControlOdemeSozuKasaKodu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControlOdemeSozuKasaKodu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControlOdemeSozuKasaKodu.Location = new System.Drawing.Point(25, 377);
            labelControlOdemeSozuKasaKodu.Name = "labelControlOdemeSozuKasaKodu";
            labelControlOdemeSozuKasaKodu.Size = new System.Drawing.Size(117, 13);
            labelControlOdemeSozuKasaKodu.TabIndex = 305;
            labelControlOdemeSozuKasaKodu.Text = "Ödeme sözü kasa kodu :";
            // 
            // DefaultMusteriOdemeSozuKasaKodu
            // 
            DefaultMusteriOdemeSozuKasaKodu.Location = new System.Drawing.Point(148, 374);
            DefaultMusteriOdemeSozuKasaKodu.Name = "DefaultMusteriOdemeSozuKasaKodu";
            DefaultMusteriOdemeSozuKasaKodu.Size = new System.Drawing.Size(84, 20);
            DefaultMusteriOdemeSozuKasaKodu.TabIndex = 306;
            DefaultMusteriOdemeSozuKasaKodu.KeyDown += ParametreTextEdit_KeyDown;
            DefaultMusteriOdemeSozuKasaKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultMusteriOdemeSozuKasaKoduDoviz2
            // 
            DefaultMusteriOdemeSozuKasaKoduDoviz2.Location = new System.Drawing.Point(238, 374);
            DefaultMusteriOdemeSozuKasaKoduDoviz2.Name = "DefaultMusteriOdemeSozuKasaKoduDoviz2";
            DefaultMusteriOdemeSozuKasaKoduDoviz2.Size = new System.Drawing.Size(84, 20);
            DefaultMusteriOdemeSozuKasaKoduDoviz2.TabIndex = 307;
            DefaultMusteriOdemeSozuKasaKoduDoviz2.KeyDown += ParametreTextEdit_KeyDown;
            DefaultMusteriOdemeSozuKasaKoduDoviz2.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultMusteriOdemeSozuKasaKoduDoviz3
            // 
            DefaultMusteriOdemeSozuKasaKoduDoviz3.Location = new System.Drawing.Point(328, 374);
            DefaultMusteriOdemeSozuKasaKoduDoviz3.Name = "DefaultMusteriOdemeSozuKasaKoduDoviz3";
            DefaultMusteriOdemeSozuKasaKoduDoviz3.Size = new System.Drawing.Size(87, 20);
            DefaultMusteriOdemeSozuKasaKoduDoviz3.TabIndex = 308;
            DefaultMusteriOdemeSozuKasaKoduDoviz3.KeyDown += ParametreTextEdit_KeyDown;
            DefaultMusteriOdemeSozuKasaKoduDoviz3.MouseClick += ParametreCheckEditMouseClick;
            // 
            // TahsilatSecilebilirOdemeSozuKasalar
            // 
            TahsilatSecilebilirOdemeSozuKasalar.Location = new System.Drawing.Point(421, 374);
            TahsilatSecilebilirOdemeSozuKasalar.Name = "TahsilatSecilebilirOdemeSozuKasalar";
            TahsilatSecilebilirOdemeSozuKasalar.Size = new System.Drawing.Size(246, 20);
            TahsilatSecilebilirOdemeSozuKasalar.TabIndex = 309;
            TahsilatSecilebilirOdemeSozuKasalar.KeyDown += ParametreTextEdit_KeyDown;
            TahsilatSecilebilirOdemeSozuKasalar.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControlHavaleSozuBankaKodu
            // 
            labelControlHavaleSozuBankaKodu.Appearance.Options.UseTextOptions = true;
            labelControlHavaleSozuBankaKodu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControlHavaleSozuBankaKodu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControlHavaleSozuBankaKodu.Location = new System.Drawing.Point(25, 403);
            labelControlHavaleSozuBankaKodu.Name = "labelControlHavaleSozuBankaKodu";
            labelControlHavaleSozuBankaKodu.Size = new System.Drawing.Size(117, 13);
            labelControlHavaleSozuBankaKodu.TabIndex = 310;
            labelControlHavaleSozuBankaKodu.Text = "Havale sözü banka kodu :";
            // 
            // DefaultMusteriHavaleSozuKasaKodu
            // 
            DefaultMusteriHavaleSozuKasaKodu.Location = new System.Drawing.Point(148, 400);
            DefaultMusteriHavaleSozuKasaKodu.Name = "DefaultMusteriHavaleSozuKasaKodu";
            DefaultMusteriHavaleSozuKasaKodu.Size = new System.Drawing.Size(84, 20);
            DefaultMusteriHavaleSozuKasaKodu.TabIndex = 311;
            DefaultMusteriHavaleSozuKasaKodu.KeyDown += ParametreTextEdit_KeyDown;
            DefaultMusteriHavaleSozuKasaKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultMusteriHavaleSozuKasaKoduDoviz2
            // 
            DefaultMusteriHavaleSozuKasaKoduDoviz2.Location = new System.Drawing.Point(238, 400);
            DefaultMusteriHavaleSozuKasaKoduDoviz2.Name = "DefaultMusteriHavaleSozuKasaKoduDoviz2";
            DefaultMusteriHavaleSozuKasaKoduDoviz2.Size = new System.Drawing.Size(84, 20);
            DefaultMusteriHavaleSozuKasaKoduDoviz2.TabIndex = 312;
            DefaultMusteriHavaleSozuKasaKoduDoviz2.KeyDown += ParametreTextEdit_KeyDown;
            DefaultMusteriHavaleSozuKasaKoduDoviz2.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultMusteriHavaleSozuKasaKoduDoviz3
            // 
            DefaultMusteriHavaleSozuKasaKoduDoviz3.Location = new System.Drawing.Point(328, 400);
            DefaultMusteriHavaleSozuKasaKoduDoviz3.Name = "DefaultMusteriHavaleSozuKasaKoduDoviz3";
            DefaultMusteriHavaleSozuKasaKoduDoviz3.Size = new System.Drawing.Size(87, 20);
            DefaultMusteriHavaleSozuKasaKoduDoviz3.TabIndex = 313;
            DefaultMusteriHavaleSozuKasaKoduDoviz3.KeyDown += ParametreTextEdit_KeyDown;
            DefaultMusteriHavaleSozuKasaKoduDoviz3.MouseClick += ParametreCheckEditMouseClick;
            // 
            // TahsilatSecilebilirHavaleSozuBankalar
            // 
            TahsilatSecilebilirHavaleSozuBankalar.Location = new System.Drawing.Point(421, 400);
            TahsilatSecilebilirHavaleSozuBankalar.Name = "TahsilatSecilebilirHavaleSozuBankalar";
            TahsilatSecilebilirHavaleSozuBankalar.Size = new System.Drawing.Size(246, 20);
            TahsilatSecilebilirHavaleSozuBankalar.TabIndex = 314;
            TahsilatSecilebilirHavaleSozuBankalar.KeyDown += ParametreTextEdit_KeyDown;
            TahsilatSecilebilirHavaleSozuBankalar.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultKrediKartiKasaKodu
            // 
            DefaultKrediKartiKasaKodu.Location = new System.Drawing.Point(148, 348);
            DefaultKrediKartiKasaKodu.Name = "DefaultKrediKartiKasaKodu";
            DefaultKrediKartiKasaKodu.Size = new System.Drawing.Size(84, 20);
            DefaultKrediKartiKasaKodu.TabIndex = 117;
            DefaultKrediKartiKasaKodu.KeyDown += ParametreTextEdit_KeyDown;
            DefaultKrediKartiKasaKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.Location = new System.Drawing.Point(25, 351);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(117, 13);
            labelControl11.TabIndex = 114;
            labelControl11.Text = "Kredi kartı banka kodu :";
            // 
            // DefaultSenetKasaKodu
            // 
            DefaultSenetKasaKodu.Location = new System.Drawing.Point(148, 296);
            DefaultSenetKasaKodu.Name = "DefaultSenetKasaKodu";
            DefaultSenetKasaKodu.Size = new System.Drawing.Size(84, 20);
            DefaultSenetKasaKodu.TabIndex = 113;
            DefaultSenetKasaKodu.KeyDown += ParametreTextEdit_KeyDown;
            DefaultSenetKasaKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(25, 299);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(117, 13);
            labelControl10.TabIndex = 112;
            labelControl10.Text = "Senet kasa kodu :";
            // 
            // DefaultNakitKasaKodu
            // 
            DefaultNakitKasaKodu.Location = new System.Drawing.Point(148, 270);
            DefaultNakitKasaKodu.Name = "DefaultNakitKasaKodu";
            DefaultNakitKasaKodu.Size = new System.Drawing.Size(84, 20);
            DefaultNakitKasaKodu.TabIndex = 111;
            DefaultNakitKasaKodu.KeyDown += ParametreTextEdit_KeyDown;
            DefaultNakitKasaKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.Location = new System.Drawing.Point(25, 273);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(117, 13);
            labelControl9.TabIndex = 110;
            labelControl9.Text = "Nakit kasa kodu :";
            // 
            // xtraTabPage26
            // 
            xtraTabPage26.Controls.Add(labelControl369);
            xtraTabPage26.Controls.Add(EvrakSeri_Masraf);
            xtraTabPage26.Controls.Add(labelControl27);
            xtraTabPage26.Controls.Add(Goster_AnaMenu_Masraf);
            xtraTabPage26.Controls.Add(labelControl55);
            xtraTabPage26.Controls.Add(labelControl54);
            xtraTabPage26.Controls.Add(labelControl53);
            xtraTabPage26.Controls.Add(ListelemeGosterilecekMasrafGrupKodlari);
            xtraTabPage26.Controls.Add(labelControl52);
            xtraTabPage26.Controls.Add(ListelemeGosterilecekMasrafSinifKodlari);
            xtraTabPage26.Controls.Add(labelControl51);
            xtraTabPage26.Controls.Add(ListelemeGosterilecekMasrafTipKodlari);
            xtraTabPage26.Controls.Add(labelControl50);
            xtraTabPage26.Name = "xtraTabPage26";
            xtraTabPage26.Size = new System.Drawing.Size(818, 622);
            xtraTabPage26.Text = "Masraf";
            // 
            // labelControl369
            // 
            labelControl369.Appearance.Options.UseTextOptions = true;
            labelControl369.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl369.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl369.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl369.Location = new System.Drawing.Point(152, 34);
            labelControl369.Name = "labelControl369";
            labelControl369.Size = new System.Drawing.Size(568, 39);
            labelControl369.TabIndex = 269;
            labelControl369.Text = resources.GetString("labelControl369.Text");
            // 
            // EvrakSeri_Masraf
            // 
            EvrakSeri_Masraf.Location = new System.Drawing.Point(80, 34);
            EvrakSeri_Masraf.Name = "EvrakSeri_Masraf";
            EvrakSeri_Masraf.Properties.MaxLength = 100;
            EvrakSeri_Masraf.Size = new System.Drawing.Size(66, 20);
            EvrakSeri_Masraf.TabIndex = 94;
            EvrakSeri_Masraf.KeyDown += ParametreTextEdit_KeyDown;
            EvrakSeri_Masraf.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl27
            // 
            labelControl27.Appearance.Options.UseTextOptions = true;
            labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl27.Location = new System.Drawing.Point(12, 37);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(62, 13);
            labelControl27.TabIndex = 93;
            labelControl27.Text = "Evrak seri :";
            // 
            // Goster_AnaMenu_Masraf
            // 
            Goster_AnaMenu_Masraf.Location = new System.Drawing.Point(12, 12);
            Goster_AnaMenu_Masraf.Name = "Goster_AnaMenu_Masraf";
            Goster_AnaMenu_Masraf.Properties.Caption = "Masraf girebilir";
            Goster_AnaMenu_Masraf.Size = new System.Drawing.Size(205, 20);
            Goster_AnaMenu_Masraf.TabIndex = 92;
            Goster_AnaMenu_Masraf.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Masraf.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl55
            // 
            labelControl55.Appearance.Options.UseTextOptions = true;
            labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl55.Location = new System.Drawing.Point(247, 175);
            labelControl55.Name = "labelControl55";
            labelControl55.Size = new System.Drawing.Size(458, 13);
            labelControl55.TabIndex = 91;
            labelControl55.Text = "Boş bırakılırsa hepsini listeler. Birden fazla kodu virgül ile ayırınız.";
            // 
            // labelControl54
            // 
            labelControl54.Appearance.Options.UseTextOptions = true;
            labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl54.Location = new System.Drawing.Point(247, 149);
            labelControl54.Name = "labelControl54";
            labelControl54.Size = new System.Drawing.Size(458, 13);
            labelControl54.TabIndex = 90;
            labelControl54.Text = "Boş bırakılırsa hepsini listeler. Birden fazla kodu virgül ile ayırınız.";
            // 
            // labelControl53
            // 
            labelControl53.Appearance.Options.UseTextOptions = true;
            labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl53.Location = new System.Drawing.Point(247, 123);
            labelControl53.Name = "labelControl53";
            labelControl53.Size = new System.Drawing.Size(458, 13);
            labelControl53.TabIndex = 89;
            labelControl53.Text = "Boş bırakılırsa hepsini listeler. Birden fazla kodu virgül ile ayırınız.";
            // 
            // ListelemeGosterilecekMasrafGrupKodlari
            // 
            ListelemeGosterilecekMasrafGrupKodlari.Location = new System.Drawing.Point(135, 172);
            ListelemeGosterilecekMasrafGrupKodlari.Name = "ListelemeGosterilecekMasrafGrupKodlari";
            ListelemeGosterilecekMasrafGrupKodlari.Size = new System.Drawing.Size(106, 20);
            ListelemeGosterilecekMasrafGrupKodlari.TabIndex = 88;
            ListelemeGosterilecekMasrafGrupKodlari.KeyDown += ParametreTextEdit_KeyDown;
            ListelemeGosterilecekMasrafGrupKodlari.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl52
            // 
            labelControl52.Appearance.Options.UseTextOptions = true;
            labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl52.Location = new System.Drawing.Point(12, 175);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(117, 13);
            labelControl52.TabIndex = 87;
            labelControl52.Text = "Masraf grup kodları :";
            // 
            // ListelemeGosterilecekMasrafSinifKodlari
            // 
            ListelemeGosterilecekMasrafSinifKodlari.Location = new System.Drawing.Point(135, 146);
            ListelemeGosterilecekMasrafSinifKodlari.Name = "ListelemeGosterilecekMasrafSinifKodlari";
            ListelemeGosterilecekMasrafSinifKodlari.Size = new System.Drawing.Size(106, 20);
            ListelemeGosterilecekMasrafSinifKodlari.TabIndex = 86;
            ListelemeGosterilecekMasrafSinifKodlari.KeyDown += ParametreTextEdit_KeyDown;
            ListelemeGosterilecekMasrafSinifKodlari.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl51
            // 
            labelControl51.Appearance.Options.UseTextOptions = true;
            labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl51.Location = new System.Drawing.Point(12, 149);
            labelControl51.Name = "labelControl51";
            labelControl51.Size = new System.Drawing.Size(117, 13);
            labelControl51.TabIndex = 85;
            labelControl51.Text = "Masraf sınıf kodları :";
            // 
            // ListelemeGosterilecekMasrafTipKodlari
            // 
            ListelemeGosterilecekMasrafTipKodlari.Location = new System.Drawing.Point(135, 120);
            ListelemeGosterilecekMasrafTipKodlari.Name = "ListelemeGosterilecekMasrafTipKodlari";
            ListelemeGosterilecekMasrafTipKodlari.Size = new System.Drawing.Size(106, 20);
            ListelemeGosterilecekMasrafTipKodlari.TabIndex = 84;
            ListelemeGosterilecekMasrafTipKodlari.KeyDown += ParametreTextEdit_KeyDown;
            ListelemeGosterilecekMasrafTipKodlari.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl50
            // 
            labelControl50.Appearance.Options.UseTextOptions = true;
            labelControl50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl50.Location = new System.Drawing.Point(12, 123);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new System.Drawing.Size(117, 13);
            labelControl50.TabIndex = 83;
            labelControl50.Text = "Masraf tip kodları :";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(labelControl931);
            xtraTabPage3.Controls.Add(labelControl932);
            xtraTabPage3.Controls.Add(labelControl933);
            xtraTabPage3.Controls.Add(labelControl934);
            xtraTabPage3.Controls.Add(labelControl935);
            xtraTabPage3.Controls.Add(labelControl1351);
            xtraTabPage3.Controls.Add(labelControl1352);
            xtraTabPage3.Controls.Add(DepolarArasiSiparisMaksimumIskontoStoktanOku);
            xtraTabPage3.Controls.Add(labelControl1353);
            xtraTabPage3.Controls.Add(labelControl1354);
            xtraTabPage3.Controls.Add(DepolarArasiSiparisMaksimumIskonto6Yuzdesi);
            xtraTabPage3.Controls.Add(labelControl1355);
            xtraTabPage3.Controls.Add(DepolarArasiSiparisMaksimumIskonto5Yuzdesi);
            xtraTabPage3.Controls.Add(labelControl1356);
            xtraTabPage3.Controls.Add(DepolarArasiSiparisMaksimumIskonto4Yuzdesi);
            xtraTabPage3.Controls.Add(labelControl1357);
            xtraTabPage3.Controls.Add(DepolarArasiSiparisMaksimumIskonto3Yuzdesi);
            xtraTabPage3.Controls.Add(labelControl1358);
            xtraTabPage3.Controls.Add(DepolarArasiSiparisMaksimumIskonto2Yuzdesi);
            xtraTabPage3.Controls.Add(labelControl1359);
            xtraTabPage3.Controls.Add(DepolarArasiSiparisMaksimumIskonto1Yuzdesi);
            xtraTabPage3.Controls.Add(labelControl1360);
            xtraTabPage3.Controls.Add(DepolarArasiSiparisKaynakDepoDegistirebilir);
            xtraTabPage3.Controls.Add(DepolarArasiSiparisHedefDepoDegistirebilir);
            xtraTabPage3.Controls.Add(labelControl930);
            xtraTabPage3.Controls.Add(EkleyebilecegiSezonKodlariDepolarArasiSiparis);
        }
    }
}
