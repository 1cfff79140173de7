namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
	public partial class FenveliaAndroidKullaniciDuzenleme : global::DevExpress.XtraEditors.XtraForm
	{
		private void InitializeComponentPart46()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));

			this.labelControl1305.Size = new global::System.Drawing.Size(169, 19);
			this.labelControl1305.TabIndex = 441;
			this.labelControl1305.Text = "Sıfır verilirse ekranda gösterilmez.";

			this.labelControl1304.Appearance.Options.UseTextOptions = true;
			this.labelControl1304.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
			this.labelControl1304.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1304.Location = new global::System.Drawing.Point(557, 262);
			this.labelControl1304.Name = "labelControl1304";
			this.labelControl1304.Size = new global::System.Drawing.Size(169, 19);
			this.labelControl1304.TabIndex = 440;
			this.labelControl1304.Text = "Sıfır verilirse ekranda gösterilmez.";

			this.AlinanSiparisMaksimumIskontoStoktanOku.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AlinanSiparisMaksimumIskontoStoktanOku.FormattingEnabled = true;
			this.AlinanSiparisMaksimumIskontoStoktanOku.Location = new global::System.Drawing.Point(581, 418);
			this.AlinanSiparisMaksimumIskontoStoktanOku.Name = "AlinanSiparisMaksimumIskontoStoktanOku";
			this.AlinanSiparisMaksimumIskontoStoktanOku.Size = new global::System.Drawing.Size(183, 21);
			this.AlinanSiparisMaksimumIskontoStoktanOku.TabIndex = 439;

			this.labelControl1303.Appearance.Options.UseTextOptions = true;
			this.labelControl1303.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1303.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1303.Location = new global::System.Drawing.Point(335, 421);
			this.labelControl1303.Name = "labelControl1303";
			this.labelControl1303.Size = new global::System.Drawing.Size(240, 13);
			this.labelControl1303.TabIndex = 438;
			this.labelControl1303.Text = "Maksimum iskonto yüzdesini stok kartından oku :";

			this.labelControl1302.Appearance.Options.UseTextOptions = true;
			this.labelControl1302.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1302.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1302.Location = new global::System.Drawing.Point(339, 395);
			this.labelControl1302.Name = "labelControl1302";
			this.labelControl1302.Size = new global::System.Drawing.Size(152, 13);
			this.labelControl1302.TabIndex = 437;
			this.labelControl1302.Text = "Maksimum iskonto 6 yüzdesi : ";

			this.AlinanSiparisMaksimumIskonto6Yuzdesi.EditValue = new decimal(new int[4]);
			this.AlinanSiparisMaksimumIskonto6Yuzdesi.Location = new global::System.Drawing.Point(497, 392);
			this.AlinanSiparisMaksimumIskonto6Yuzdesi.Name = "AlinanSiparisMaksimumIskonto6Yuzdesi";
			this.AlinanSiparisMaksimumIskonto6Yuzdesi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.AlinanSiparisMaksimumIskonto6Yuzdesi.Properties.IsFloatValue = false;
			this.AlinanSiparisMaksimumIskonto6Yuzdesi.Properties.Mask.EditMask = "N00";
			this.AlinanSiparisMaksimumIskonto6Yuzdesi.Size = new global::System.Drawing.Size(54, 20);
			this.AlinanSiparisMaksimumIskonto6Yuzdesi.TabIndex = 436;

			this.labelControl1301.Appearance.Options.UseTextOptions = true;
			this.labelControl1301.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1301.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1301.Location = new global::System.Drawing.Point(339, 369);
			this.labelControl1301.Name = "labelControl1301";
			this.labelControl1301.Size = new global::System.Drawing.Size(152, 13);
			this.labelControl1301.TabIndex = 435;
			this.labelControl1301.Text = "Maksimum iskonto 5 yüzdesi : ";

			this.AlinanSiparisMaksimumIskonto5Yuzdesi.EditValue = new decimal(new int[4]);
			this.AlinanSiparisMaksimumIskonto5Yuzdesi.Location = new global::System.Drawing.Point(497, 366);
			this.AlinanSiparisMaksimumIskonto5Yuzdesi.Name = "AlinanSiparisMaksimumIskonto5Yuzdesi";
			this.AlinanSiparisMaksimumIskonto5Yuzdesi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.AlinanSiparisMaksimumIskonto5Yuzdesi.Properties.IsFloatValue = false;
			this.AlinanSiparisMaksimumIskonto5Yuzdesi.Properties.Mask.EditMask = "N00";
			this.AlinanSiparisMaksimumIskonto5Yuzdesi.Size = new global::System.Drawing.Size(54, 20);
			this.AlinanSiparisMaksimumIskonto5Yuzdesi.TabIndex = 434;

			this.labelControl877.Appearance.Options.UseTextOptions = true;
			this.labelControl877.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl877.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl877.Location = new global::System.Drawing.Point(339, 343);
			this.labelControl877.Name = "labelControl877";
			this.labelControl877.Size = new global::System.Drawing.Size(152, 13);
			this.labelControl877.TabIndex = 433;
			this.labelControl877.Text = "Maksimum iskonto 4 yüzdesi : ";

			this.AlinanSiparisMaksimumIskonto4Yuzdesi.EditValue = new decimal(new int[4]);
			this.AlinanSiparisMaksimumIskonto4Yuzdesi.Location = new global::System.Drawing.Point(497, 340);
			this.AlinanSiparisMaksimumIskonto4Yuzdesi.Name = "AlinanSiparisMaksimumIskonto4Yuzdesi";
			this.AlinanSiparisMaksimumIskonto4Yuzdesi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.AlinanSiparisMaksimumIskonto4Yuzdesi.Properties.IsFloatValue = false;
			this.AlinanSiparisMaksimumIskonto4Yuzdesi.Properties.Mask.EditMask = "N00";
			this.AlinanSiparisMaksimumIskonto4Yuzdesi.Size = new global::System.Drawing.Size(54, 20);
			this.AlinanSiparisMaksimumIskonto4Yuzdesi.TabIndex = 432;

			this.labelControl872.Appearance.Options.UseTextOptions = true;
			this.labelControl872.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl872.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl872.Location = new global::System.Drawing.Point(339, 317);
			this.labelControl872.Name = "labelControl872";
			this.labelControl872.Size = new global::System.Drawing.Size(152, 13);
			this.labelControl872.TabIndex = 431;
			this.labelControl872.Text = "Maksimum iskonto 3 yüzdesi : ";

			this.AlinanSiparisMaksimumIskonto3Yuzdesi.EditValue = new decimal(new int[4]);
			this.AlinanSiparisMaksimumIskonto3Yuzdesi.Location = new global::System.Drawing.Point(497, 314);
			this.AlinanSiparisMaksimumIskonto3Yuzdesi.Name = "AlinanSiparisMaksimumIskonto3Yuzdesi";
			this.AlinanSiparisMaksimumIskonto3Yuzdesi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.AlinanSiparisMaksimumIskonto3Yuzdesi.Properties.IsFloatValue = false;
			this.AlinanSiparisMaksimumIskonto3Yuzdesi.Properties.Mask.EditMask = "N00";
			this.AlinanSiparisMaksimumIskonto3Yuzdesi.Size = new global::System.Drawing.Size(54, 20);
			this.AlinanSiparisMaksimumIskonto3Yuzdesi.TabIndex = 430;

			this.labelControl871.Appearance.Options.UseTextOptions = true;
			this.labelControl871.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl871.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl871.Location = new global::System.Drawing.Point(339, 291);
			this.labelControl871.Name = "labelControl871";
			this.labelControl871.Size = new global::System.Drawing.Size(152, 13);
			this.labelControl871.TabIndex = 429;
			this.labelControl871.Text = "Maksimum iskonto 2 yüzdesi : ";

			this.AlinanSiparisMaksimumIskonto2Yuzdesi.EditValue = new decimal(new int[4]);
			this.AlinanSiparisMaksimumIskonto2Yuzdesi.Location = new global::System.Drawing.Point(497, 288);
			this.AlinanSiparisMaksimumIskonto2Yuzdesi.Name = "AlinanSiparisMaksimumIskonto2Yuzdesi";
			this.AlinanSiparisMaksimumIskonto2Yuzdesi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.AlinanSiparisMaksimumIskonto2Yuzdesi.Properties.IsFloatValue = false;
			this.AlinanSiparisMaksimumIskonto2Yuzdesi.Properties.Mask.EditMask = "N00";
			this.AlinanSiparisMaksimumIskonto2Yuzdesi.Size = new global::System.Drawing.Size(54, 20);
			this.AlinanSiparisMaksimumIskonto2Yuzdesi.TabIndex = 428;

			this.labelControl870.Appearance.Options.UseTextOptions = true;
			this.labelControl870.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl870.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl870.Location = new global::System.Drawing.Point(339, 265);
			this.labelControl870.Name = "labelControl870";
			this.labelControl870.Size = new global::System.Drawing.Size(152, 13);
			this.labelControl870.TabIndex = 427;
			this.labelControl870.Text = "Maksimum iskonto 1 yüzdesi : ";

			this.AlinanSiparisMaksimumIskonto1Yuzdesi.EditValue = new decimal(new int[4]);
			this.AlinanSiparisMaksimumIskonto1Yuzdesi.Location = new global::System.Drawing.Point(497, 262);
			this.AlinanSiparisMaksimumIskonto1Yuzdesi.Name = "AlinanSiparisMaksimumIskonto1Yuzdesi";
			this.AlinanSiparisMaksimumIskonto1Yuzdesi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.AlinanSiparisMaksimumIskonto1Yuzdesi.Properties.IsFloatValue = false;
			this.AlinanSiparisMaksimumIskonto1Yuzdesi.Properties.Mask.EditMask = "N00";
			this.AlinanSiparisMaksimumIskonto1Yuzdesi.Size = new global::System.Drawing.Size(54, 20);
			this.AlinanSiparisMaksimumIskonto1Yuzdesi.TabIndex = 426;

			this.labelControl869.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Bold);
			this.labelControl869.Appearance.Options.UseFont = true;
			this.labelControl869.Appearance.Options.UseTextOptions = true;
			this.labelControl869.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.labelControl869.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl869.Location = new global::System.Drawing.Point(339, 237);
			this.labelControl869.Name = "labelControl869";
			this.labelControl869.Size = new global::System.Drawing.Size(194, 19);
			this.labelControl869.TabIndex = 425;
			this.labelControl869.Text = "İskonto ayarları";


			this.AlinanSiparisKaynakDepoDegistirebilir.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			this.AlinanSiparisKaynakDepoDegistirebilir.Location = new global::System.Drawing.Point(178, 210);
			this.AlinanSiparisKaynakDepoDegistirebilir.Name = "AlinanSiparisKaynakDepoDegistirebilir";
			this.AlinanSiparisKaynakDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
			this.AlinanSiparisKaynakDepoDegistirebilir.Size = new global::System.Drawing.Size(88, 20);
			this.AlinanSiparisKaynakDepoDegistirebilir.TabIndex = 424;

			this.labelControl1191.Appearance.Options.UseTextOptions = true;
			this.labelControl1191.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
			this.labelControl1191.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1191.Location = new global::System.Drawing.Point(266, 205);
			this.labelControl1191.Name = "labelControl1191";
			this.labelControl1191.Size = new global::System.Drawing.Size(446, 19);
			this.labelControl1191.TabIndex = 423;
			this.labelControl1191.Text = "Farklı kaynak depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dikkate alınmaz.";

			this.labelControl1192.Appearance.Options.UseTextOptions = true;
			this.labelControl1192.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1192.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1192.Location = new global::System.Drawing.Point(6, 208);
			this.labelControl1192.Name = "labelControl1192";
			this.labelControl1192.Size = new global::System.Drawing.Size(87, 13);
			this.labelControl1192.TabIndex = 422;
			this.labelControl1192.Text = "Kaynak depo no :";

			this.AlinanSiparisKaynakDepoNo.EditValue = new decimal(new int[4]);
			this.AlinanSiparisKaynakDepoNo.Location = new global::System.Drawing.Point(99, 205);
			this.AlinanSiparisKaynakDepoNo.Name = "AlinanSiparisKaynakDepoNo";
			this.AlinanSiparisKaynakDepoNo.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.AlinanSiparisKaynakDepoNo.Size = new global::System.Drawing.Size(67, 20);
			this.AlinanSiparisKaynakDepoNo.TabIndex = 421;

			this.labelControl868.Appearance.Options.UseTextOptions = true;
			this.labelControl868.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
			this.labelControl868.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl868.Location = new global::System.Drawing.Point(130, 418);
			this.labelControl868.Name = "labelControl868";
			this.labelControl868.Size = new global::System.Drawing.Size(192, 13);
			this.labelControl868.TabIndex = 288;
			this.labelControl868.Text = "Birden fazla seçeneği virgül ile ayırınız";

			this.EkleyebilecegiSezonKodlariAlinanSiparis.Location = new global::System.Drawing.Point(130, 392);
			this.EkleyebilecegiSezonKodlariAlinanSiparis.Name = "EkleyebilecegiSezonKodlariAlinanSiparis";
			this.EkleyebilecegiSezonKodlariAlinanSiparis.Size = new global::System.Drawing.Size(192, 20);
			this.EkleyebilecegiSezonKodlariAlinanSiparis.TabIndex = 287;

			this.labelControl867.Appearance.Options.UseTextOptions = true;
			this.labelControl867.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl867.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl867.Location = new global::System.Drawing.Point(7, 395);
			this.labelControl867.Name = "labelControl867";
			this.labelControl867.Size = new global::System.Drawing.Size(117, 13);
			this.labelControl867.TabIndex = 286;
			this.labelControl867.Text = "Sezon kodları :";

			this.EkleyebilecegiKategorilerAlinanSiparis.Location = new global::System.Drawing.Point(130, 366);
			this.EkleyebilecegiKategorilerAlinanSiparis.Name = "EkleyebilecegiKategorilerAlinanSiparis";
			this.EkleyebilecegiKategorilerAlinanSiparis.Size = new global::System.Drawing.Size(192, 20);
			this.EkleyebilecegiKategorilerAlinanSiparis.TabIndex = 285;

			this.labelControl866.Appearance.Options.UseTextOptions = true;
			this.labelControl866.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl866.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl866.Location = new global::System.Drawing.Point(7, 369);
			this.labelControl866.Name = "labelControl866";
			this.labelControl866.Size = new global::System.Drawing.Size(117, 13);
			this.labelControl866.TabIndex = 284;
			this.labelControl866.Text = "Kategori kodları :";

			this.labelControl228.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Bold);
			this.labelControl228.Appearance.Options.UseFont = true;
			this.labelControl228.Appearance.Options.UseTextOptions = true;
			this.labelControl228.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.labelControl228.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl228.Location = new global::System.Drawing.Point(35, 237);
			this.labelControl228.Name = "labelControl228";
			this.labelControl228.Size = new global::System.Drawing.Size(194, 19);
			this.labelControl228.TabIndex = 283;
			this.labelControl228.Text = "Ekleyebileceği stok grupları";


			this.EkleyebilecegiReyonlarAlinanSiparis.Location = new global::System.Drawing.Point(130, 314);
			this.EkleyebilecegiReyonlarAlinanSiparis.Name = "EkleyebilecegiReyonlarAlinanSiparis";
			this.EkleyebilecegiReyonlarAlinanSiparis.Size = new global::System.Drawing.Size(192, 20);
			this.EkleyebilecegiReyonlarAlinanSiparis.TabIndex = 280;

			this.labelControl245.Appearance.Options.UseTextOptions = true;
			this.labelControl245.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl245.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl245.Location = new global::System.Drawing.Point(7, 317);
			this.labelControl245.Name = "labelControl245";
			this.labelControl245.Size = new global::System.Drawing.Size(117, 13);
			this.labelControl245.TabIndex = 281;
			this.labelControl245.Text = "Reyon kodları :";

			this.EkleyebilecegiMarkalarAlinanSiparis.Location = new global::System.Drawing.Point(130, 340);
			this.EkleyebilecegiMarkalarAlinanSiparis.Name = "EkleyebilecegiMarkalarAlinanSiparis";
			this.EkleyebilecegiMarkalarAlinanSiparis.Size = new global::System.Drawing.Size(192, 20);
			this.EkleyebilecegiMarkalarAlinanSiparis.TabIndex = 282;

			this.labelControl246.Appearance.Options.UseTextOptions = true;
			this.labelControl246.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl246.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl246.Location = new global::System.Drawing.Point(7, 343);
			this.labelControl246.Name = "labelControl246";
			this.labelControl246.Size = new global::System.Drawing.Size(117, 13);
			this.labelControl246.TabIndex = 279;
			this.labelControl246.Text = "Marka kodları :";

			this.EkleyebilecegiUreticilerAlinanSiparis.Location = new global::System.Drawing.Point(130, 288);
			this.EkleyebilecegiUreticilerAlinanSiparis.Name = "EkleyebilecegiUreticilerAlinanSiparis";
			this.EkleyebilecegiUreticilerAlinanSiparis.Size = new global::System.Drawing.Size(192, 20);
			this.EkleyebilecegiUreticilerAlinanSiparis.TabIndex = 278;

			this.labelControl247.Appearance.Options.UseTextOptions = true;
			this.labelControl247.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl247.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl247.Location = new global::System.Drawing.Point(7, 291);
			this.labelControl247.Name = "labelControl247";
			this.labelControl247.Size = new global::System.Drawing.Size(117, 13);
			this.labelControl247.TabIndex = 277;
			this.labelControl247.Text = "Üretici kodları :";

			this.EkleyebilecegiAnaGruplarAlinanSiparis.Location = new global::System.Drawing.Point(130, 262);
			this.EkleyebilecegiAnaGruplarAlinanSiparis.Name = "EkleyebilecegiAnaGruplarAlinanSiparis";
			this.EkleyebilecegiAnaGruplarAlinanSiparis.Size = new global::System.Drawing.Size(192, 20);
			this.EkleyebilecegiAnaGruplarAlinanSiparis.TabIndex = 276;

			this.labelControl865.Appearance.Options.UseTextOptions = true;
			this.labelControl865.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl865.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl865.Location = new global::System.Drawing.Point(7, 265);
			this.labelControl865.Name = "labelControl865";
			this.labelControl865.Size = new global::System.Drawing.Size(117, 13);
			this.labelControl865.TabIndex = 275;
			this.labelControl865.Text = "Ana grup kodları";

			this.AlinanSiparisPartiLotEksiyeDusemez.Location = new global::System.Drawing.Point(638, 59);
			this.AlinanSiparisPartiLotEksiyeDusemez.Name = "AlinanSiparisPartiLotEksiyeDusemez";
			this.AlinanSiparisPartiLotEksiyeDusemez.Properties.Caption = "Parti-lot eksiye düşemez";
			this.AlinanSiparisPartiLotEksiyeDusemez.Size = new global::System.Drawing.Size(155, 20);
			this.AlinanSiparisPartiLotEksiyeDusemez.TabIndex = 274;

			this.AlinanSiparisSerinoAktif.Location = new global::System.Drawing.Point(12, 177);
			this.AlinanSiparisSerinoAktif.Name = "AlinanSiparisSerinoAktif";
			this.AlinanSiparisSerinoAktif.Properties.Caption = "Serino kullanımı aktif";
			this.AlinanSiparisSerinoAktif.Size = new global::System.Drawing.Size(222, 20);
			this.AlinanSiparisSerinoAktif.TabIndex = 273;

			this.AlinanSiparisCokluDovizKullan.Location = new global::System.Drawing.Point(12, 151);
			this.AlinanSiparisCokluDovizKullan.Name = "AlinanSiparisCokluDovizKullan";
			this.AlinanSiparisCokluDovizKullan.Properties.Caption = "Çok dövizli alınan sipariş aktif";
			this.AlinanSiparisCokluDovizKullan.Size = new global::System.Drawing.Size(222, 20);
			this.AlinanSiparisCokluDovizKullan.TabIndex = 272;

			this.labelControl494.Appearance.Options.UseTextOptions = true;
			this.labelControl494.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
			this.labelControl494.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl494.Location = new global::System.Drawing.Point(121, 490);
			this.labelControl494.Name = "labelControl494";
			this.labelControl494.Size = new global::System.Drawing.Size(192, 13);
			this.labelControl494.TabIndex = 271;
			this.labelControl494.Text = "Birden fazla seçeneği virgül ile ayırınız";

			this.AlinanSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.Location = new global::System.Drawing.Point(497, 134);
			this.AlinanSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.Name = "AlinanSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl";
			this.AlinanSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.Properties.Caption = "Verilen siparişleri dikkate al";
			this.AlinanSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.Size = new global::System.Drawing.Size(181, 20);
			this.AlinanSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.TabIndex = 269;
			this.AlinanSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.AlinanSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.EvrakGirisiSiparisCagrilabilir.Location = new global::System.Drawing.Point(12, 59);
			this.EvrakGirisiSiparisCagrilabilir.Name = "EvrakGirisiSiparisCagrilabilir";
			this.EvrakGirisiSiparisCagrilabilir.Properties.Caption = "Sipariş çağrılabilir. (Sipariş onayı aktifse işareti kaldırınız)";
			this.EvrakGirisiSiparisCagrilabilir.Size = new global::System.Drawing.Size(296, 20);
			this.EvrakGirisiSiparisCagrilabilir.TabIndex = 268;
			this.EvrakGirisiSiparisCagrilabilir.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.EvrakGirisiSiparisCagrilabilir.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.labelControl16.Appearance.Options.UseTextOptions = true;
			this.labelControl16.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
			this.labelControl16.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
			this.labelControl16.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl16.Location = new global::System.Drawing.Point(153, 27);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new global::System.Drawing.Size(624, 26);
			this.labelControl16.TabIndex = 267;
			this.labelControl16.Text = resources.GetString("labelControl16.Text");

			this.EvrakSeri_AlinanSiparis.Location = new global::System.Drawing.Point(79, 30);
			this.EvrakSeri_AlinanSiparis.Name = "EvrakSeri_AlinanSiparis";
			this.EvrakSeri_AlinanSiparis.Properties.MaxLength = 100;
			this.EvrakSeri_AlinanSiparis.Size = new global::System.Drawing.Size(68, 20);
			this.EvrakSeri_AlinanSiparis.TabIndex = 266;
			this.EvrakSeri_AlinanSiparis.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.EvrakSeri_AlinanSiparis.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.labelControl23.Appearance.Options.UseTextOptions = true;
			this.labelControl23.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl23.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl23.Location = new global::System.Drawing.Point(12, 33);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new global::System.Drawing.Size(61, 13);
			this.labelControl23.TabIndex = 265;
			this.labelControl23.Text = "Evrak seri :";

			this.labelControl255.Appearance.Options.UseTextOptions = true;
			this.labelControl255.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl255.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl255.Location = new global::System.Drawing.Point(12, 109);
			this.labelControl255.Name = "labelControl255";
			this.labelControl255.Size = new global::System.Drawing.Size(152, 13);
			this.labelControl255.TabIndex = 264;
			this.labelControl255.Text = "Minimum alınan sipariş tutarı : ";

			this.EvrakKayitMinimumAlinanSiparisTutari.EditValue = new decimal(new int[4]);
			this.EvrakKayitMinimumAlinanSiparisTutari.Location = new global::System.Drawing.Point(170, 106);
			this.EvrakKayitMinimumAlinanSiparisTutari.Name = "EvrakKayitMinimumAlinanSiparisTutari";
			this.EvrakKayitMinimumAlinanSiparisTutari.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.EvrakKayitMinimumAlinanSiparisTutari.Properties.IsFloatValue = false;
			this.EvrakKayitMinimumAlinanSiparisTutari.Properties.Mask.EditMask = "N00";
			this.EvrakKayitMinimumAlinanSiparisTutari.Size = new global::System.Drawing.Size(76, 20);
			this.EvrakKayitMinimumAlinanSiparisTutari.TabIndex = 263;
			this.EvrakKayitMinimumAlinanSiparisTutari.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.EvrakKayitMinimumAlinanSiparisTutari.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.Goster_AnaMenu_Alinan_Siparis.Location = new global::System.Drawing.Point(12, 8);
			this.Goster_AnaMenu_Alinan_Siparis.Name = "Goster_AnaMenu_Alinan_Siparis";
			this.Goster_AnaMenu_Alinan_Siparis.Properties.Caption = "Alınan sipariş girebilir";
			this.Goster_AnaMenu_Alinan_Siparis.Size = new global::System.Drawing.Size(141, 20);
			this.Goster_AnaMenu_Alinan_Siparis.TabIndex = 262;
			this.Goster_AnaMenu_Alinan_Siparis.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.Goster_AnaMenu_Alinan_Siparis.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.AlinanSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.Location = new global::System.Drawing.Point(497, 109);
			this.AlinanSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.Name = "AlinanSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl";
			this.AlinanSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.Properties.Caption = "Açık proforma siparişleri dikkate al";
			this.AlinanSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.Size = new global::System.Drawing.Size(181, 20);
			this.AlinanSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.TabIndex = 261;
			this.AlinanSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.AlinanSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.AlinanSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.Location = new global::System.Drawing.Point(497, 84);
			this.AlinanSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.Name = "AlinanSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl";
			this.AlinanSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.Properties.Caption = "Açık alınan siparişleri dikkate al";
			this.AlinanSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.Size = new global::System.Drawing.Size(181, 20);
			this.AlinanSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.TabIndex = 260;
			this.AlinanSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.AlinanSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.AlinanSiparisStokEksiyeDusemez.Location = new global::System.Drawing.Point(436, 59);
			this.AlinanSiparisStokEksiyeDusemez.Name = "AlinanSiparisStokEksiyeDusemez";
			this.AlinanSiparisStokEksiyeDusemez.Properties.Caption = "Sipariş alımında stok eksiye düşemez";
			this.AlinanSiparisStokEksiyeDusemez.Size = new global::System.Drawing.Size(222, 20);
			this.AlinanSiparisStokEksiyeDusemez.TabIndex = 259;
			this.AlinanSiparisStokEksiyeDusemez.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.AlinanSiparisStokEksiyeDusemez.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.CariKilitliIseSiparisAlma.Location = new global::System.Drawing.Point(12, 84);
			this.CariKilitliIseSiparisAlma.Name = "CariKilitliIseSiparisAlma";
			this.CariKilitliIseSiparisAlma.Properties.Caption = "Cari kilitli ise sipariş alma";
			this.CariKilitliIseSiparisAlma.Size = new global::System.Drawing.Size(170, 20);
			this.CariKilitliIseSiparisAlma.TabIndex = 258;
			this.CariKilitliIseSiparisAlma.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.CariKilitliIseSiparisAlma.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.labelControl325.Appearance.Options.UseTextOptions = true;
			this.labelControl325.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
			this.labelControl325.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl325.Location = new global::System.Drawing.Point(235, 590);
			this.labelControl325.Name = "labelControl325";
			this.labelControl325.Size = new global::System.Drawing.Size(459, 13);
			this.labelControl325.TabIndex = 257;
			this.labelControl325.Text = "Bazı yazıcıların buffer'ı küçük olduğundan bekleme süresini arttırmak gerekebilir." +
				" 1000=1 saniye";

			this.labelControl326.Appearance.Options.UseTextOptions = true;
			this.labelControl326.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl326.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl326.Location = new global::System.Drawing.Point(6, 590);
			this.labelControl326.Name = "labelControl326";
			this.labelControl326.Size = new global::System.Drawing.Size(150, 13);
			this.labelControl326.TabIndex = 256;
			this.labelControl326.Text = "Satırlar arası bekleme süresi :";

			this.YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi.EditValue = new decimal(new int[4]);
			this.YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi.Location = new global::System.Drawing.Point(162, 587);
			this.YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi.Name = "YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi";
			this.YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi.Size = new global::System.Drawing.Size(67, 20);
			this.YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi.TabIndex = 255;
			this.YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.labelControl327.Appearance.Options.UseTextOptions = true;
			this.labelControl327.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl327.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl327.Location = new global::System.Drawing.Point(6, 564);
			this.labelControl327.Name = "labelControl327";
			this.labelControl327.Size = new global::System.Drawing.Size(150, 13);
			this.labelControl327.TabIndex = 254;
			this.labelControl327.Text = "Sayfa satır sayısı :";

			this.YazdirmaAlinanSiparisSayfaSatirSayisi.EditValue = new decimal(new int[4]);
			this.YazdirmaAlinanSiparisSayfaSatirSayisi.Enabled = false;
			this.YazdirmaAlinanSiparisSayfaSatirSayisi.Location = new global::System.Drawing.Point(162, 561);
			this.YazdirmaAlinanSiparisSayfaSatirSayisi.Name = "YazdirmaAlinanSiparisSayfaSatirSayisi";
			this.YazdirmaAlinanSiparisSayfaSatirSayisi.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.YazdirmaAlinanSiparisSayfaSatirSayisi.Size = new global::System.Drawing.Size(67, 20);
			this.YazdirmaAlinanSiparisSayfaSatirSayisi.TabIndex = 253;
			this.YazdirmaAlinanSiparisSayfaSatirSayisi.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.YazdirmaAlinanSiparisSayfaSatirSayisi.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.YazdirmaAlinanSiparisBluetoothAygitIsmi.Location = new global::System.Drawing.Point(121, 512);
			this.YazdirmaAlinanSiparisBluetoothAygitIsmi.Name = "YazdirmaAlinanSiparisBluetoothAygitIsmi";
			this.YazdirmaAlinanSiparisBluetoothAygitIsmi.Size = new global::System.Drawing.Size(146, 20);
			this.YazdirmaAlinanSiparisBluetoothAygitIsmi.TabIndex = 252;
			this.YazdirmaAlinanSiparisBluetoothAygitIsmi.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.YazdirmaAlinanSiparisBluetoothAygitIsmi.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.labelControl328.Appearance.Options.UseTextOptions = true;
			this.labelControl328.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl328.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl328.Location = new global::System.Drawing.Point(7, 515);
			this.labelControl328.Name = "labelControl328";
			this.labelControl328.Size = new global::System.Drawing.Size(108, 13);
			this.labelControl328.TabIndex = 251;
			this.labelControl328.Text = "Bluetooth Aygıt İsmi :";

			this.labelControl329.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10F, global::System.Drawing.FontStyle.Bold);
			this.labelControl329.Appearance.Options.UseFont = true;
			this.labelControl329.Appearance.Options.UseTextOptions = true;
			this.labelControl329.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
			this.labelControl329.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl329.Location = new global::System.Drawing.Point(1, 439);
			this.labelControl329.Name = "labelControl329";
			this.labelControl329.Size = new global::System.Drawing.Size(141, 19);
			this.labelControl329.TabIndex = 250;
			this.labelControl329.Text = "Yazdırma ayarları";

			this.YazdirmaAlinanSiparisSablonAdi.Location = new global::System.Drawing.Point(121, 464);
			this.YazdirmaAlinanSiparisSablonAdi.Name = "YazdirmaAlinanSiparisSablonAdi";
			this.YazdirmaAlinanSiparisSablonAdi.Size = new global::System.Drawing.Size(146, 20);
			this.YazdirmaAlinanSiparisSablonAdi.TabIndex = 249;
			this.YazdirmaAlinanSiparisSablonAdi.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.YazdirmaAlinanSiparisSablonAdi.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.labelControl330.Appearance.Options.UseTextOptions = true;
			this.labelControl330.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl330.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl330.Location = new global::System.Drawing.Point(7, 467);
			this.labelControl330.Name = "labelControl330";
			this.labelControl330.Size = new global::System.Drawing.Size(108, 13);
			this.labelControl330.TabIndex = 248;
			this.labelControl330.Text = "Şablon adı :";

			this.YazdirmaAlinanSiparisSadeceAktarilanlariYazdirabilir.Location = new global::System.Drawing.Point(121, 538);
			this.YazdirmaAlinanSiparisSadeceAktarilanlariYazdirabilir.Name = "YazdirmaAlinanSiparisSadeceAktarilanlariYazdirabilir";
			this.YazdirmaAlinanSiparisSadeceAktarilanlariYazdirabilir.Properties.Caption = "Sadece aktarılmış evraklar yazdırılabilir";
			this.YazdirmaAlinanSiparisSadeceAktarilanlariYazdirabilir.Size = new global::System.Drawing.Size(222, 20);
			this.YazdirmaAlinanSiparisSadeceAktarilanlariYazdirabilir.TabIndex = 247;
			this.YazdirmaAlinanSiparisSadeceAktarilanlariYazdirabilir.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.YazdirmaAlinanSiparisSadeceAktarilanlariYazdirabilir.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.SiparisIkinciBirimMiktarUstunuYuvarla.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SiparisIkinciBirimMiktarUstunuYuvarla.FormattingEnabled = true;
			this.SiparisIkinciBirimMiktarUstunuYuvarla.Location = new global::System.Drawing.Point(273, 129);
			this.SiparisIkinciBirimMiktarUstunuYuvarla.Name = "SiparisIkinciBirimMiktarUstunuYuvarla";
			this.SiparisIkinciBirimMiktarUstunuYuvarla.Size = new global::System.Drawing.Size(136, 21);
			this.SiparisIkinciBirimMiktarUstunuYuvarla.TabIndex = 130;
			this.SiparisIkinciBirimMiktarUstunuYuvarla.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
			this.SiparisIkinciBirimMiktarUstunuYuvarla.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);

			this.labelControl89.Appearance.Options.UseTextOptions = true;
			this.labelControl89.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			this.labelControl89.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl89.Location = new global::System.Drawing.Point(12, 132);
			this.labelControl89.Name = "labelControl89";
			this.labelControl89.Size = new global::System.Drawing.Size(255, 13);
			this.labelControl89.TabIndex = 129;
			this.labelControl89.Text = "Sipariş miktarı 2. birim miktarından fazla ise yuvarla :";

			this.xtraTabPage72.Controls.Add(this.SiparisKarsilamaSorumlulukMerkeziSiparistenGetir);
			this.xtraTabPage72.Controls.Add(this.SiparisKarsilamaProjeSiparistenGetir);
			this.xtraTabPage72.Controls.Add(this.SiparisKarsilamaAciklamaSiparistenGetir);
			this.xtraTabPage72.Controls.Add(this.AlinanSiparisKarsilamaIhracatGoster);
			this.xtraTabPage72.Controls.Add(this.SiparisKarsilamaOdemePlaniSiparistenGetir);
			this.xtraTabPage72.Controls.Add(this.AlinanSiparisKarsilamaTeslimTarihi);
			this.xtraTabPage72.Controls.Add(this.labelControl813);
			this.xtraTabPage72.Controls.Add(this.labelControl768);
			this.xtraTabPage72.Controls.Add(this.labelControl767);
			this.xtraTabPage72.Controls.Add(this.AlinanSiparisKarsilamaDepoNo);
			this.xtraTabPage72.Controls.Add(this.Goster_AnaMenu_Alinan_Siparis_Karsilama);
			this.xtraTabPage72.Controls.Add(this.AlinanSiparisKarsilamaEvrakTipi);
			this.xtraTabPage72.Controls.Add(this.labelControl765);
			this.xtraTabPage72.Margin = new global::System.Windows.Forms.Padding(2);
			this.xtraTabPage72.Name = "xtraTabPage72";
			this.xtraTabPage72.Size = new global::System.Drawing.Size(818, 622);
			this.xtraTabPage72.Text = "Alınan sipariş karşılama";

			this.SiparisKarsilamaSorumlulukMerkeziSiparistenGetir.Location = new global::System.Drawing.Point(19, 240);
			this.SiparisKarsilamaSorumlulukMerkeziSiparistenGetir.Name = "SiparisKarsilamaSorumlulukMerkeziSiparistenGetir";
		}
	}
}
