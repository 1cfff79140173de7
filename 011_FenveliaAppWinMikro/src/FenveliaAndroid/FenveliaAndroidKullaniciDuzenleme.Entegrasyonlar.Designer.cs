using DevExpress.XtraEditors;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid;

    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
   		private void InitializeComponentPart83()
        {
            labelControl860.Name = "labelControl860";
            labelControl860.Size = new System.Drawing.Size(129, 13);
            labelControl860.TabIndex = 146;
            labelControl860.Text = "Satış faturası (E-arşiv) :";
            // 
            // FormDosyaadiSatisFaturasiEFaturaNormal
            // 
            FormDosyaadiSatisFaturasiEFaturaNormal.Location = new System.Drawing.Point(216, 81);
            FormDosyaadiSatisFaturasiEFaturaNormal.Name = "FormDosyaadiSatisFaturasiEFaturaNormal";
            FormDosyaadiSatisFaturasiEFaturaNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiSatisFaturasiEFaturaNormal.TabIndex = 145;
            // 
            // labelControl859
            // 
            labelControl859.Appearance.Options.UseTextOptions = true;
            labelControl859.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl859.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl859.Location = new System.Drawing.Point(65, 85);
            labelControl859.Name = "labelControl859";
            labelControl859.Size = new System.Drawing.Size(145, 13);
            labelControl859.TabIndex = 144;
            labelControl859.Text = "Satış faturası (E-fatura) :";
            // 
            // FormDosyaadiSatisIadeTalepNormal
            // 
            FormDosyaadiSatisIadeTalepNormal.Location = new System.Drawing.Point(216, 389);
            FormDosyaadiSatisIadeTalepNormal.Name = "FormDosyaadiSatisIadeTalepNormal";
            FormDosyaadiSatisIadeTalepNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiSatisIadeTalepNormal.TabIndex = 143;
            // 
            // labelControl769
            // 
            labelControl769.Appearance.Options.UseTextOptions = true;
            labelControl769.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl769.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl769.Location = new System.Drawing.Point(36, 393);
            labelControl769.Name = "labelControl769";
            labelControl769.Size = new System.Drawing.Size(174, 13);
            labelControl769.TabIndex = 142;
            labelControl769.Text = "Satış iade talep fişi (Alışın iadesi) :";
            // 
            // FormDosyaadiVerilenTeklifNormal
            // 
            FormDosyaadiVerilenTeklifNormal.Location = new System.Drawing.Point(216, 209);
            FormDosyaadiVerilenTeklifNormal.Name = "FormDosyaadiVerilenTeklifNormal";
            FormDosyaadiVerilenTeklifNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiVerilenTeklifNormal.TabIndex = 141;
            // 
            // labelControl762
            // 
            labelControl762.Appearance.Options.UseTextOptions = true;
            labelControl762.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl762.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl762.Location = new System.Drawing.Point(100, 212);
            labelControl762.Name = "labelControl762";
            labelControl762.Size = new System.Drawing.Size(110, 13);
            labelControl762.TabIndex = 140;
            labelControl762.Text = "Verilen teklif :";
            // 
            // FormDosyaadiAlisIadeTalepNormal
            // 
            FormDosyaadiAlisIadeTalepNormal.Location = new System.Drawing.Point(216, 365);
            FormDosyaadiAlisIadeTalepNormal.Name = "FormDosyaadiAlisIadeTalepNormal";
            FormDosyaadiAlisIadeTalepNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiAlisIadeTalepNormal.TabIndex = 139;
            // 
            // labelControl733
            // 
            labelControl733.Appearance.Options.UseTextOptions = true;
            labelControl733.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl733.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl733.Location = new System.Drawing.Point(36, 368);
            labelControl733.Name = "labelControl733";
            labelControl733.Size = new System.Drawing.Size(174, 13);
            labelControl733.TabIndex = 138;
            labelControl733.Text = "Alış iade talep fişi (Satışın iadesi) :";
            // 
            // FormDosyaadiVerilenSiparisNormal
            // 
            FormDosyaadiVerilenSiparisNormal.Location = new System.Drawing.Point(216, 339);
            FormDosyaadiVerilenSiparisNormal.Name = "FormDosyaadiVerilenSiparisNormal";
            FormDosyaadiVerilenSiparisNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiVerilenSiparisNormal.TabIndex = 137;
            // 
            // labelControl727
            // 
            labelControl727.Appearance.Options.UseTextOptions = true;
            labelControl727.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl727.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl727.Location = new System.Drawing.Point(100, 342);
            labelControl727.Name = "labelControl727";
            labelControl727.Size = new System.Drawing.Size(110, 13);
            labelControl727.TabIndex = 136;
            labelControl727.Text = "Verilen sipariş :";
            // 
            // FormDosyaadiDepolarArasiSevkNormal
            // 
            FormDosyaadiDepolarArasiSevkNormal.Location = new System.Drawing.Point(216, 235);
            FormDosyaadiDepolarArasiSevkNormal.Name = "FormDosyaadiDepolarArasiSevkNormal";
            FormDosyaadiDepolarArasiSevkNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiDepolarArasiSevkNormal.TabIndex = 135;
            // 
            // labelControl227
            // 
            labelControl227.Appearance.Options.UseTextOptions = true;
            labelControl227.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl227.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl227.Location = new System.Drawing.Point(100, 238);
            labelControl227.Name = "labelControl227";
            labelControl227.Size = new System.Drawing.Size(110, 13);
            labelControl227.TabIndex = 134;
            labelControl227.Text = "Depolar arası sevk :";
            // 
            // FormDosyaadiProformaSiparisNormal
            // 
            FormDosyaadiProformaSiparisNormal.Location = new System.Drawing.Point(216, 183);
            FormDosyaadiProformaSiparisNormal.Name = "FormDosyaadiProformaSiparisNormal";
            FormDosyaadiProformaSiparisNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiProformaSiparisNormal.TabIndex = 133;
            // 
            // labelControl221
            // 
            labelControl221.Appearance.Options.UseTextOptions = true;
            labelControl221.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl221.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl221.Location = new System.Drawing.Point(100, 186);
            labelControl221.Name = "labelControl221";
            labelControl221.Size = new System.Drawing.Size(110, 13);
            labelControl221.TabIndex = 132;
            labelControl221.Text = "Proforma sipariş :";
            // 
            // FormDosyaadiAlisIrsaliyesiNormal
            // 
            FormDosyaadiAlisIrsaliyesiNormal.Location = new System.Drawing.Point(216, 313);
            FormDosyaadiAlisIrsaliyesiNormal.Name = "FormDosyaadiAlisIrsaliyesiNormal";
            FormDosyaadiAlisIrsaliyesiNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiAlisIrsaliyesiNormal.TabIndex = 131;
            FormDosyaadiAlisIrsaliyesiNormal.KeyDown += ParametreTextEdit_KeyDown;
            FormDosyaadiAlisIrsaliyesiNormal.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl226
            // 
            labelControl226.Appearance.Options.UseTextOptions = true;
            labelControl226.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl226.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl226.Location = new System.Drawing.Point(100, 316);
            labelControl226.Name = "labelControl226";
            labelControl226.Size = new System.Drawing.Size(110, 13);
            labelControl226.TabIndex = 129;
            labelControl226.Text = "Alış irsaliyesi :";
            // 
            // FormDosyaadiAlisFaturasiNormal
            // 
            FormDosyaadiAlisFaturasiNormal.Location = new System.Drawing.Point(216, 287);
            FormDosyaadiAlisFaturasiNormal.Name = "FormDosyaadiAlisFaturasiNormal";
            FormDosyaadiAlisFaturasiNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiAlisFaturasiNormal.TabIndex = 128;
            FormDosyaadiAlisFaturasiNormal.KeyDown += ParametreTextEdit_KeyDown;
            FormDosyaadiAlisFaturasiNormal.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl225
            // 
            labelControl225.Appearance.Options.UseTextOptions = true;
            labelControl225.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl225.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl225.Location = new System.Drawing.Point(100, 290);
            labelControl225.Name = "labelControl225";
            labelControl225.Size = new System.Drawing.Size(110, 13);
            labelControl225.TabIndex = 126;
            labelControl225.Text = "Alış faturası :";
            // 
            // FormDosyaadiTahsilatMakbuzuNormal
            // 
            FormDosyaadiTahsilatMakbuzuNormal.Location = new System.Drawing.Point(216, 261);
            FormDosyaadiTahsilatMakbuzuNormal.Name = "FormDosyaadiTahsilatMakbuzuNormal";
            FormDosyaadiTahsilatMakbuzuNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiTahsilatMakbuzuNormal.TabIndex = 125;
            FormDosyaadiTahsilatMakbuzuNormal.KeyDown += ParametreTextEdit_KeyDown;
            FormDosyaadiTahsilatMakbuzuNormal.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl224
            // 
            labelControl224.Appearance.Options.UseTextOptions = true;
            labelControl224.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl224.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl224.Location = new System.Drawing.Point(100, 264);
            labelControl224.Name = "labelControl224";
            labelControl224.Size = new System.Drawing.Size(110, 13);
            labelControl224.TabIndex = 123;
            labelControl224.Text = "Tahsilat makbuzu :";
            // 
            // FormDosyaadiAlinanSiparisNormal
            // 
            FormDosyaadiAlinanSiparisNormal.Location = new System.Drawing.Point(216, 157);
            FormDosyaadiAlinanSiparisNormal.Name = "FormDosyaadiAlinanSiparisNormal";
            FormDosyaadiAlinanSiparisNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiAlinanSiparisNormal.TabIndex = 122;
            FormDosyaadiAlinanSiparisNormal.KeyDown += ParametreTextEdit_KeyDown;
            FormDosyaadiAlinanSiparisNormal.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl223
            // 
            labelControl223.Appearance.Options.UseTextOptions = true;
            labelControl223.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl223.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl223.Location = new System.Drawing.Point(100, 160);
            labelControl223.Name = "labelControl223";
            labelControl223.Size = new System.Drawing.Size(110, 13);
            labelControl223.TabIndex = 120;
            labelControl223.Text = "Alınan sipariş :";
            // 
            // FormDosyaadiSatisIrsaliyesiNormal
            // 
            FormDosyaadiSatisIrsaliyesiNormal.Location = new System.Drawing.Point(216, 131);
            FormDosyaadiSatisIrsaliyesiNormal.Name = "FormDosyaadiSatisIrsaliyesiNormal";
            FormDosyaadiSatisIrsaliyesiNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiSatisIrsaliyesiNormal.TabIndex = 119;
            FormDosyaadiSatisIrsaliyesiNormal.KeyDown += ParametreTextEdit_KeyDown;
            FormDosyaadiSatisIrsaliyesiNormal.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl222
            // 
            labelControl222.Appearance.Options.UseTextOptions = true;
            labelControl222.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl222.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl222.Location = new System.Drawing.Point(100, 134);
            labelControl222.Name = "labelControl222";
            labelControl222.Size = new System.Drawing.Size(110, 13);
            labelControl222.TabIndex = 117;
            labelControl222.Text = "Satış irsaliyesi :";
            // 
            // labelControl220
            // 
            labelControl220.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl220.Appearance.Options.UseFont = true;
            labelControl220.Appearance.Options.UseTextOptions = true;
            labelControl220.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl220.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl220.Location = new System.Drawing.Point(216, 32);
            labelControl220.Name = "labelControl220";
            labelControl220.Size = new System.Drawing.Size(193, 19);
            labelControl220.TabIndex = 116;
            labelControl220.Text = "Form dosyaları";
            // 
            // FormDosyaadiSatisFaturasiNormal
            // 
            FormDosyaadiSatisFaturasiNormal.Location = new System.Drawing.Point(216, 57);
            FormDosyaadiSatisFaturasiNormal.Name = "FormDosyaadiSatisFaturasiNormal";
            FormDosyaadiSatisFaturasiNormal.Size = new System.Drawing.Size(193, 20);
            FormDosyaadiSatisFaturasiNormal.TabIndex = 115;
            FormDosyaadiSatisFaturasiNormal.KeyDown += ParametreTextEdit_KeyDown;
            FormDosyaadiSatisFaturasiNormal.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl219
            // 
            labelControl219.Appearance.Options.UseTextOptions = true;
            labelControl219.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl219.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl219.Location = new System.Drawing.Point(100, 60);
            labelControl219.Name = "labelControl219";
            labelControl219.Size = new System.Drawing.Size(110, 13);
            labelControl219.TabIndex = 14;
            labelControl219.Text = "Satış faturası :";
            // 
            // xtraTabPage91
            // 
            xtraTabPage91.Controls.Add(xtraTabControl12);
            xtraTabPage91.Name = "xtraTabPage91";
            xtraTabPage91.Size = new System.Drawing.Size(822, 672);
            xtraTabPage91.Text = "Entegrasyonlar";
            // 
            // xtraTabControl12
            // 
            xtraTabControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl12.Location = new System.Drawing.Point(0, 0);
            xtraTabControl12.Name = "xtraTabControl12";
            xtraTabControl12.SelectedTabPage = xtraTabPage92;
            xtraTabControl12.Size = new System.Drawing.Size(822, 672);
            xtraTabControl12.TabIndex = 302;
            xtraTabControl12.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage92,
            xtraTabPageHepsiburada,
            xtraTabPagePttAvm,
            xtraTabPage93});
            // 
            // xtraTabPage92
            // 
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolYeniCariKodOnEki);
            xtraTabPage92.Controls.Add(labelControl1474);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolSMKodu);
            xtraTabPage92.Controls.Add(labelControl1473);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolProjeKodu);
            xtraTabPage92.Controls.Add(labelControl1472);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolCikisDepoNo);
            xtraTabPage92.Controls.Add(labelControl1471);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolBelgeNoKaynagi);
            xtraTabPage92.Controls.Add(labelControl1470);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolEvrakSiraKaynagi);
            xtraTabPage92.Controls.Add(labelControl1469);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolEvrakSeri);
            xtraTabPage92.Controls.Add(labelControl1468);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolApiSecret);
            xtraTabPage92.Controls.Add(labelControl1428);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolSaticiId);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolApiKey);
            xtraTabPage92.Controls.Add(labelControl1429);
            xtraTabPage92.Controls.Add(labelControl1430);
            xtraTabPage92.Controls.Add(EntegrasyonTrendyolSiparisAktarimiAktif);
            xtraTabPage92.Name = "xtraTabPage92";
            xtraTabPage92.Size = new System.Drawing.Size(820, 647);
            xtraTabPage92.Text = "Trendyol";
            // 
            // EntegrasyonTrendyolYeniCariKodOnEki
            // 
            EntegrasyonTrendyolYeniCariKodOnEki.Location = new System.Drawing.Point(103, 275);
            EntegrasyonTrendyolYeniCariKodOnEki.Name = "EntegrasyonTrendyolYeniCariKodOnEki";
            EntegrasyonTrendyolYeniCariKodOnEki.Properties.MaxLength = 100;
            EntegrasyonTrendyolYeniCariKodOnEki.Size = new System.Drawing.Size(106, 20);
            EntegrasyonTrendyolYeniCariKodOnEki.TabIndex = 322;
            // 
            // labelControl1474
            // 
            labelControl1474.Appearance.Options.UseTextOptions = true;
            labelControl1474.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1474.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1474.Location = new System.Drawing.Point(11, 278);
            labelControl1474.Name = "labelControl1474";
            labelControl1474.Size = new System.Drawing.Size(86, 13);
            labelControl1474.TabIndex = 321;
            labelControl1474.Text = "Yeni cari ön ek :";
            // 
            // EntegrasyonTrendyolSMKodu
            // 
            EntegrasyonTrendyolSMKodu.Location = new System.Drawing.Point(103, 249);
            EntegrasyonTrendyolSMKodu.Name = "EntegrasyonTrendyolSMKodu";
            EntegrasyonTrendyolSMKodu.Properties.MaxLength = 100;
            EntegrasyonTrendyolSMKodu.Size = new System.Drawing.Size(106, 20);
            EntegrasyonTrendyolSMKodu.TabIndex = 320;
            // 
            // labelControl1473
            // 
            labelControl1473.Appearance.Options.UseTextOptions = true;
            labelControl1473.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1473.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1473.Location = new System.Drawing.Point(11, 252);
            labelControl1473.Name = "labelControl1473";
            labelControl1473.Size = new System.Drawing.Size(86, 13);
            labelControl1473.TabIndex = 319;
            labelControl1473.Text = "SM kodu :";
            // 
            // EntegrasyonTrendyolProjeKodu
            // 
            EntegrasyonTrendyolProjeKodu.Location = new System.Drawing.Point(103, 223);
            EntegrasyonTrendyolProjeKodu.Name = "EntegrasyonTrendyolProjeKodu";
            EntegrasyonTrendyolProjeKodu.Properties.MaxLength = 100;
            EntegrasyonTrendyolProjeKodu.Size = new System.Drawing.Size(106, 20);
            EntegrasyonTrendyolProjeKodu.TabIndex = 318;
            // 
            // labelControl1472
            // 
            labelControl1472.Appearance.Options.UseTextOptions = true;
            labelControl1472.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1472.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1472.Location = new System.Drawing.Point(11, 226);
            labelControl1472.Name = "labelControl1472";
            labelControl1472.Size = new System.Drawing.Size(86, 13);
            labelControl1472.TabIndex = 317;
            labelControl1472.Text = "Proje kodu :";
            // 
            // EntegrasyonTrendyolCikisDepoNo
            // 
            EntegrasyonTrendyolCikisDepoNo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            EntegrasyonTrendyolCikisDepoNo.Location = new System.Drawing.Point(103, 197);
            EntegrasyonTrendyolCikisDepoNo.Name = "EntegrasyonTrendyolCikisDepoNo";
            EntegrasyonTrendyolCikisDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            EntegrasyonTrendyolCikisDepoNo.Properties.IsFloatValue = false;
            EntegrasyonTrendyolCikisDepoNo.Properties.MaskSettings.Set("mask", "N00");
            EntegrasyonTrendyolCikisDepoNo.Size = new System.Drawing.Size(106, 20);
            EntegrasyonTrendyolCikisDepoNo.TabIndex = 316;
            // 
            // labelControl1471
            // 
            labelControl1471.Appearance.Options.UseTextOptions = true;
            labelControl1471.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1471.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1471.Location = new System.Drawing.Point(11, 200);
            labelControl1471.Name = "labelControl1471";
            labelControl1471.Size = new System.Drawing.Size(86, 13);
            labelControl1471.TabIndex = 315;
            labelControl1471.Text = "Çıkış depo no :";
            // 
            // EntegrasyonTrendyolBelgeNoKaynagi
            // 
            EntegrasyonTrendyolBelgeNoKaynagi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            EntegrasyonTrendyolBelgeNoKaynagi.FormattingEnabled = true;
            EntegrasyonTrendyolBelgeNoKaynagi.Location = new System.Drawing.Point(103, 170);
            EntegrasyonTrendyolBelgeNoKaynagi.Name = "EntegrasyonTrendyolBelgeNoKaynagi";
            EntegrasyonTrendyolBelgeNoKaynagi.Size = new System.Drawing.Size(106, 21);
            EntegrasyonTrendyolBelgeNoKaynagi.TabIndex = 314;
            // 
            // labelControl1470
            // 
            labelControl1470.Appearance.Options.UseTextOptions = true;
            labelControl1470.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1470.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1470.Location = new System.Drawing.Point(23, 173);
            labelControl1470.Name = "labelControl1470";
            labelControl1470.Size = new System.Drawing.Size(74, 13);
            labelControl1470.TabIndex = 313;
            labelControl1470.Text = "Belge no :";
            // 
            // EntegrasyonTrendyolEvrakSiraKaynagi
            // 
            EntegrasyonTrendyolEvrakSiraKaynagi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            EntegrasyonTrendyolEvrakSiraKaynagi.FormattingEnabled = true;
            EntegrasyonTrendyolEvrakSiraKaynagi.Location = new System.Drawing.Point(103, 143);
            EntegrasyonTrendyolEvrakSiraKaynagi.Name = "EntegrasyonTrendyolEvrakSiraKaynagi";
            EntegrasyonTrendyolEvrakSiraKaynagi.Size = new System.Drawing.Size(106, 21);
            EntegrasyonTrendyolEvrakSiraKaynagi.TabIndex = 312;
            // 
            // labelControl1469
            // 
            labelControl1469.Appearance.Options.UseTextOptions = true;
            labelControl1469.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1469.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1469.Location = new System.Drawing.Point(23, 146);
            labelControl1469.Name = "labelControl1469";
            labelControl1469.Size = new System.Drawing.Size(74, 13);
            labelControl1469.TabIndex = 311;
            labelControl1469.Text = "Evrak sıra :";
            // 
            // EntegrasyonTrendyolEvrakSeri
            // 
            EntegrasyonTrendyolEvrakSeri.Location = new System.Drawing.Point(103, 117);
            EntegrasyonTrendyolEvrakSeri.Name = "EntegrasyonTrendyolEvrakSeri";
            EntegrasyonTrendyolEvrakSeri.Properties.MaxLength = 100;
            EntegrasyonTrendyolEvrakSeri.Size = new System.Drawing.Size(106, 20);
            EntegrasyonTrendyolEvrakSeri.TabIndex = 310;
            // 
            // labelControl1468
            // 
            labelControl1468.Appearance.Options.UseTextOptions = true;
            labelControl1468.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1468.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1468.Location = new System.Drawing.Point(11, 120);
            labelControl1468.Name = "labelControl1468";
            labelControl1468.Size = new System.Drawing.Size(86, 13);
            labelControl1468.TabIndex = 309;
            labelControl1468.Text = "Evrak seri :";
            // 
            // EntegrasyonTrendyolApiSecret
            // 
            EntegrasyonTrendyolApiSecret.Location = new System.Drawing.Point(103, 65);
            EntegrasyonTrendyolApiSecret.Name = "EntegrasyonTrendyolApiSecret";
            EntegrasyonTrendyolApiSecret.Properties.MaxLength = 100;
            EntegrasyonTrendyolApiSecret.Properties.UseSystemPasswordChar = true;
            EntegrasyonTrendyolApiSecret.Size = new System.Drawing.Size(276, 20);
            EntegrasyonTrendyolApiSecret.TabIndex = 308;
            // 
            // labelControl1428
            // 
            labelControl1428.Appearance.Options.UseTextOptions = true;
            labelControl1428.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1428.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1428.Location = new System.Drawing.Point(11, 68);
            labelControl1428.Name = "labelControl1428";
            labelControl1428.Size = new System.Drawing.Size(86, 13);
            labelControl1428.TabIndex = 307;
            labelControl1428.Text = "Api Secret :";
            // 
            // EntegrasyonTrendyolSaticiId
            // 
            EntegrasyonTrendyolSaticiId.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            EntegrasyonTrendyolSaticiId.Location = new System.Drawing.Point(103, 13);
            EntegrasyonTrendyolSaticiId.Name = "EntegrasyonTrendyolSaticiId";
            EntegrasyonTrendyolSaticiId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            EntegrasyonTrendyolSaticiId.Properties.IsFloatValue = false;
            EntegrasyonTrendyolSaticiId.Properties.MaskSettings.Set("mask", "N00");
            EntegrasyonTrendyolSaticiId.Size = new System.Drawing.Size(76, 20);
            EntegrasyonTrendyolSaticiId.TabIndex = 306;
            // 
            // EntegrasyonTrendyolApiKey
            // 
            EntegrasyonTrendyolApiKey.Location = new System.Drawing.Point(103, 39);
            EntegrasyonTrendyolApiKey.Name = "EntegrasyonTrendyolApiKey";
            EntegrasyonTrendyolApiKey.Properties.MaxLength = 100;
            EntegrasyonTrendyolApiKey.Size = new System.Drawing.Size(276, 20);
            EntegrasyonTrendyolApiKey.TabIndex = 305;
            // 
            // labelControl1429
            // 
            labelControl1429.Appearance.Options.UseTextOptions = true;
            labelControl1429.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1429.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1429.Location = new System.Drawing.Point(11, 42);
            labelControl1429.Name = "labelControl1429";
            labelControl1429.Size = new System.Drawing.Size(86, 13);
            labelControl1429.TabIndex = 304;
            labelControl1429.Text = "ApiKey :";
            // 
            // labelControl1430
            // 
            labelControl1430.Appearance.Options.UseTextOptions = true;
            labelControl1430.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1430.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1430.Location = new System.Drawing.Point(11, 16);
            labelControl1430.Name = "labelControl1430";
            labelControl1430.Size = new System.Drawing.Size(86, 13);
            labelControl1430.TabIndex = 301;
            labelControl1430.Text = "Satıcı Id :";
            // 
            // EntegrasyonTrendyolSiparisAktarimiAktif
            // 
            EntegrasyonTrendyolSiparisAktarimiAktif.Location = new System.Drawing.Point(103, 91);
            EntegrasyonTrendyolSiparisAktarimiAktif.Name = "EntegrasyonTrendyolSiparisAktarimiAktif";
            EntegrasyonTrendyolSiparisAktarimiAktif.Properties.Caption = "Sipariş aktarımı aktif";
            EntegrasyonTrendyolSiparisAktarimiAktif.Size = new System.Drawing.Size(119, 20);
            EntegrasyonTrendyolSiparisAktarimiAktif.TabIndex = 295;
            // 
            // xtraTabPageHepsiburada
            // 
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaYeniCariKodOnEki);
            xtraTabPageHepsiburada.Controls.Add(labelHbYeniCariKodOnEki);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaSMKodu);
            xtraTabPageHepsiburada.Controls.Add(labelHbSMKodu);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaProjeKodu);
            xtraTabPageHepsiburada.Controls.Add(labelHbProjeKodu);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaCikisDepoNo);
            xtraTabPageHepsiburada.Controls.Add(labelHbCikisDepoNo);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaBelgeNoKaynagi);
            xtraTabPageHepsiburada.Controls.Add(labelHbBelgeNoKaynagi);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaEvrakSiraKaynagi);
            xtraTabPageHepsiburada.Controls.Add(labelHbEvrakSiraKaynagi);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaEvrakSeri);
            xtraTabPageHepsiburada.Controls.Add(labelHbEvrakSeri);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaSiparisAktarimiAktif);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaUserAgentKullanici);
            xtraTabPageHepsiburada.Controls.Add(labelHbUserAgentKullanici);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaServisAnahtari);
            xtraTabPageHepsiburada.Controls.Add(labelHbServisAnahtari);
            xtraTabPageHepsiburada.Controls.Add(EntegrasyonHepsiburadaMerchantId);
            xtraTabPageHepsiburada.Controls.Add(labelHbMerchantId);
            xtraTabPageHepsiburada.Name = "xtraTabPageHepsiburada";
            xtraTabPageHepsiburada.Size = new System.Drawing.Size(820, 647);
            xtraTabPageHepsiburada.Text = "Hepsiburada";
            // 
            // EntegrasyonHepsiburadaMerchantId
            // 
            EntegrasyonHepsiburadaMerchantId.Location = new System.Drawing.Point(103, 13);
            EntegrasyonHepsiburadaMerchantId.Name = "EntegrasyonHepsiburadaMerchantId";
            EntegrasyonHepsiburadaMerchantId.Properties.MaxLength = 100;
            EntegrasyonHepsiburadaMerchantId.Size = new System.Drawing.Size(276, 20);
            EntegrasyonHepsiburadaMerchantId.TabIndex = 400;
            // 
            // labelHbMerchantId
            // 
            labelHbMerchantId.Appearance.Options.UseTextOptions = true;
            labelHbMerchantId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbMerchantId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbMerchantId.Location = new System.Drawing.Point(11, 16);
            labelHbMerchantId.Name = "labelHbMerchantId";
            labelHbMerchantId.Size = new System.Drawing.Size(86, 13);
            labelHbMerchantId.TabIndex = 401;
            labelHbMerchantId.Text = "Merchant Id :";
            // 
            // EntegrasyonHepsiburadaServisAnahtari
            // 
            EntegrasyonHepsiburadaServisAnahtari.Location = new System.Drawing.Point(103, 39);
            EntegrasyonHepsiburadaServisAnahtari.Name = "EntegrasyonHepsiburadaServisAnahtari";
            EntegrasyonHepsiburadaServisAnahtari.Properties.MaxLength = 100;
            EntegrasyonHepsiburadaServisAnahtari.Properties.UseSystemPasswordChar = true;
            EntegrasyonHepsiburadaServisAnahtari.Size = new System.Drawing.Size(276, 20);
            EntegrasyonHepsiburadaServisAnahtari.TabIndex = 402;
            // 
            // labelHbServisAnahtari
            // 
            labelHbServisAnahtari.Appearance.Options.UseTextOptions = true;
            labelHbServisAnahtari.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbServisAnahtari.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbServisAnahtari.Location = new System.Drawing.Point(11, 42);
            labelHbServisAnahtari.Name = "labelHbServisAnahtari";
            labelHbServisAnahtari.Size = new System.Drawing.Size(86, 13);
            labelHbServisAnahtari.TabIndex = 403;
            labelHbServisAnahtari.Text = "Servis anahtarı :";
            // 
            // EntegrasyonHepsiburadaUserAgentKullanici
            // 
            EntegrasyonHepsiburadaUserAgentKullanici.Location = new System.Drawing.Point(103, 65);
            EntegrasyonHepsiburadaUserAgentKullanici.Name = "EntegrasyonHepsiburadaUserAgentKullanici";
            EntegrasyonHepsiburadaUserAgentKullanici.Properties.MaxLength = 100;
            EntegrasyonHepsiburadaUserAgentKullanici.Size = new System.Drawing.Size(276, 20);
            EntegrasyonHepsiburadaUserAgentKullanici.TabIndex = 404;
            // 
            // labelHbUserAgentKullanici
            // 
            labelHbUserAgentKullanici.Appearance.Options.UseTextOptions = true;
            labelHbUserAgentKullanici.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbUserAgentKullanici.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbUserAgentKullanici.Location = new System.Drawing.Point(11, 68);
            labelHbUserAgentKullanici.Name = "labelHbUserAgentKullanici";
            labelHbUserAgentKullanici.Size = new System.Drawing.Size(86, 13);
            labelHbUserAgentKullanici.TabIndex = 405;
            labelHbUserAgentKullanici.Text = "Geliştirici kul. :";
            // 
            // EntegrasyonHepsiburadaSiparisAktarimiAktif
            // 
            EntegrasyonHepsiburadaSiparisAktarimiAktif.Location = new System.Drawing.Point(103, 91);
            EntegrasyonHepsiburadaSiparisAktarimiAktif.Name = "EntegrasyonHepsiburadaSiparisAktarimiAktif";
            EntegrasyonHepsiburadaSiparisAktarimiAktif.Properties.Caption = "Sipariş aktarımı aktif";
            EntegrasyonHepsiburadaSiparisAktarimiAktif.Size = new System.Drawing.Size(119, 20);
            EntegrasyonHepsiburadaSiparisAktarimiAktif.TabIndex = 406;
            // 
            // EntegrasyonHepsiburadaEvrakSeri
            // 
            EntegrasyonHepsiburadaEvrakSeri.Location = new System.Drawing.Point(103, 117);
            EntegrasyonHepsiburadaEvrakSeri.Name = "EntegrasyonHepsiburadaEvrakSeri";
            EntegrasyonHepsiburadaEvrakSeri.Properties.MaxLength = 100;
            EntegrasyonHepsiburadaEvrakSeri.Size = new System.Drawing.Size(106, 20);
            EntegrasyonHepsiburadaEvrakSeri.TabIndex = 407;
            // 
            // labelHbEvrakSeri
            // 
            labelHbEvrakSeri.Appearance.Options.UseTextOptions = true;
            labelHbEvrakSeri.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbEvrakSeri.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbEvrakSeri.Location = new System.Drawing.Point(11, 120);
            labelHbEvrakSeri.Name = "labelHbEvrakSeri";
            labelHbEvrakSeri.Size = new System.Drawing.Size(86, 13);
            labelHbEvrakSeri.TabIndex = 408;
            labelHbEvrakSeri.Text = "Evrak seri :";
            // 
            // EntegrasyonHepsiburadaEvrakSiraKaynagi
            // 
            EntegrasyonHepsiburadaEvrakSiraKaynagi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            EntegrasyonHepsiburadaEvrakSiraKaynagi.FormattingEnabled = true;
            EntegrasyonHepsiburadaEvrakSiraKaynagi.Location = new System.Drawing.Point(103, 143);
            EntegrasyonHepsiburadaEvrakSiraKaynagi.Name = "EntegrasyonHepsiburadaEvrakSiraKaynagi";
            EntegrasyonHepsiburadaEvrakSiraKaynagi.Size = new System.Drawing.Size(106, 21);
            EntegrasyonHepsiburadaEvrakSiraKaynagi.TabIndex = 409;
            // 
            // labelHbEvrakSiraKaynagi
            // 
            labelHbEvrakSiraKaynagi.Appearance.Options.UseTextOptions = true;
            labelHbEvrakSiraKaynagi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbEvrakSiraKaynagi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbEvrakSiraKaynagi.Location = new System.Drawing.Point(23, 146);
            labelHbEvrakSiraKaynagi.Name = "labelHbEvrakSiraKaynagi";
            labelHbEvrakSiraKaynagi.Size = new System.Drawing.Size(74, 13);
            labelHbEvrakSiraKaynagi.TabIndex = 410;
            labelHbEvrakSiraKaynagi.Text = "Evrak sıra :";
            // 
            // EntegrasyonHepsiburadaBelgeNoKaynagi
            // 
            EntegrasyonHepsiburadaBelgeNoKaynagi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            EntegrasyonHepsiburadaBelgeNoKaynagi.FormattingEnabled = true;
            EntegrasyonHepsiburadaBelgeNoKaynagi.Location = new System.Drawing.Point(103, 170);
            EntegrasyonHepsiburadaBelgeNoKaynagi.Name = "EntegrasyonHepsiburadaBelgeNoKaynagi";
            EntegrasyonHepsiburadaBelgeNoKaynagi.Size = new System.Drawing.Size(106, 21);
            EntegrasyonHepsiburadaBelgeNoKaynagi.TabIndex = 411;
            // 
            // labelHbBelgeNoKaynagi
            // 
            labelHbBelgeNoKaynagi.Appearance.Options.UseTextOptions = true;
            labelHbBelgeNoKaynagi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbBelgeNoKaynagi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbBelgeNoKaynagi.Location = new System.Drawing.Point(23, 173);
            labelHbBelgeNoKaynagi.Name = "labelHbBelgeNoKaynagi";
            labelHbBelgeNoKaynagi.Size = new System.Drawing.Size(74, 13);
            labelHbBelgeNoKaynagi.TabIndex = 412;
            labelHbBelgeNoKaynagi.Text = "Belge no :";
            // 
            // EntegrasyonHepsiburadaCikisDepoNo
            // 
            EntegrasyonHepsiburadaCikisDepoNo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            EntegrasyonHepsiburadaCikisDepoNo.Location = new System.Drawing.Point(103, 197);
            EntegrasyonHepsiburadaCikisDepoNo.Name = "EntegrasyonHepsiburadaCikisDepoNo";
            EntegrasyonHepsiburadaCikisDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            EntegrasyonHepsiburadaCikisDepoNo.Properties.IsFloatValue = false;
            EntegrasyonHepsiburadaCikisDepoNo.Properties.MaskSettings.Set("mask", "N00");
            EntegrasyonHepsiburadaCikisDepoNo.Size = new System.Drawing.Size(76, 20);
            EntegrasyonHepsiburadaCikisDepoNo.TabIndex = 413;
            // 
            // labelHbCikisDepoNo
            // 
            labelHbCikisDepoNo.Appearance.Options.UseTextOptions = true;
            labelHbCikisDepoNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbCikisDepoNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbCikisDepoNo.Location = new System.Drawing.Point(11, 200);
            labelHbCikisDepoNo.Name = "labelHbCikisDepoNo";
            labelHbCikisDepoNo.Size = new System.Drawing.Size(86, 13);
            labelHbCikisDepoNo.TabIndex = 414;
            labelHbCikisDepoNo.Text = "Çıkış depo no :";
            // 
            // EntegrasyonHepsiburadaProjeKodu
            // 
            EntegrasyonHepsiburadaProjeKodu.Location = new System.Drawing.Point(103, 223);
            EntegrasyonHepsiburadaProjeKodu.Name = "EntegrasyonHepsiburadaProjeKodu";
            EntegrasyonHepsiburadaProjeKodu.Properties.MaxLength = 100;
            EntegrasyonHepsiburadaProjeKodu.Size = new System.Drawing.Size(106, 20);
            EntegrasyonHepsiburadaProjeKodu.TabIndex = 415;
            // 
            // labelHbProjeKodu
            // 
            labelHbProjeKodu.Appearance.Options.UseTextOptions = true;
            labelHbProjeKodu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbProjeKodu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbProjeKodu.Location = new System.Drawing.Point(11, 226);
            labelHbProjeKodu.Name = "labelHbProjeKodu";
            labelHbProjeKodu.Size = new System.Drawing.Size(86, 13);
            labelHbProjeKodu.TabIndex = 416;
            labelHbProjeKodu.Text = "Proje kodu :";
            // 
            // EntegrasyonHepsiburadaSMKodu
            // 
            EntegrasyonHepsiburadaSMKodu.Location = new System.Drawing.Point(103, 249);
            EntegrasyonHepsiburadaSMKodu.Name = "EntegrasyonHepsiburadaSMKodu";
            EntegrasyonHepsiburadaSMKodu.Properties.MaxLength = 100;
            EntegrasyonHepsiburadaSMKodu.Size = new System.Drawing.Size(106, 20);
            EntegrasyonHepsiburadaSMKodu.TabIndex = 417;
            // 
            // labelHbSMKodu
            // 
            labelHbSMKodu.Appearance.Options.UseTextOptions = true;
            labelHbSMKodu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbSMKodu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbSMKodu.Location = new System.Drawing.Point(11, 252);
            labelHbSMKodu.Name = "labelHbSMKodu";
            labelHbSMKodu.Size = new System.Drawing.Size(86, 13);
            labelHbSMKodu.TabIndex = 418;
            labelHbSMKodu.Text = "Sor. mrk. kodu :";
            // 
            // EntegrasyonHepsiburadaYeniCariKodOnEki
            // 
            EntegrasyonHepsiburadaYeniCariKodOnEki.Location = new System.Drawing.Point(103, 275);
            EntegrasyonHepsiburadaYeniCariKodOnEki.Name = "EntegrasyonHepsiburadaYeniCariKodOnEki";
            EntegrasyonHepsiburadaYeniCariKodOnEki.Properties.MaxLength = 100;
            EntegrasyonHepsiburadaYeniCariKodOnEki.Size = new System.Drawing.Size(106, 20);
            EntegrasyonHepsiburadaYeniCariKodOnEki.TabIndex = 419;
            // 
            // labelHbYeniCariKodOnEki
            // 
            labelHbYeniCariKodOnEki.Appearance.Options.UseTextOptions = true;
            labelHbYeniCariKodOnEki.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelHbYeniCariKodOnEki.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelHbYeniCariKodOnEki.Location = new System.Drawing.Point(11, 278);
            labelHbYeniCariKodOnEki.Name = "labelHbYeniCariKodOnEki";
            labelHbYeniCariKodOnEki.Size = new System.Drawing.Size(86, 13);
            labelHbYeniCariKodOnEki.TabIndex = 420;
        }
}
