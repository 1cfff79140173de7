/*
 * Sets position, size, caption and tab order for proforma-order and given-offer setting controls.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
        /// <summary>
        /// Several editors share the same key-down and mouse-click handlers.
        /// </summary>
        private void InitializeComponentPart48()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
            this.YazdirmaProformaSiparisSayfaSatirSayisi.Enabled = false;
            this.YazdirmaProformaSiparisSayfaSatirSayisi.Location = new System.Drawing.Point(166, 560);
            this.YazdirmaProformaSiparisSayfaSatirSayisi.Name = "YazdirmaProformaSiparisSayfaSatirSayisi";
            this.YazdirmaProformaSiparisSayfaSatirSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YazdirmaProformaSiparisSayfaSatirSayisi.Size = new System.Drawing.Size(67, 20);
            this.YazdirmaProformaSiparisSayfaSatirSayisi.TabIndex = 278;
            // 
            // YazdirmaProformaSiparisBluetoothAygitIsmi
            // 
            this.YazdirmaProformaSiparisBluetoothAygitIsmi.Location = new System.Drawing.Point(166, 509);
            this.YazdirmaProformaSiparisBluetoothAygitIsmi.Name = "YazdirmaProformaSiparisBluetoothAygitIsmi";
            this.YazdirmaProformaSiparisBluetoothAygitIsmi.Size = new System.Drawing.Size(139, 20);
            this.YazdirmaProformaSiparisBluetoothAygitIsmi.TabIndex = 277;
            // 
            // labelControl684
            // 
            this.labelControl684.Appearance.Options.UseTextOptions = true;
            this.labelControl684.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl684.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl684.Location = new System.Drawing.Point(17, 512);
            this.labelControl684.Name = "labelControl684";
            this.labelControl684.Size = new System.Drawing.Size(143, 13);
            this.labelControl684.TabIndex = 276;
            this.labelControl684.Text = "Bluetooth Aygıt İsmi :";
            // 
            // labelControl685
            // 
            this.labelControl685.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl685.Appearance.Options.UseFont = true;
            this.labelControl685.Appearance.Options.UseTextOptions = true;
            this.labelControl685.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl685.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl685.Location = new System.Drawing.Point(25, 437);
            this.labelControl685.Name = "labelControl685";
            this.labelControl685.Size = new System.Drawing.Size(192, 19);
            this.labelControl685.TabIndex = 275;
            this.labelControl685.Text = "Yazdırma ayarları";
            // 
            // YazdirmaProformaSiparisSablonAdi
            // 
            this.YazdirmaProformaSiparisSablonAdi.Location = new System.Drawing.Point(166, 465);
            this.YazdirmaProformaSiparisSablonAdi.Name = "YazdirmaProformaSiparisSablonAdi";
            this.YazdirmaProformaSiparisSablonAdi.Size = new System.Drawing.Size(139, 20);
            this.YazdirmaProformaSiparisSablonAdi.TabIndex = 274;
            // 
            // labelControl686
            // 
            this.labelControl686.Appearance.Options.UseTextOptions = true;
            this.labelControl686.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl686.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl686.Location = new System.Drawing.Point(17, 468);
            this.labelControl686.Name = "labelControl686";
            this.labelControl686.Size = new System.Drawing.Size(143, 13);
            this.labelControl686.TabIndex = 273;
            this.labelControl686.Text = "Şablon adı :";
            // 
            // YazdirmaProformaSiparisSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaProformaSiparisSadeceAktarilanlariYazdirabilir.Location = new System.Drawing.Point(166, 535);
            this.YazdirmaProformaSiparisSadeceAktarilanlariYazdirabilir.Name = "YazdirmaProformaSiparisSadeceAktarilanlariYazdirabilir";
            this.YazdirmaProformaSiparisSadeceAktarilanlariYazdirabilir.Properties.Caption = "Sadece aktarılmış evraklar yazdırılabilir";
            this.YazdirmaProformaSiparisSadeceAktarilanlariYazdirabilir.Size = new System.Drawing.Size(222, 20);
            this.YazdirmaProformaSiparisSadeceAktarilanlariYazdirabilir.TabIndex = 272;
            // 
            // ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl
            // 
            this.ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.Location = new System.Drawing.Point(405, 155);
            this.ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.Name = "ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl";
            this.ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.Properties.Caption = "Verilen siparişleri dikkate al";
            this.ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.Size = new System.Drawing.Size(181, 20);
            this.ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.TabIndex = 270;
            this.ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(155, 35);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(568, 39);
            this.labelControl17.TabIndex = 268;
            this.labelControl17.Text = resources.GetString("labelControl17.Text");
            // 
            // EvrakSeri_ProformaSiparis
            // 
            this.EvrakSeri_ProformaSiparis.Location = new System.Drawing.Point(78, 35);
            this.EvrakSeri_ProformaSiparis.Name = "EvrakSeri_ProformaSiparis";
            this.EvrakSeri_ProformaSiparis.Properties.MaxLength = 100;
            this.EvrakSeri_ProformaSiparis.Size = new System.Drawing.Size(71, 20);
            this.EvrakSeri_ProformaSiparis.TabIndex = 176;
            this.EvrakSeri_ProformaSiparis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakSeri_ProformaSiparis.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl91
            // 
            this.labelControl91.Appearance.Options.UseTextOptions = true;
            this.labelControl91.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl91.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl91.Location = new System.Drawing.Point(12, 38);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(60, 13);
            this.labelControl91.TabIndex = 175;
            this.labelControl91.Text = "Evrak seri :";
            // 
            // labelControl254
            // 
            this.labelControl254.Appearance.Options.UseTextOptions = true;
            this.labelControl254.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl254.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl254.Location = new System.Drawing.Point(12, 90);
            this.labelControl254.Name = "labelControl254";
            this.labelControl254.Size = new System.Drawing.Size(171, 13);
            this.labelControl254.TabIndex = 174;
            this.labelControl254.Text = "Minimum proforma sipariş tutarı : ";
            // 
            // EvrakKayitMinimumProformaSiparisTutari
            // 
            this.EvrakKayitMinimumProformaSiparisTutari.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EvrakKayitMinimumProformaSiparisTutari.Location = new System.Drawing.Point(192, 87);
            this.EvrakKayitMinimumProformaSiparisTutari.Name = "EvrakKayitMinimumProformaSiparisTutari";
            this.EvrakKayitMinimumProformaSiparisTutari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EvrakKayitMinimumProformaSiparisTutari.Properties.IsFloatValue = false;
            this.EvrakKayitMinimumProformaSiparisTutari.Properties.Mask.EditMask = "N00";
            this.EvrakKayitMinimumProformaSiparisTutari.Size = new System.Drawing.Size(73, 20);
            this.EvrakKayitMinimumProformaSiparisTutari.TabIndex = 173;
            this.EvrakKayitMinimumProformaSiparisTutari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakKayitMinimumProformaSiparisTutari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // Goster_AnaMenu_Proforma_Siparis
            // 
            this.Goster_AnaMenu_Proforma_Siparis.Location = new System.Drawing.Point(12, 13);
            this.Goster_AnaMenu_Proforma_Siparis.Name = "Goster_AnaMenu_Proforma_Siparis";
            this.Goster_AnaMenu_Proforma_Siparis.Properties.Caption = "Proforma sipariş girebilir";
            this.Goster_AnaMenu_Proforma_Siparis.Size = new System.Drawing.Size(137, 20);
            this.Goster_AnaMenu_Proforma_Siparis.TabIndex = 172;
            this.Goster_AnaMenu_Proforma_Siparis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Proforma_Siparis.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl
            // 
            this.ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.Location = new System.Drawing.Point(405, 130);
            this.ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.Name = "ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl";
            this.ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.Properties.Caption = "Açık proforma siparişleri dikkate al";
            this.ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.Size = new System.Drawing.Size(181, 20);
            this.ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.TabIndex = 171;
            this.ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl
            // 
            this.ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.Location = new System.Drawing.Point(405, 105);
            this.ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.Name = "ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl";
            this.ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.Properties.Caption = "Açık alınan siparişleri dikkate al";
            this.ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.Size = new System.Drawing.Size(181, 20);
            this.ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.TabIndex = 170;
            this.ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // ProformaSiparisStokEksiyeDusemez
            // 
            this.ProformaSiparisStokEksiyeDusemez.Location = new System.Drawing.Point(381, 80);
            this.ProformaSiparisStokEksiyeDusemez.Name = "ProformaSiparisStokEksiyeDusemez";
            this.ProformaSiparisStokEksiyeDusemez.Properties.Caption = "Proforma sipariş alımında stok eksiye düşemez";
            this.ProformaSiparisStokEksiyeDusemez.Size = new System.Drawing.Size(255, 20);
            this.ProformaSiparisStokEksiyeDusemez.TabIndex = 169;
            this.ProformaSiparisStokEksiyeDusemez.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.ProformaSiparisStokEksiyeDusemez.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // xtraTabPage71
            // 
            this.xtraTabPage71.Controls.Add(this.labelControl891);
            this.xtraTabPage71.Controls.Add(this.labelControl892);
            this.xtraTabPage71.Controls.Add(this.labelControl893);
            this.xtraTabPage71.Controls.Add(this.labelControl894);
            this.xtraTabPage71.Controls.Add(this.labelControl895);
            this.xtraTabPage71.Controls.Add(this.labelControl1321);
            this.xtraTabPage71.Controls.Add(this.labelControl1322);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifMaksimumIskontoStoktanOku);
            this.xtraTabPage71.Controls.Add(this.labelControl1323);
            this.xtraTabPage71.Controls.Add(this.labelControl1324);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifMaksimumIskonto6Yuzdesi);
            this.xtraTabPage71.Controls.Add(this.labelControl1325);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifMaksimumIskonto5Yuzdesi);
            this.xtraTabPage71.Controls.Add(this.labelControl1326);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifMaksimumIskonto4Yuzdesi);
            this.xtraTabPage71.Controls.Add(this.labelControl1327);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifMaksimumIskonto3Yuzdesi);
            this.xtraTabPage71.Controls.Add(this.labelControl1328);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifMaksimumIskonto2Yuzdesi);
            this.xtraTabPage71.Controls.Add(this.labelControl1329);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifMaksimumIskonto1Yuzdesi);
            this.xtraTabPage71.Controls.Add(this.labelControl1330);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifKaynakDepoDegistirebilir);
            this.xtraTabPage71.Controls.Add(this.labelControl1195);
            this.xtraTabPage71.Controls.Add(this.labelControl1196);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifKaynakDepoNo);
            this.xtraTabPage71.Controls.Add(this.labelControl896);
            this.xtraTabPage71.Controls.Add(this.EkleyebilecegiSezonKodlariVerilenTeklif);
            this.xtraTabPage71.Controls.Add(this.labelControl897);
            this.xtraTabPage71.Controls.Add(this.EkleyebilecegiKategorilerVerilenTeklif);
            this.xtraTabPage71.Controls.Add(this.labelControl898);
            this.xtraTabPage71.Controls.Add(this.labelControl899);
            this.xtraTabPage71.Controls.Add(this.EkleyebilecegiReyonlarVerilenTeklif);
            this.xtraTabPage71.Controls.Add(this.labelControl900);
            this.xtraTabPage71.Controls.Add(this.EkleyebilecegiMarkalarVerilenTeklif);
            this.xtraTabPage71.Controls.Add(this.labelControl901);
            this.xtraTabPage71.Controls.Add(this.EkleyebilecegiUreticilerVerilenTeklif);
            this.xtraTabPage71.Controls.Add(this.labelControl902);
            this.xtraTabPage71.Controls.Add(this.EkleyebilecegiAnaGruplarVerilenTeklif);
            this.xtraTabPage71.Controls.Add(this.labelControl903);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifPartiLotEksiyeDusemez);
            this.xtraTabPage71.Controls.Add(this.labelControl751);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl);
            this.xtraTabPage71.Controls.Add(this.EvrakGirisiVerilenTeklifCagrilabilir);
            this.xtraTabPage71.Controls.Add(this.labelControl752);
            this.xtraTabPage71.Controls.Add(this.EvrakSeri_VerilenTeklif);
            this.xtraTabPage71.Controls.Add(this.labelControl753);
            this.xtraTabPage71.Controls.Add(this.labelControl754);
            this.xtraTabPage71.Controls.Add(this.EvrakKayitMinimumVerilenTeklifTutari);
            this.xtraTabPage71.Controls.Add(this.Goster_AnaMenu_Verilen_Teklif);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifStokEksiyeDusemez);
            this.xtraTabPage71.Controls.Add(this.CariKilitliIseTeklifVerme);
            this.xtraTabPage71.Controls.Add(this.labelControl755);
            this.xtraTabPage71.Controls.Add(this.labelControl756);
            this.xtraTabPage71.Controls.Add(this.YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi);
            this.xtraTabPage71.Controls.Add(this.labelControl757);
            this.xtraTabPage71.Controls.Add(this.YazdirmaVerilenTeklifSayfaSatirSayisi);
            this.xtraTabPage71.Controls.Add(this.YazdirmaVerilenTeklifBluetoothAygitIsmi);
            this.xtraTabPage71.Controls.Add(this.labelControl758);
            this.xtraTabPage71.Controls.Add(this.labelControl759);
            this.xtraTabPage71.Controls.Add(this.YazdirmaVerilenTeklifSablonAdi);
            this.xtraTabPage71.Controls.Add(this.labelControl760);
            this.xtraTabPage71.Controls.Add(this.YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir);
            this.xtraTabPage71.Controls.Add(this.VerilenTeklifIkinciBirimMiktarUstunuYuvarla);
            this.xtraTabPage71.Controls.Add(this.labelControl761);
            this.xtraTabPage71.Name = "xtraTabPage71";
            this.xtraTabPage71.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage71.Text = "Verilen teklif";
            // 
            // labelControl891
            // 
            this.labelControl891.Appearance.Options.UseTextOptions = true;
            this.labelControl891.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl891.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl891.Location = new System.Drawing.Point(364, 444);
            this.labelControl891.Name = "labelControl891";
            this.labelControl891.Size = new System.Drawing.Size(427, 35);
            this.labelControl891.TabIndex = 490;
            this.labelControl891.Text = "Stok kartında seçilen alana 20,10,0,0,0,0 şeklinde altı iskonto için değer giril" +
    "mesi gerekir.\r\nFormata uygun değer girilmediği taktirde üstteki değerler kull" +
    "anılır.";
            // 
            // labelControl892
            // 
            this.labelControl892.Appearance.Options.UseTextOptions = true;
            this.labelControl892.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl892.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl892.Location = new System.Drawing.Point(572, 396);
            this.labelControl892.Name = "labelControl892";
            this.labelControl892.Size = new System.Drawing.Size(169, 19);
            this.labelControl892.TabIndex = 489;
            this.labelControl892.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl893
            // 
            this.labelControl893.Appearance.Options.UseTextOptions = true;
            this.labelControl893.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl893.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl893.Location = new System.Drawing.Point(572, 371);
            this.labelControl893.Name = "labelControl893";
            this.labelControl893.Size = new System.Drawing.Size(169, 19);
            this.labelControl893.TabIndex = 488;
            this.labelControl893.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl894
            // 
            this.labelControl894.Appearance.Options.UseTextOptions = true;
            this.labelControl894.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl894.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl894.Location = new System.Drawing.Point(572, 344);
            this.labelControl894.Name = "labelControl894";
            this.labelControl894.Size = new System.Drawing.Size(169, 19);
            this.labelControl894.TabIndex = 487;
            this.labelControl894.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl895
            // 
            this.labelControl895.Appearance.Options.UseTextOptions = true;
            this.labelControl895.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl895.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl895.Location = new System.Drawing.Point(572, 321);
            this.labelControl895.Name = "labelControl895";
            this.labelControl895.Size = new System.Drawing.Size(169, 19);
            this.labelControl895.TabIndex = 486;
            this.labelControl895.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1321
            // 
            this.labelControl1321.Appearance.Options.UseTextOptions = true;
            this.labelControl1321.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1321.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1321.Location = new System.Drawing.Point(572, 293);
            this.labelControl1321.Name = "labelControl1321";
            this.labelControl1321.Size = new System.Drawing.Size(169, 19);
            this.labelControl1321.TabIndex = 485;
            this.labelControl1321.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1322
            // 
            this.labelControl1322.Appearance.Options.UseTextOptions = true;
            this.labelControl1322.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1322.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1322.Location = new System.Drawing.Point(572, 266);
            this.labelControl1322.Name = "labelControl1322";
            this.labelControl1322.Size = new System.Drawing.Size(169, 19);
            this.labelControl1322.TabIndex = 484;
            this.labelControl1322.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // VerilenTeklifMaksimumIskontoStoktanOku
            // 
            this.VerilenTeklifMaksimumIskontoStoktanOku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VerilenTeklifMaksimumIskontoStoktanOku.FormattingEnabled = true;
            this.VerilenTeklifMaksimumIskontoStoktanOku.Location = new System.Drawing.Point(596, 422);
            this.VerilenTeklifMaksimumIskontoStoktanOku.Name = "VerilenTeklifMaksimumIskontoStoktanOku";
            this.VerilenTeklifMaksimumIskontoStoktanOku.Size = new System.Drawing.Size(183, 21);
            this.VerilenTeklifMaksimumIskontoStoktanOku.TabIndex = 483;
            // 
            // labelControl1323
            // 
            this.labelControl1323.Appearance.Options.UseTextOptions = true;
            this.labelControl1323.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1323.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1323.Location = new System.Drawing.Point(350, 425);
            this.labelControl1323.Name = "labelControl1323";
            this.labelControl1323.Size = new System.Drawing.Size(240, 13);
            this.labelControl1323.TabIndex = 482;
            this.labelControl1323.Text = "Maksimum iskonto yüzdesini stok kartından oku :";
            // 
            // labelControl1324
            // 
            this.labelControl1324.Appearance.Options.UseTextOptions = true;
            this.labelControl1324.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1324.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1324.Location = new System.Drawing.Point(354, 399);
            this.labelControl1324.Name = "labelControl1324";
            this.labelControl1324.Size = new System.Drawing.Size(152, 13);
            this.labelControl1324.TabIndex = 481;
            this.labelControl1324.Text = "Maksimum iskonto 6 yüzdesi : ";
            // 
            // VerilenTeklifMaksimumIskonto6Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto6Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VerilenTeklifMaksimumIskonto6Yuzdesi.Location = new System.Drawing.Point(512, 396);
            this.VerilenTeklifMaksimumIskonto6Yuzdesi.Name = "VerilenTeklifMaksimumIskonto6Yuzdesi";
            this.VerilenTeklifMaksimumIskonto6Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VerilenTeklifMaksimumIskonto6Yuzdesi.Properties.IsFloatValue = false;
            this.VerilenTeklifMaksimumIskonto6Yuzdesi.Properties.Mask.EditMask = "N00";
            this.VerilenTeklifMaksimumIskonto6Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.VerilenTeklifMaksimumIskonto6Yuzdesi.TabIndex = 480;
            // 
            // labelControl1325
            // 
            this.labelControl1325.Appearance.Options.UseTextOptions = true;
            this.labelControl1325.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1325.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1325.Location = new System.Drawing.Point(354, 373);
            this.labelControl1325.Name = "labelControl1325";
            this.labelControl1325.Size = new System.Drawing.Size(152, 13);
            this.labelControl1325.TabIndex = 479;
            this.labelControl1325.Text = "Maksimum iskonto 5 yüzdesi : ";
            // 
            // VerilenTeklifMaksimumIskonto5Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto5Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VerilenTeklifMaksimumIskonto5Yuzdesi.Location = new System.Drawing.Point(512, 370);
            this.VerilenTeklifMaksimumIskonto5Yuzdesi.Name = "VerilenTeklifMaksimumIskonto5Yuzdesi";
            this.VerilenTeklifMaksimumIskonto5Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VerilenTeklifMaksimumIskonto5Yuzdesi.Properties.IsFloatValue = false;
            this.VerilenTeklifMaksimumIskonto5Yuzdesi.Properties.Mask.EditMask = "N00";
            this.VerilenTeklifMaksimumIskonto5Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.VerilenTeklifMaksimumIskonto5Yuzdesi.TabIndex = 478;
            // 
            // labelControl1326
            // 
            this.labelControl1326.Appearance.Options.UseTextOptions = true;
            this.labelControl1326.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1326.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1326.Location = new System.Drawing.Point(354, 347);
            this.labelControl1326.Name = "labelControl1326";
            this.labelControl1326.Size = new System.Drawing.Size(152, 13);
            this.labelControl1326.TabIndex = 477;
            this.labelControl1326.Text = "Maksimum iskonto 4 yüzdesi : ";
            // 
            // VerilenTeklifMaksimumIskonto4Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto4Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VerilenTeklifMaksimumIskonto4Yuzdesi.Location = new System.Drawing.Point(512, 344);
            this.VerilenTeklifMaksimumIskonto4Yuzdesi.Name = "VerilenTeklifMaksimumIskonto4Yuzdesi";
            this.VerilenTeklifMaksimumIskonto4Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VerilenTeklifMaksimumIskonto4Yuzdesi.Properties.IsFloatValue = false;
            this.VerilenTeklifMaksimumIskonto4Yuzdesi.Properties.Mask.EditMask = "N00";
            this.VerilenTeklifMaksimumIskonto4Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.VerilenTeklifMaksimumIskonto4Yuzdesi.TabIndex = 476;
            // 
            // labelControl1327
            // 
            this.labelControl1327.Appearance.Options.UseTextOptions = true;
            this.labelControl1327.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1327.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1327.Location = new System.Drawing.Point(354, 321);
            this.labelControl1327.Name = "labelControl1327";
            this.labelControl1327.Size = new System.Drawing.Size(152, 13);
            this.labelControl1327.TabIndex = 475;
            this.labelControl1327.Text = "Maksimum iskonto 3 yüzdesi : ";
            // 
            // VerilenTeklifMaksimumIskonto3Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto3Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VerilenTeklifMaksimumIskonto3Yuzdesi.Location = new System.Drawing.Point(512, 318);
            this.VerilenTeklifMaksimumIskonto3Yuzdesi.Name = "VerilenTeklifMaksimumIskonto3Yuzdesi";
            this.VerilenTeklifMaksimumIskonto3Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VerilenTeklifMaksimumIskonto3Yuzdesi.Properties.IsFloatValue = false;
            this.VerilenTeklifMaksimumIskonto3Yuzdesi.Properties.Mask.EditMask = "N00";
            this.VerilenTeklifMaksimumIskonto3Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.VerilenTeklifMaksimumIskonto3Yuzdesi.TabIndex = 474;
            // 
            // labelControl1328
            // 
            this.labelControl1328.Appearance.Options.UseTextOptions = true;
            this.labelControl1328.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1328.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1328.Location = new System.Drawing.Point(354, 295);
            this.labelControl1328.Name = "labelControl1328";
            this.labelControl1328.Size = new System.Drawing.Size(152, 13);
            this.labelControl1328.TabIndex = 473;
            this.labelControl1328.Text = "Maksimum iskonto 2 yüzdesi : ";
            // 
            // VerilenTeklifMaksimumIskonto2Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto2Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VerilenTeklifMaksimumIskonto2Yuzdesi.Location = new System.Drawing.Point(512, 292);
            this.VerilenTeklifMaksimumIskonto2Yuzdesi.Name = "VerilenTeklifMaksimumIskonto2Yuzdesi";
            this.VerilenTeklifMaksimumIskonto2Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VerilenTeklifMaksimumIskonto2Yuzdesi.Properties.IsFloatValue = false;
            this.VerilenTeklifMaksimumIskonto2Yuzdesi.Properties.Mask.EditMask = "N00";
            this.VerilenTeklifMaksimumIskonto2Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.VerilenTeklifMaksimumIskonto2Yuzdesi.TabIndex = 472;
            // 
            // labelControl1329
            // 
            this.labelControl1329.Appearance.Options.UseTextOptions = true;
            this.labelControl1329.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1329.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1329.Location = new System.Drawing.Point(354, 269);
            this.labelControl1329.Name = "labelControl1329";
            this.labelControl1329.Size = new System.Drawing.Size(152, 13);
            this.labelControl1329.TabIndex = 471;
            this.labelControl1329.Text = "Maksimum iskonto 1 yüzdesi : ";
            // 
            // VerilenTeklifMaksimumIskonto1Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto1Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VerilenTeklifMaksimumIskonto1Yuzdesi.Location = new System.Drawing.Point(512, 266);
            this.VerilenTeklifMaksimumIskonto1Yuzdesi.Name = "VerilenTeklifMaksimumIskonto1Yuzdesi";
            this.VerilenTeklifMaksimumIskonto1Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VerilenTeklifMaksimumIskonto1Yuzdesi.Properties.IsFloatValue = false;
            this.VerilenTeklifMaksimumIskonto1Yuzdesi.Properties.Mask.EditMask = "N00";
            this.VerilenTeklifMaksimumIskonto1Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.VerilenTeklifMaksimumIskonto1Yuzdesi.TabIndex = 470;
            // 
            // labelControl1330
            // 
            this.labelControl1330.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1330.Appearance.Options.UseFont = true;
            this.labelControl1330.Appearance.Options.UseTextOptions = true;
            this.labelControl1330.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1330.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1330.Location = new System.Drawing.Point(354, 241);
            this.labelControl1330.Name = "labelControl1330";
            this.labelControl1330.Size = new System.Drawing.Size(194, 19);
            this.labelControl1330.TabIndex = 469;
            this.labelControl1330.Text = "İskonto ayarları";
            // 
            // VerilenTeklifKaynakDepoDegistirebilir
            // 
            this.VerilenTeklifKaynakDepoDegistirebilir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.VerilenTeklifKaynakDepoDegistirebilir.Location = new System.Drawing.Point(177, 199);
            this.VerilenTeklifKaynakDepoDegistirebilir.Name = "VerilenTeklifKaynakDepoDegistirebilir";
            this.VerilenTeklifKaynakDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
            this.VerilenTeklifKaynakDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
            this.VerilenTeklifKaynakDepoDegistirebilir.TabIndex = 430;
            // 
            // labelControl1195
            // 
            this.labelControl1195.Appearance.Options.UseTextOptions = true;
            this.labelControl1195.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1195.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1195.Location = new System.Drawing.Point(98, 219);
            this.labelControl1195.Name = "labelControl1195";
            this.labelControl1195.Size = new System.Drawing.Size(449, 13);
            this.labelControl1195.TabIndex = 429;
            this.labelControl1195.Text = "Farklı kaynak depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dik" +
    "kate alınmaz.";
            // 
            // labelControl1196
            // 
            this.labelControl1196.Appearance.Options.UseTextOptions = true;
            this.labelControl1196.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1196.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1196.Location = new System.Drawing.Point(5, 196);
            this.labelControl1196.Name = "labelControl1196";
            this.labelControl1196.Size = new System.Drawing.Size(87, 13);
            this.labelControl1196.TabIndex = 428;
            this.labelControl1196.Text = "Kaynak depo no :";
            // 
            // VerilenTeklifKaynakDepoNo
            // 
            this.VerilenTeklifKaynakDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VerilenTeklifKaynakDepoNo.Location = new System.Drawing.Point(98, 193);
            this.VerilenTeklifKaynakDepoNo.Name = "VerilenTeklifKaynakDepoNo";
            this.VerilenTeklifKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VerilenTeklifKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            this.VerilenTeklifKaynakDepoNo.TabIndex = 427;
            // 
            // labelControl896
            // 
            this.labelControl896.Appearance.Options.UseTextOptions = true;
            this.labelControl896.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl896.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl896.Location = new System.Drawing.Point(132, 419);
            this.labelControl896.Name = "labelControl896";
            this.labelControl896.Size = new System.Drawing.Size(192, 13);
            this.labelControl896.TabIndex = 326;
            this.labelControl896.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // EkleyebilecegiSezonKodlariVerilenTeklif
            // 
            this.EkleyebilecegiSezonKodlariVerilenTeklif.Location = new System.Drawing.Point(132, 393);
            this.EkleyebilecegiSezonKodlariVerilenTeklif.Name = "EkleyebilecegiSezonKodlariVerilenTeklif";
            this.EkleyebilecegiSezonKodlariVerilenTeklif.Size = new System.Drawing.Size(192, 20);
            this.EkleyebilecegiSezonKodlariVerilenTeklif.TabIndex = 325;
            // 
            // labelControl897
            // 
            this.labelControl897.Appearance.Options.UseTextOptions = true;
            this.labelControl897.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl897.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl897.Location = new System.Drawing.Point(5, 394);
            this.labelControl897.Name = "labelControl897";
            this.labelControl897.Size = new System.Drawing.Size(117, 13);
            this.labelControl897.TabIndex = 324;
            this.labelControl897.Text = "Sezon kodları :";
            // 
            // EkleyebilecegiKategorilerVerilenTeklif
            // 
            this.EkleyebilecegiKategorilerVerilenTeklif.Location = new System.Drawing.Point(132, 367);
            this.EkleyebilecegiKategorilerVerilenTeklif.Name = "EkleyebilecegiKategorilerVerilenTeklif";
            this.EkleyebilecegiKategorilerVerilenTeklif.Size = new System.Drawing.Size(192, 20);
            this.EkleyebilecegiKategorilerVerilenTeklif.TabIndex = 323;
            // 
            // labelControl898
            // 
            this.labelControl898.Appearance.Options.UseTextOptions = true;
            this.labelControl898.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl898.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl898.Location = new System.Drawing.Point(5, 368);
            this.labelControl898.Name = "labelControl898";
            this.labelControl898.Size = new System.Drawing.Size(117, 13);
            this.labelControl898.TabIndex = 322;
            this.labelControl898.Text = "Kategori kodları :";
            // 
            // labelControl899
            // 
            this.labelControl899.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl899.Appearance.Options.UseFont = true;
            this.labelControl899.Appearance.Options.UseTextOptions = true;
            this.labelControl899.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl899.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl899.Location = new System.Drawing.Point(37, 238);
            this.labelControl899.Name = "labelControl899";
            this.labelControl899.Size = new System.Drawing.Size(194, 19);
            this.labelControl899.TabIndex = 321;
            this.labelControl899.Text = "Ekleyebileceği stok grupları";
            // 
            // EkleyebilecegiReyonlarVerilenTeklif
            // 
            this.EkleyebilecegiReyonlarVerilenTeklif.Location = new System.Drawing.Point(132, 315);
            this.EkleyebilecegiReyonlarVerilenTeklif.Name = "EkleyebilecegiReyonlarVerilenTeklif";
            this.EkleyebilecegiReyonlarVerilenTeklif.Size = new System.Drawing.Size(192, 20);
            this.EkleyebilecegiReyonlarVerilenTeklif.TabIndex = 318;
            // 
            // labelControl900
            // 
            this.labelControl900.Appearance.Options.UseTextOptions = true;
            this.labelControl900.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl900.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl900.Location = new System.Drawing.Point(5, 316);
            this.labelControl900.Name = "labelControl900";
            this.labelControl900.Size = new System.Drawing.Size(117, 13);
            this.labelControl900.TabIndex = 319;
            this.labelControl900.Text = "Reyon kodları :";
            // 
            // EkleyebilecegiMarkalarVerilenTeklif
            // 
            this.EkleyebilecegiMarkalarVerilenTeklif.Location = new System.Drawing.Point(132, 341);
            this.EkleyebilecegiMarkalarVerilenTeklif.Name = "EkleyebilecegiMarkalarVerilenTeklif";
            this.EkleyebilecegiMarkalarVerilenTeklif.Size = new System.Drawing.Size(192, 20);
            this.EkleyebilecegiMarkalarVerilenTeklif.TabIndex = 320;
            // 
            // labelControl901
            // 
            this.labelControl901.Appearance.Options.UseTextOptions = true;
            this.labelControl901.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl901.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl901.Location = new System.Drawing.Point(5, 342);
            this.labelControl901.Name = "labelControl901";
            this.labelControl901.Size = new System.Drawing.Size(117, 13);
            this.labelControl901.TabIndex = 317;
            this.labelControl901.Text = "Marka kodları :";
            // 
            // EkleyebilecegiUreticilerVerilenTeklif
            // 
            this.EkleyebilecegiUreticilerVerilenTeklif.Location = new System.Drawing.Point(132, 289);
            this.EkleyebilecegiUreticilerVerilenTeklif.Name = "EkleyebilecegiUreticilerVerilenTeklif";
            this.EkleyebilecegiUreticilerVerilenTeklif.Size = new System.Drawing.Size(192, 20);
            this.EkleyebilecegiUreticilerVerilenTeklif.TabIndex = 316;
            // 
            // labelControl902
            // 
            this.labelControl902.Appearance.Options.UseTextOptions = true;
            this.labelControl902.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl902.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl902.Location = new System.Drawing.Point(5, 290);
            this.labelControl902.Name = "labelControl902";
            this.labelControl902.Size = new System.Drawing.Size(117, 13);
            this.labelControl902.TabIndex = 315;
            this.labelControl902.Text = "Üretici kodları :";
            // 
            // EkleyebilecegiAnaGruplarVerilenTeklif
            // 
            this.EkleyebilecegiAnaGruplarVerilenTeklif.Location = new System.Drawing.Point(132, 263);
            this.EkleyebilecegiAnaGruplarVerilenTeklif.Name = "EkleyebilecegiAnaGruplarVerilenTeklif";
            this.EkleyebilecegiAnaGruplarVerilenTeklif.Size = new System.Drawing.Size(192, 20);
            this.EkleyebilecegiAnaGruplarVerilenTeklif.TabIndex = 314;
            // 
            // labelControl903
            // 
            this.labelControl903.Appearance.Options.UseTextOptions = true;
            this.labelControl903.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl903.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl903.Location = new System.Drawing.Point(5, 264);
            this.labelControl903.Name = "labelControl903";
            this.labelControl903.Size = new System.Drawing.Size(117, 13);
            this.labelControl903.TabIndex = 313;
            this.labelControl903.Text = "Ana grup kodları :";
            // 
            // VerilenTeklifPartiLotEksiyeDusemez
            // 
            this.VerilenTeklifPartiLotEksiyeDusemez.Location = new System.Drawing.Point(644, 87);
            this.VerilenTeklifPartiLotEksiyeDusemez.Name = "VerilenTeklifPartiLotEksiyeDusemez";
        }
    }
}
