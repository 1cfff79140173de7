/*
 * Sets layout, captions and default values for controls on several settings tab pages, and
 * attaches shared key and click handlers to some of them.
 */
namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm {
        private void InitializeComponentPart67()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
            this.MuhurvePaletIleMalKabuluYapabilir.Properties.Caption = "Mühür ve palet ile mal kabulü yapabilir";
            this.MuhurvePaletIleMalKabuluYapabilir.Size = new System.Drawing.Size(238, 20);
            this.MuhurvePaletIleMalKabuluYapabilir.TabIndex = 253;
            this.xtraTabPage85.Controls.Add(this.StokVirmanFisiKaynakDepoDegistirebilir);
            this.xtraTabPage85.Controls.Add(this.labelControl1264);
            this.xtraTabPage85.Controls.Add(this.labelControl1265);
            this.xtraTabPage85.Controls.Add(this.StokVirmanFisiKaynakDepoNo);
            this.xtraTabPage85.Controls.Add(this.StokVirmanFisindeStokEksiyeDusemez);
            this.xtraTabPage85.Controls.Add(this.labelControl1267);
            this.xtraTabPage85.Controls.Add(this.EvrakSeri_StokVirmanFisi);
            this.xtraTabPage85.Controls.Add(this.labelControl1268);
            this.xtraTabPage85.Controls.Add(this.Goster_AnaMenu_Stok_Virman_Fisi);
            this.xtraTabPage85.Name = "xtraTabPage85";
            this.xtraTabPage85.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage85.Text = "Stok virman fişi";
            //
            // StokVirmanFisiKaynakDepoDegistirebilir
            //
            this.StokVirmanFisiKaynakDepoDegistirebilir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.StokVirmanFisiKaynakDepoDegistirebilir.Location = new System.Drawing.Point(184, 121);
            this.StokVirmanFisiKaynakDepoDegistirebilir.Name = "StokVirmanFisiKaynakDepoDegistirebilir";
            this.StokVirmanFisiKaynakDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
            this.StokVirmanFisiKaynakDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
            this.StokVirmanFisiKaynakDepoDegistirebilir.TabIndex = 422;
            this.StokVirmanFisiKaynakDepoDegistirebilir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.StokVirmanFisiKaynakDepoDegistirebilir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl1264
            //
            this.labelControl1264.Appearance.Options.UseTextOptions = true;
            this.labelControl1264.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1264.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1264.Location = new System.Drawing.Point(104, 142);
            this.labelControl1264.Name = "labelControl1264";
            this.labelControl1264.Size = new System.Drawing.Size(458, 13);
            this.labelControl1264.TabIndex = 420;
            this.labelControl1264.Text = "Farklı depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dikkate alın" +
    "maz.";
            //
            // labelControl1265
            //
            this.labelControl1265.Appearance.Options.UseTextOptions = true;
            this.labelControl1265.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1265.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1265.Location = new System.Drawing.Point(11, 119);
            this.labelControl1265.Name = "labelControl1265";
            this.labelControl1265.Size = new System.Drawing.Size(87, 13);
            this.labelControl1265.TabIndex = 419;
            this.labelControl1265.Text = "Kaynak depo no :";
            //
            // StokVirmanFisiKaynakDepoNo
            //
            this.StokVirmanFisiKaynakDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.StokVirmanFisiKaynakDepoNo.Location = new System.Drawing.Point(104, 116);
            this.StokVirmanFisiKaynakDepoNo.Name = "StokVirmanFisiKaynakDepoNo";
            this.StokVirmanFisiKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.UpDown)
                        | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.StokVirmanFisiKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            this.StokVirmanFisiKaynakDepoNo.TabIndex = 417;
            this.StokVirmanFisiKaynakDepoNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.StokVirmanFisiKaynakDepoNo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // StokVirmanFisindeStokEksiyeDusemez
            //
            this.StokVirmanFisindeStokEksiyeDusemez.Location = new System.Drawing.Point(14, 91);
            this.StokVirmanFisindeStokEksiyeDusemez.Name = "StokVirmanFisindeStokEksiyeDusemez";
            this.StokVirmanFisindeStokEksiyeDusemez.Properties.Caption = "Stok virman fişinde stok eksiye düşemez";
            this.StokVirmanFisindeStokEksiyeDusemez.Size = new System.Drawing.Size(237, 20);
            this.StokVirmanFisindeStokEksiyeDusemez.TabIndex = 414;
            this.StokVirmanFisindeStokEksiyeDusemez.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.StokVirmanFisindeStokEksiyeDusemez.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl1267
            //
            this.labelControl1267.Appearance.Options.UseTextOptions = true;
            this.labelControl1267.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1267.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1267.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1267.Location = new System.Drawing.Point(152, 37);
            this.labelControl1267.Name = "labelControl1267";
            this.labelControl1267.Size = new System.Drawing.Size(568, 39);
            this.labelControl1267.TabIndex = 412;
            this.labelControl1267.Text = resources.GetString("labelControl1267.Text");
            //
            // EvrakSeri_StokVirmanFisi
            //
            this.EvrakSeri_StokVirmanFisi.Location = new System.Drawing.Point(79, 37);
            this.EvrakSeri_StokVirmanFisi.Name = "EvrakSeri_StokVirmanFisi";
            this.EvrakSeri_StokVirmanFisi.Properties.MaxLength = 100;
            this.EvrakSeri_StokVirmanFisi.Size = new System.Drawing.Size(67, 20);
            this.EvrakSeri_StokVirmanFisi.TabIndex = 411;
            this.EvrakSeri_StokVirmanFisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakSeri_StokVirmanFisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl1268
            //
            this.labelControl1268.Appearance.Options.UseTextOptions = true;
            this.labelControl1268.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1268.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1268.Location = new System.Drawing.Point(14, 40);
            this.labelControl1268.Name = "labelControl1268";
            this.labelControl1268.Size = new System.Drawing.Size(59, 13);
            this.labelControl1268.TabIndex = 410;
            this.labelControl1268.Text = "Evrak seri :";
            //
            // Goster_AnaMenu_Stok_Virman_Fisi
            //
            this.Goster_AnaMenu_Stok_Virman_Fisi.Location = new System.Drawing.Point(14, 15);
            this.Goster_AnaMenu_Stok_Virman_Fisi.Name = "Goster_AnaMenu_Stok_Virman_Fisi";
            this.Goster_AnaMenu_Stok_Virman_Fisi.Properties.Caption = "Stok virman fişi girebilir";
            this.Goster_AnaMenu_Stok_Virman_Fisi.Size = new System.Drawing.Size(175, 20);
            this.Goster_AnaMenu_Stok_Virman_Fisi.TabIndex = 409;
            this.Goster_AnaMenu_Stok_Virman_Fisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Stok_Virman_Fisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.xtraTabPage86.Controls.Add(this.SayimGirisiDepoFisiKaynakDepoDegistirebilir);
            this.xtraTabPage86.Controls.Add(this.labelControl1270);
            this.xtraTabPage86.Controls.Add(this.labelControl1271);
            this.xtraTabPage86.Controls.Add(this.SayimGirisiDepoFisiKaynakDepoNo);
            this.xtraTabPage86.Controls.Add(this.labelControl1273);
            this.xtraTabPage86.Controls.Add(this.EvrakSeri_SayimGirisiDepoFisi);
            this.xtraTabPage86.Controls.Add(this.labelControl1274);
            this.xtraTabPage86.Controls.Add(this.Goster_AnaMenu_Sayim_Girisi_Depo_Fisi);
            this.xtraTabPage86.Name = "xtraTabPage86";
            this.xtraTabPage86.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage86.Text = "Sayım girişi depo fişi";
            //
            // SayimGirisiDepoFisiKaynakDepoDegistirebilir
            //
            this.SayimGirisiDepoFisiKaynakDepoDegistirebilir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.SayimGirisiDepoFisiKaynakDepoDegistirebilir.Location = new System.Drawing.Point(188, 103);
            this.SayimGirisiDepoFisiKaynakDepoDegistirebilir.Name = "SayimGirisiDepoFisiKaynakDepoDegistirebilir";
            this.SayimGirisiDepoFisiKaynakDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
            this.SayimGirisiDepoFisiKaynakDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
            this.SayimGirisiDepoFisiKaynakDepoDegistirebilir.TabIndex = 422;
            this.SayimGirisiDepoFisiKaynakDepoDegistirebilir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SayimGirisiDepoFisiKaynakDepoDegistirebilir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl1270
            //
            this.labelControl1270.Appearance.Options.UseTextOptions = true;
            this.labelControl1270.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1270.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1270.Location = new System.Drawing.Point(108, 124);
            this.labelControl1270.Name = "labelControl1270";
            this.labelControl1270.Size = new System.Drawing.Size(458, 13);
            this.labelControl1270.TabIndex = 420;
            this.labelControl1270.Text = "Farklı depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dikkate alın" +
    "maz.";
            //
            // labelControl1271
            //
            this.labelControl1271.Appearance.Options.UseTextOptions = true;
            this.labelControl1271.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1271.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1271.Location = new System.Drawing.Point(15, 101);
            this.labelControl1271.Name = "labelControl1271";
            this.labelControl1271.Size = new System.Drawing.Size(87, 13);
            this.labelControl1271.TabIndex = 419;
            this.labelControl1271.Text = "Kaynak depo no :";
            //
            // SayimGirisiDepoFisiKaynakDepoNo
            //
            this.SayimGirisiDepoFisiKaynakDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SayimGirisiDepoFisiKaynakDepoNo.Location = new System.Drawing.Point(108, 98);
            this.SayimGirisiDepoFisiKaynakDepoNo.Name = "SayimGirisiDepoFisiKaynakDepoNo";
            this.SayimGirisiDepoFisiKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.UpDown)
                        | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.SayimGirisiDepoFisiKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            this.SayimGirisiDepoFisiKaynakDepoNo.TabIndex = 417;
            this.SayimGirisiDepoFisiKaynakDepoNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SayimGirisiDepoFisiKaynakDepoNo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl1273
            //
            this.labelControl1273.Appearance.Options.UseTextOptions = true;
            this.labelControl1273.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1273.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1273.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1273.Location = new System.Drawing.Point(151, 35);
            this.labelControl1273.Name = "labelControl1273";
            this.labelControl1273.Size = new System.Drawing.Size(568, 39);
            this.labelControl1273.TabIndex = 412;
            this.labelControl1273.Text = resources.GetString("labelControl1273.Text");
            //
            // EvrakSeri_SayimGirisiDepoFisi
            //
            this.EvrakSeri_SayimGirisiDepoFisi.Location = new System.Drawing.Point(78, 35);
            this.EvrakSeri_SayimGirisiDepoFisi.Name = "EvrakSeri_SayimGirisiDepoFisi";
            this.EvrakSeri_SayimGirisiDepoFisi.Properties.MaxLength = 100;
            this.EvrakSeri_SayimGirisiDepoFisi.Size = new System.Drawing.Size(67, 20);
            this.EvrakSeri_SayimGirisiDepoFisi.TabIndex = 411;
            this.EvrakSeri_SayimGirisiDepoFisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakSeri_SayimGirisiDepoFisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // labelControl1274
            //
            this.labelControl1274.Appearance.Options.UseTextOptions = true;
            this.labelControl1274.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1274.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1274.Location = new System.Drawing.Point(13, 38);
            this.labelControl1274.Name = "labelControl1274";
            this.labelControl1274.Size = new System.Drawing.Size(59, 13);
            this.labelControl1274.TabIndex = 410;
            this.labelControl1274.Text = "Evrak seri :";
            //
            // Goster_AnaMenu_Sayim_Girisi_Depo_Fisi
            //
            this.Goster_AnaMenu_Sayim_Girisi_Depo_Fisi.Location = new System.Drawing.Point(13, 13);
            this.Goster_AnaMenu_Sayim_Girisi_Depo_Fisi.Name = "Goster_AnaMenu_Sayim_Girisi_Depo_Fisi";
            this.Goster_AnaMenu_Sayim_Girisi_Depo_Fisi.Properties.Caption = "Sayım girişi depo fişi girebilir";
            this.Goster_AnaMenu_Sayim_Girisi_Depo_Fisi.Size = new System.Drawing.Size(175, 20);
            this.Goster_AnaMenu_Sayim_Girisi_Depo_Fisi.TabIndex = 409;
            this.Goster_AnaMenu_Sayim_Girisi_Depo_Fisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Sayim_Girisi_Depo_Fisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.xtraTabPage23.Controls.Add(this.BarkodKontrolluFaturaOnaylamaEksikBilgisiAlani);
            this.xtraTabPage23.Controls.Add(this.labelControl1422);
            this.xtraTabPage23.Controls.Add(this.BarkodKontrolluFaturaOnaylamaKontrolAlani);
            this.xtraTabPage23.Controls.Add(this.labelControl1421);
            this.xtraTabPage23.Controls.Add(this.SatisKontrolluIadeAlisFaturasiIadeTalepOlsun);
            this.xtraTabPage23.Controls.Add(this.SayimSonuclariGirisFisiCariKoduYaz);
            this.xtraTabPage23.Controls.Add(this.Satis_Kontrollu_Iade_Alis_Faturasi_Online);
            this.xtraTabPage23.Controls.Add(this.Goster_AnaMenu_Satis_Kontrollu_Iade_Alis_Faturasi);
            this.xtraTabPage23.Controls.Add(this.labelControl1212);
            this.xtraTabPage23.Controls.Add(this.BarkodKontrolluFaturaOnaylamaDepoNo);
            this.xtraTabPage23.Controls.Add(this.labelControl1213);
            this.xtraTabPage23.Controls.Add(this.labelControl1207);
            this.xtraTabPage23.Controls.Add(this.labelControl1208);
            this.xtraTabPage23.Controls.Add(this.SayimSonuclariGirisFisiKaynakDepoNo);
            this.xtraTabPage23.Controls.Add(this.BarkodKontrolluFaturaOnaylamaIkinciKontrol);
            this.xtraTabPage23.Controls.Add(this.labelControl819);
            this.xtraTabPage23.Controls.Add(this.labelControl820);
            this.xtraTabPage23.Controls.Add(this.labelControl821);
            this.xtraTabPage23.Controls.Add(this.BarkodKontrolluFaturaOnaylamaSube);
            this.xtraTabPage23.Controls.Add(this.labelControl822);
            this.xtraTabPage23.Controls.Add(this.BarkodKontrolluFaturaOnaylamaFirma);
            this.xtraTabPage23.Controls.Add(this.Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama);
            this.xtraTabPage23.Controls.Add(this.Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama);
            this.xtraTabPage23.Controls.Add(this.Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi);
            this.xtraTabPage23.Name = "xtraTabPage23";
            this.xtraTabPage23.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage23.Text = "Diğer evraklar";
            //
            // BarkodKontrolluFaturaOnaylamaEksikBilgisiAlani
            //
            this.BarkodKontrolluFaturaOnaylamaEksikBilgisiAlani.Location = new System.Drawing.Point(131, 188);
            this.BarkodKontrolluFaturaOnaylamaEksikBilgisiAlani.Name = "BarkodKontrolluFaturaOnaylamaEksikBilgisiAlani";
            this.BarkodKontrolluFaturaOnaylamaEksikBilgisiAlani.Properties.MaxLength = 100;
            this.BarkodKontrolluFaturaOnaylamaEksikBilgisiAlani.Size = new System.Drawing.Size(145, 20);
            this.BarkodKontrolluFaturaOnaylamaEksikBilgisiAlani.TabIndex = 434;
            //
            // labelControl1422
            //
            this.labelControl1422.Appearance.Options.UseTextOptions = true;
            this.labelControl1422.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1422.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1422.Location = new System.Drawing.Point(3, 191);
            this.labelControl1422.Name = "labelControl1422";
            this.labelControl1422.Size = new System.Drawing.Size(122, 13);
            this.labelControl1422.TabIndex = 433;
            this.labelControl1422.Text = "Eksik ürün bilgisi alanı :";
            //
            // BarkodKontrolluFaturaOnaylamaKontrolAlani
            //
            this.BarkodKontrolluFaturaOnaylamaKontrolAlani.Location = new System.Drawing.Point(131, 162);
            this.BarkodKontrolluFaturaOnaylamaKontrolAlani.Name = "BarkodKontrolluFaturaOnaylamaKontrolAlani";
            this.BarkodKontrolluFaturaOnaylamaKontrolAlani.Properties.MaxLength = 100;
            this.BarkodKontrolluFaturaOnaylamaKontrolAlani.Size = new System.Drawing.Size(145, 20);
            this.BarkodKontrolluFaturaOnaylamaKontrolAlani.TabIndex = 432;
            //
            // labelControl1421
            //
            this.labelControl1421.Appearance.Options.UseTextOptions = true;
            this.labelControl1421.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1421.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1421.Location = new System.Drawing.Point(15, 165);
            this.labelControl1421.Name = "labelControl1421";
            this.labelControl1421.Size = new System.Drawing.Size(110, 13);
            this.labelControl1421.TabIndex = 431;
            this.labelControl1421.Text = "Kontrol alanı :";
            //
            // SatisKontrolluIadeAlisFaturasiIadeTalepOlsun
            //
            this.SatisKontrolluIadeAlisFaturasiIadeTalepOlsun.Location = new System.Drawing.Point(38, 408);
            this.SatisKontrolluIadeAlisFaturasiIadeTalepOlsun.Name = "SatisKontrolluIadeAlisFaturasiIadeTalepOlsun";
            this.SatisKontrolluIadeAlisFaturasiIadeTalepOlsun.Properties.Caption = "İade talep fişi olarak kaydet";
            this.SatisKontrolluIadeAlisFaturasiIadeTalepOlsun.Size = new System.Drawing.Size(182, 20);
            this.SatisKontrolluIadeAlisFaturasiIadeTalepOlsun.TabIndex = 430;
            //
            // SayimSonuclariGirisFisiCariKoduYaz
            //
            this.SayimSonuclariGirisFisiCariKoduYaz.Location = new System.Drawing.Point(38, 67);
            this.SayimSonuclariGirisFisiCariKoduYaz.Name = "SayimSonuclariGirisFisiCariKoduYaz";
            this.SayimSonuclariGirisFisiCariKoduYaz.Properties.Caption = "Cari kodu\'nu sym_sarino alanına yaz.";
            this.SayimSonuclariGirisFisiCariKoduYaz.Size = new System.Drawing.Size(238, 20);
            this.SayimSonuclariGirisFisiCariKoduYaz.TabIndex = 429;
            //
            // Satis_Kontrollu_Iade_Alis_Faturasi_Online
            //
            this.Satis_Kontrollu_Iade_Alis_Faturasi_Online.Location = new System.Drawing.Point(38, 383);
            this.Satis_Kontrollu_Iade_Alis_Faturasi_Online.Name = "Satis_Kontrollu_Iade_Alis_Faturasi_Online";
            this.Satis_Kontrollu_Iade_Alis_Faturasi_Online.Properties.Caption = "Satış faturalarını online çek";
            this.Satis_Kontrollu_Iade_Alis_Faturasi_Online.Size = new System.Drawing.Size(160, 20);
            this.Satis_Kontrollu_Iade_Alis_Faturasi_Online.TabIndex = 428;
            //
            // Goster_AnaMenu_Satis_Kontrollu_Iade_Alis_Faturasi
            //
            this.Goster_AnaMenu_Satis_Kontrollu_Iade_Alis_Faturasi.Location = new System.Drawing.Point(15, 358);
            this.Goster_AnaMenu_Satis_Kontrollu_Iade_Alis_Faturasi.Name = "Goster_AnaMenu_Satis_Kontrollu_Iade_Alis_Faturasi";
            this.Goster_AnaMenu_Satis_Kontrollu_Iade_Alis_Faturasi.Properties.Caption = "Satış kontrollü iade alış faturası girebilir";
            this.Goster_AnaMenu_Satis_Kontrollu_Iade_Alis_Faturasi.Size = new System.Drawing.Size(238, 20);
            this.Goster_AnaMenu_Satis_Kontrollu_Iade_Alis_Faturasi.TabIndex = 427;
            //
            // labelControl1212
            //
            this.labelControl1212.Appearance.Options.UseTextOptions = true;
            this.labelControl1212.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1212.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1212.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1212.Location = new System.Drawing.Point(227, 306);
            this.labelControl1212.Name = "labelControl1212";
            this.labelControl1212.Size = new System.Drawing.Size(568, 26);
            this.labelControl1212.TabIndex = 426;
            this.labelControl1212.Text = "Görebileceği faturaların depo numarası.\r\nHepsi için 0 (sıfır) bırakınız. birden f" +
    "azla depo yu virgül ile ayırabilirsiniz.\r\n";
            //
            // BarkodKontrolluFaturaOnaylamaDepoNo
            //
            this.BarkodKontrolluFaturaOnaylamaDepoNo.Location = new System.Drawing.Point(131, 303);
            this.BarkodKontrolluFaturaOnaylamaDepoNo.Name = "BarkodKontrolluFaturaOnaylamaDepoNo";
            this.BarkodKontrolluFaturaOnaylamaDepoNo.Properties.MaxLength = 100;
            this.BarkodKontrolluFaturaOnaylamaDepoNo.Size = new System.Drawing.Size(89, 20);
            this.BarkodKontrolluFaturaOnaylamaDepoNo.TabIndex = 425;
            //
            // labelControl1213
            //
            this.labelControl1213.Appearance.Options.UseTextOptions = true;
            this.labelControl1213.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1213.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1213.Location = new System.Drawing.Point(63, 306);
            this.labelControl1213.Name = "labelControl1213";
            this.labelControl1213.Size = new System.Drawing.Size(62, 13);
            this.labelControl1213.TabIndex = 424;
            this.labelControl1213.Text = "Depo no :";
            //
            // labelControl1207
            //
            this.labelControl1207.Appearance.Options.UseTextOptions = true;
            this.labelControl1207.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1207.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1207.Location = new System.Drawing.Point(204, 44);
            this.labelControl1207.Name = "labelControl1207";
            this.labelControl1207.Size = new System.Drawing.Size(449, 13);
            this.labelControl1207.TabIndex = 423;
            this.labelControl1207.Text = "Farklı kaynak depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dikk" +
    "ate alınmaz.";
            //
            // labelControl1208
            //
            this.labelControl1208.Appearance.Options.UseTextOptions = true;
            this.labelControl1208.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1208.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1208.Location = new System.Drawing.Point(38, 44);
            this.labelControl1208.Name = "labelControl1208";
            this.labelControl1208.Size = new System.Drawing.Size(87, 13);
            this.labelControl1208.TabIndex = 422;
            this.labelControl1208.Text = "Kaynak depo no :";
            //
            // SayimSonuclariGirisFisiKaynakDepoNo
            //
            this.SayimSonuclariGirisFisiKaynakDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SayimSonuclariGirisFisiKaynakDepoNo.Location = new System.Drawing.Point(131, 41);
            this.SayimSonuclariGirisFisiKaynakDepoNo.Name = "SayimSonuclariGirisFisiKaynakDepoNo";
            this.SayimSonuclariGirisFisiKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.UpDown)
                        | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.SayimSonuclariGirisFisiKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            this.SayimSonuclariGirisFisiKaynakDepoNo.TabIndex = 421;
            //
            // BarkodKontrolluFaturaOnaylamaIkinciKontrol
            //
            this.BarkodKontrolluFaturaOnaylamaIkinciKontrol.Location = new System.Drawing.Point(76, 226);
            this.BarkodKontrolluFaturaOnaylamaIkinciKontrol.Name = "BarkodKontrolluFaturaOnaylamaIkinciKontrol";
            this.BarkodKontrolluFaturaOnaylamaIkinciKontrol.Properties.Caption = "İkinci kontrol kullanıcısı";
            this.BarkodKontrolluFaturaOnaylamaIkinciKontrol.Size = new System.Drawing.Size(144, 20);
            this.BarkodKontrolluFaturaOnaylamaIkinciKontrol.TabIndex = 282;
            //
            // labelControl819
            //
            this.labelControl819.Appearance.Options.UseTextOptions = true;
            this.labelControl819.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl819.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl819.Location = new System.Drawing.Point(227, 279);
            this.labelControl819.Name = "labelControl819";
            this.labelControl819.Size = new System.Drawing.Size(77, 13);
            this.labelControl819.TabIndex = 281;
            this.labelControl819.Text = "-1 : Hepsi";
            //
            // labelControl820
            //
            this.labelControl820.Appearance.Options.UseTextOptions = true;
            this.labelControl820.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl820.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl820.Location = new System.Drawing.Point(227, 253);
            this.labelControl820.Name = "labelControl820";
            this.labelControl820.Size = new System.Drawing.Size(77, 13);
            this.labelControl820.TabIndex = 280;
            this.labelControl820.Text = "-1 : Hepsi";
            //
            // labelControl821
            //
            this.labelControl821.Appearance.Options.UseTextOptions = true;
            this.labelControl821.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl821.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl821.Location = new System.Drawing.Point(56, 279);
            this.labelControl821.Name = "labelControl821";
            this.labelControl821.Size = new System.Drawing.Size(69, 13);
            this.labelControl821.TabIndex = 279;
            this.labelControl821.Text = "Şube no : ";
            //
            // BarkodKontrolluFaturaOnaylamaSube
            //
            this.BarkodKontrolluFaturaOnaylamaSube.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodKontrolluFaturaOnaylamaSube.Location = new System.Drawing.Point(131, 277);
            this.BarkodKontrolluFaturaOnaylamaSube.Name = "BarkodKontrolluFaturaOnaylamaSube";
            this.BarkodKontrolluFaturaOnaylamaSube.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.UpDown)
                        | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.BarkodKontrolluFaturaOnaylamaSube.Properties.IsFloatValue = false;
            this.BarkodKontrolluFaturaOnaylamaSube.Properties.Mask.EditMask = "N00";
            this.BarkodKontrolluFaturaOnaylamaSube.Size = new System.Drawing.Size(89, 20);
            this.BarkodKontrolluFaturaOnaylamaSube.TabIndex = 278;
            //
            // labelControl822
            //
            this.labelControl822.Appearance.Options.UseTextOptions = true;
            this.labelControl822.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl822.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl822.Location = new System.Drawing.Point(56, 253);
            this.labelControl822.Name = "labelControl822";
            this.labelControl822.Size = new System.Drawing.Size(69, 13);
            this.labelControl822.TabIndex = 277;
            this.labelControl822.Text = "Firma no : ";
            //
            // BarkodKontrolluFaturaOnaylamaFirma
            //
            this.BarkodKontrolluFaturaOnaylamaFirma.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarkodKontrolluFaturaOnaylamaFirma.Location = new System.Drawing.Point(131, 251);
            this.BarkodKontrolluFaturaOnaylamaFirma.Name = "BarkodKontrolluFaturaOnaylamaFirma";
            this.BarkodKontrolluFaturaOnaylamaFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.UpDown)
                        | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.BarkodKontrolluFaturaOnaylamaFirma.Properties.IsFloatValue = false;
            this.BarkodKontrolluFaturaOnaylamaFirma.Properties.Mask.EditMask = "N00";
            this.BarkodKontrolluFaturaOnaylamaFirma.Size = new System.Drawing.Size(89, 20);
            this.BarkodKontrolluFaturaOnaylamaFirma.TabIndex = 276;
            //
            // Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama
            //
            this.Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama.Location = new System.Drawing.Point(15, 137);
            this.Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama.Name = "Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama";
            this.Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama.Properties.Caption = "Barkod kontrollü fatura onaylama yapabilir";
            this.Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama.Size = new System.Drawing.Size(238, 20);
            this.Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama.TabIndex = 51;
            this.Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Barkod_Kontrollu_Fatura_Onaylama.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama
            //
            this.Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama.Location = new System.Drawing.Point(15, 98);
            this.Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama.Name = "Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama";
            this.Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama.Properties.Caption = "Depolar arası nakliye onaylama yapabilir";
            this.Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama.Size = new System.Drawing.Size(238, 20);
            this.Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama.TabIndex = 50;
            this.Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Depolar_Arasi_Nakliye_Onaylama.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            //
            // Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi
            //
            this.Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi.Location = new System.Drawing.Point(15, 16);
            this.Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi.Name = "Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi";
            this.Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi.Properties.Caption = "Sayım sonuçları giriş fişi girebilir";
            this.Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi.Size = new System.Drawing.Size(205, 20);
            this.Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi.TabIndex = 49;
            this.Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Sayim_Sonuclari_Giris_Fisi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            this.xtraTabPage87.Controls.Add(this.labelControl1281);
            this.xtraTabPage87.Controls.Add(this.labelControl1282);
            this.xtraTabPage87.Controls.Add(this.DepolarArasiSiparisKarsilamaHedefDepoNo);
            this.xtraTabPage87.Controls.Add(this.labelControl1280);
            this.xtraTabPage87.Controls.Add(this.labelControl1279);
            this.xtraTabPage87.Controls.Add(this.DepolarArasiSiparisKarsilamaSorumlulukMerkeziSiparistenGetir);
            this.xtraTabPage87.Controls.Add(this.DepolarArasiSiparisKarsilamaProjeSiparistenGetir);
            this.xtraTabPage87.Controls.Add(this.DepolarArasiSiparisKarsilamaAciklamaSiparistenGetir);
            this.xtraTabPage87.Controls.Add(this.DepolarArasiSiparisKarsilamaKaynakDepoNo);
            this.xtraTabPage87.Controls.Add(this.Goster_AnaMenu_DepolarArasi_Siparis_Karsilama);
            this.xtraTabPage87.Name = "xtraTabPage87";
            this.xtraTabPage87.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage87.Text = "Depolar arasi sipariş karşılama";
            //
            // labelControl1281
            //
            this.labelControl1281.Appearance.Options.UseTextOptions = true;
            this.labelControl1281.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1281.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1281.Location = new System.Drawing.Point(191, 67);
            this.labelControl1281.Name = "labelControl1281";
            this.labelControl1281.Size = new System.Drawing.Size(107, 13);
            this.labelControl1281.TabIndex = 289;
            this.labelControl1281.Text = "0 : Bütün depolar";
            //
            // labelControl1282
            //
            this.labelControl1282.Appearance.Options.UseTextOptions = true;
            this.labelControl1282.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1282.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1282.Location = new System.Drawing.Point(6, 67);
            this.labelControl1282.Name = "labelControl1282";
            this.labelControl1282.Size = new System.Drawing.Size(100, 13);
            this.labelControl1282.TabIndex = 288;
            this.labelControl1282.Text = "Hedef depo no : ";
            //
            // DepolarArasiSiparisKarsilamaHedefDepoNo
            //
            this.DepolarArasiSiparisKarsilamaHedefDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSiparisKarsilamaHedefDepoNo.Location = new System.Drawing.Point(112, 64);
            this.DepolarArasiSiparisKarsilamaHedefDepoNo.Name = "DepolarArasiSiparisKarsilamaHedefDepoNo";
            this.DepolarArasiSiparisKarsilamaHedefDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.UpDown)
                        | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.DepolarArasiSiparisKarsilamaHedefDepoNo.Properties.IsFloatValue = false;
            this.DepolarArasiSiparisKarsilamaHedefDepoNo.Properties.Mask.EditMask = "N00";
            this.DepolarArasiSiparisKarsilamaHedefDepoNo.Size = new System.Drawing.Size(73, 20);
            this.DepolarArasiSiparisKarsilamaHedefDepoNo.TabIndex = 287;
            //
            // labelControl1280
            //
            this.labelControl1280.Appearance.Options.UseTextOptions = true;
            this.labelControl1280.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1280.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1280.Location = new System.Drawing.Point(191, 41);
            this.labelControl1280.Name = "labelControl1280";
            this.labelControl1280.Size = new System.Drawing.Size(107, 13);
            this.labelControl1280.TabIndex = 286;
            this.labelControl1280.Text = "0 : Bütün depolar";
            //
            // labelControl1279
            //
            this.labelControl1279.Appearance.Options.UseTextOptions = true;
            this.labelControl1279.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1279.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1279.Location = new System.Drawing.Point(6, 41);
            this.labelControl1279.Name = "labelControl1279";
            this.labelControl1279.Size = new System.Drawing.Size(100, 13);
            this.labelControl1279.TabIndex = 285;
            this.labelControl1279.Text = "Kaynak depo no : ";
            //
            // DepolarArasiSiparisKarsilamaSorumlulukMerkeziSiparistenGetir
            //
            this.DepolarArasiSiparisKarsilamaSorumlulukMerkeziSiparistenGetir.Location = new System.Drawing.Point(14, 140);
            this.DepolarArasiSiparisKarsilamaSorumlulukMerkeziSiparistenGetir.Name = "DepolarArasiSiparisKarsilamaSorumlulukMerkeziSiparistenGetir";
            this.DepolarArasiSiparisKarsilamaSorumlulukMerkeziSiparistenGetir.Properties.Caption = "Sorumluluk merkezini sipariş evrağından getir";
            this.DepolarArasiSiparisKarsilamaSorumlulukMerkeziSiparistenGetir.Size = new System.Drawing.Size(303, 20);
            this.DepolarArasiSiparisKarsilamaSorumlulukMerkeziSiparistenGetir.TabIndex = 284;
            //
            // DepolarArasiSiparisKarsilamaProjeSiparistenGetir
            //
            this.DepolarArasiSiparisKarsilamaProjeSiparistenGetir.Location = new System.Drawing.Point(14, 115);
            this.DepolarArasiSiparisKarsilamaProjeSiparistenGetir.Name = "DepolarArasiSiparisKarsilamaProjeSiparistenGetir";
            this.DepolarArasiSiparisKarsilamaProjeSiparistenGetir.Properties.Caption = "Proje kodunu sipariş evrağından getir";
            this.DepolarArasiSiparisKarsilamaProjeSiparistenGetir.Size = new System.Drawing.Size(303, 20);
            this.DepolarArasiSiparisKarsilamaProjeSiparistenGetir.TabIndex = 283;
            //
            // DepolarArasiSiparisKarsilamaAciklamaSiparistenGetir
            //
            this.DepolarArasiSiparisKarsilamaAciklamaSiparistenGetir.Location = new System.Drawing.Point(14, 90);
            this.DepolarArasiSiparisKarsilamaAciklamaSiparistenGetir.Name = "DepolarArasiSiparisKarsilamaAciklamaSiparistenGetir";
            this.DepolarArasiSiparisKarsilamaAciklamaSiparistenGetir.Properties.Caption = "Açıklama alanlarını sipariş evrağından getir (Ctrl+Q)";
            this.DepolarArasiSiparisKarsilamaAciklamaSiparistenGetir.Size = new System.Drawing.Size(303, 20);
            this.DepolarArasiSiparisKarsilamaAciklamaSiparistenGetir.TabIndex = 282;
            //
            // DepolarArasiSiparisKarsilamaKaynakDepoNo
            //
            this.DepolarArasiSiparisKarsilamaKaynakDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DepolarArasiSiparisKarsilamaKaynakDepoNo.Location = new System.Drawing.Point(112, 38);
            this.DepolarArasiSiparisKarsilamaKaynakDepoNo.Name = "DepolarArasiSiparisKarsilamaKaynakDepoNo";
            this.DepolarArasiSiparisKarsilamaKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo | DevExpress.XtraEditors.Controls.ButtonPredefines.UpDown)
                        | DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown))))});
            this.DepolarArasiSiparisKarsilamaKaynakDepoNo.Properties.IsFloatValue = false;
            this.DepolarArasiSiparisKarsilamaKaynakDepoNo.Properties.Mask.EditMask = "N00";
            this.DepolarArasiSiparisKarsilamaKaynakDepoNo.Size = new System.Drawing.Size(73, 20);
            this.DepolarArasiSiparisKarsilamaKaynakDepoNo.TabIndex = 281;
            //
            // Goster_AnaMenu_DepolarArasi_Siparis_Karsilama
            //
            this.Goster_AnaMenu_DepolarArasi_Siparis_Karsilama.Location = new System.Drawing.Point(14, 13);
            this.Goster_AnaMenu_DepolarArasi_Siparis_Karsilama.Name = "Goster_AnaMenu_DepolarArasi_Siparis_Karsilama";
            this.Goster_AnaMenu_DepolarArasi_Siparis_Karsilama.Properties.Caption = "Depolar arası sipariş karşılama yapabilir";
            this.Goster_AnaMenu_DepolarArasi_Siparis_Karsilama.Size = new System.Drawing.Size(225, 20);
            this.Goster_AnaMenu_DepolarArasi_Siparis_Karsilama.TabIndex = 280;
            this.xtraTabPage89.Controls.Add(this.PashaBankBuyer);
            this.xtraTabPage89.Controls.Add(this.labelControl1425);
            this.xtraTabPage89.Controls.Add(this.PashaBankLokalSunucuUrl);
            this.xtraTabPage89.Controls.Add(this.labelControl1426);
            this.xtraTabPage89.Controls.Add(this.PashaBankYerineTTHotSalesKullan);
            this.xtraTabPage89.Controls.Add(this.PashaBankKdvMeblagEvrakSeri);
            this.xtraTabPage89.Controls.Add(this.labelControl1272);
            this.xtraTabPage89.Controls.Add(this.PashaBankEsasMeblagEvrakSeri);
            this.xtraTabPage89.Controls.Add(this.labelControl1275);
            this.xtraTabPage89.Controls.Add(this.PashaBankEvrakSiraAyniOlsun);
            this.xtraTabPage89.Controls.Add(this.PashaBankKdvMeblagBankaKodu);
            this.xtraTabPage89.Controls.Add(this.labelControl1276);
            this.xtraTabPage89.Controls.Add(this.PashaBankEsasMeblagBankaKodu);
            this.xtraTabPage89.Controls.Add(this.labelControl1277);
            this.xtraTabPage89.Controls.Add(this.PashaBankVarsayilanAktif);
            this.xtraTabPage89.Controls.Add(this.labelControl1278);
            this.xtraTabPage89.Controls.Add(this.PashaBankGoster);
            this.xtraTabPage89.Controls.Add(this.TacirKartKdvMeblagEvrakSeri);
            this.xtraTabPage89.Controls.Add(this.labelControl1256);
            this.xtraTabPage89.Controls.Add(this.TacirKartEsasMeblagEvrakSeri);
            this.xtraTabPage89.Controls.Add(this.labelControl1255);
            this.xtraTabPage89.Controls.Add(this.TacirKartEvrakSiraAyniOlsun);
            this.xtraTabPage89.Controls.Add(this.TacirKartKdvMeblagBankaKodu);
            this.xtraTabPage89.Controls.Add(this.labelControl1254);
            this.xtraTabPage89.Controls.Add(this.TacirKartEsasMeblagBankaKodu);
            this.xtraTabPage89.Controls.Add(this.labelControl1253);
            this.xtraTabPage89.Controls.Add(this.TacirKartVarsayilanAktif);
            this.xtraTabPage89.Controls.Add(this.labelControl1252);
            this.xtraTabPage89.Controls.Add(this.TacirKartGoster);
            this.xtraTabPage89.Name = "xtraTabPage89";
            this.xtraTabPage89.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage89.Text = "Tacir kart ve Pasha Bank";
            //
            // PashaBankBuyer
            //
            this.PashaBankBuyer.Location = new System.Drawing.Point(173, 386);
            this.PashaBankBuyer.Name = "PashaBankBuyer";
            this.PashaBankBuyer.Size = new System.Drawing.Size(92, 20);
            this.PashaBankBuyer.TabIndex = 490;
            //
            // labelControl1425
            //
            this.labelControl1425.Appearance.Options.UseTextOptions = true;
            this.labelControl1425.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1425.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1425.Location = new System.Drawing.Point(28, 388);
            this.labelControl1425.Name = "labelControl1425";
            this.labelControl1425.Size = new System.Drawing.Size(139, 13);
            this.labelControl1425.TabIndex = 489;
            this.labelControl1425.Text = "Pashabank Buyer Kodu :";
            //
            // PashaBankLokalSunucuUrl
            //
            this.PashaBankLokalSunucuUrl.Location = new System.Drawing.Point(173, 360);
        }
    }
}
