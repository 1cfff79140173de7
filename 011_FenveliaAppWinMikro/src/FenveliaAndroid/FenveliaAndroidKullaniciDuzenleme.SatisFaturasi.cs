/*
 * Lays out the given-offer and sales-invoice settings controls, with numeric editors starting at
 * zero.
 */
namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads one label's text from the form's resources; the other captions are literals.
        /// </summary>
        private void InitializeComponentPart49()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
            this.VerilenTeklifPartiLotEksiyeDusemez.Properties.Caption = "Parti-lot eksiye düşemez";
            this.VerilenTeklifPartiLotEksiyeDusemez.Size = new System.Drawing.Size(156, 20);
            this.VerilenTeklifPartiLotEksiyeDusemez.TabIndex = 300;
            this.labelControl751.Appearance.Options.UseTextOptions = true;
            this.labelControl751.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl751.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl751.Location = new System.Drawing.Point(142, 485);
            this.labelControl751.Name = "labelControl751";
            this.labelControl751.Size = new System.Drawing.Size(192, 13);
            this.labelControl751.TabIndex = 299;
            this.labelControl751.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl
            // 
            this.VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl.Location = new System.Drawing.Point(455, 162);
            this.VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl.Name = "VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl";
            this.VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl.Properties.Caption = "Verilen siparişleri dikkate al";
            this.VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl.Size = new System.Drawing.Size(181, 20);
            this.VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl.TabIndex = 298;
            // 
            // EvrakGirisiVerilenTeklifCagrilabilir
            // 
            this.EvrakGirisiVerilenTeklifCagrilabilir.Location = new System.Drawing.Point(10, 87);
            this.EvrakGirisiVerilenTeklifCagrilabilir.Name = "EvrakGirisiVerilenTeklifCagrilabilir";
            this.EvrakGirisiVerilenTeklifCagrilabilir.Properties.Caption = "Teklif çağrılabilir. (Teklif onayı aktifse işareti kaldırınız)";
            this.EvrakGirisiVerilenTeklifCagrilabilir.Size = new System.Drawing.Size(296, 20);
            this.EvrakGirisiVerilenTeklifCagrilabilir.TabIndex = 297;
            // 
            // labelControl752
            // 
            this.labelControl752.Appearance.Options.UseTextOptions = true;
            this.labelControl752.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl752.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl752.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl752.Location = new System.Drawing.Point(151, 32);
            this.labelControl752.Name = "labelControl752";
            this.labelControl752.Size = new System.Drawing.Size(568, 39);
            this.labelControl752.TabIndex = 296;
            this.labelControl752.Text = resources.GetString("labelControl752.Text");
            // 
            // EvrakSeri_VerilenTeklif
            // 
            this.EvrakSeri_VerilenTeklif.Location = new System.Drawing.Point(77, 35);
            this.EvrakSeri_VerilenTeklif.Name = "EvrakSeri_VerilenTeklif";
            this.EvrakSeri_VerilenTeklif.Properties.MaxLength = 100;
            this.EvrakSeri_VerilenTeklif.Size = new System.Drawing.Size(68, 20);
            this.EvrakSeri_VerilenTeklif.TabIndex = 295;
            // 
            // labelControl753
            // 
            this.labelControl753.Appearance.Options.UseTextOptions = true;
            this.labelControl753.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl753.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl753.Location = new System.Drawing.Point(10, 38);
            this.labelControl753.Name = "labelControl753";
            this.labelControl753.Size = new System.Drawing.Size(61, 13);
            this.labelControl753.TabIndex = 294;
            this.labelControl753.Text = "Evrak seri :";
            // 
            // labelControl754
            // 
            this.labelControl754.Appearance.Options.UseTextOptions = true;
            this.labelControl754.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl754.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl754.Location = new System.Drawing.Point(10, 137);
            this.labelControl754.Name = "labelControl754";
            this.labelControl754.Size = new System.Drawing.Size(152, 13);
            this.labelControl754.TabIndex = 293;
            this.labelControl754.Text = "Minimum verilen teklif tutarı : ";
            // 
            // EvrakKayitMinimumVerilenTeklifTutari
            // 
            this.EvrakKayitMinimumVerilenTeklifTutari.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EvrakKayitMinimumVerilenTeklifTutari.Location = new System.Drawing.Point(171, 134);
            this.EvrakKayitMinimumVerilenTeklifTutari.Name = "EvrakKayitMinimumVerilenTeklifTutari";
            this.EvrakKayitMinimumVerilenTeklifTutari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EvrakKayitMinimumVerilenTeklifTutari.Properties.IsFloatValue = false;
            this.EvrakKayitMinimumVerilenTeklifTutari.Properties.Mask.EditMask = "N00";
            this.EvrakKayitMinimumVerilenTeklifTutari.Size = new System.Drawing.Size(73, 20);
            this.EvrakKayitMinimumVerilenTeklifTutari.TabIndex = 292;
            // 
            // Goster_AnaMenu_Verilen_Teklif
            // 
            this.Goster_AnaMenu_Verilen_Teklif.Location = new System.Drawing.Point(10, 13);
            this.Goster_AnaMenu_Verilen_Teklif.Name = "Goster_AnaMenu_Verilen_Teklif";
            this.Goster_AnaMenu_Verilen_Teklif.Properties.Caption = "Verilen teklif girebilir";
            this.Goster_AnaMenu_Verilen_Teklif.Size = new System.Drawing.Size(141, 20);
            this.Goster_AnaMenu_Verilen_Teklif.TabIndex = 291;
            // 
            // VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl
            // 
            this.VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl.Location = new System.Drawing.Point(455, 137);
            this.VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl.Name = "VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl";
            this.VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl.Properties.Caption = "Açık proforma siparişleri dikkate al";
            this.VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl.Size = new System.Drawing.Size(181, 20);
            this.VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl.TabIndex = 290;
            // 
            // VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl
            // 
            this.VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl.Location = new System.Drawing.Point(455, 112);
            this.VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl.Name = "VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl";
            this.VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl.Properties.Caption = "Açık alınan siparişleri dikkate al";
            this.VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl.Size = new System.Drawing.Size(181, 20);
            this.VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl.TabIndex = 289;
            // 
            // VerilenTeklifStokEksiyeDusemez
            // 
            this.VerilenTeklifStokEksiyeDusemez.Location = new System.Drawing.Point(431, 87);
            this.VerilenTeklifStokEksiyeDusemez.Name = "VerilenTeklifStokEksiyeDusemez";
            this.VerilenTeklifStokEksiyeDusemez.Properties.Caption = "Verilen teklifte stok eksiye düşemez";
            this.VerilenTeklifStokEksiyeDusemez.Size = new System.Drawing.Size(222, 20);
            this.VerilenTeklifStokEksiyeDusemez.TabIndex = 288;
            // 
            // CariKilitliIseTeklifVerme
            // 
            this.CariKilitliIseTeklifVerme.Location = new System.Drawing.Point(10, 112);
            this.CariKilitliIseTeklifVerme.Name = "CariKilitliIseTeklifVerme";
            this.CariKilitliIseTeklifVerme.Properties.Caption = "Cari kilitli ise teklif verme";
            this.CariKilitliIseTeklifVerme.Size = new System.Drawing.Size(170, 20);
            this.CariKilitliIseTeklifVerme.TabIndex = 287;
            // 
            // labelControl755
            // 
            this.labelControl755.Appearance.Options.UseTextOptions = true;
            this.labelControl755.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl755.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl755.Location = new System.Drawing.Point(237, 582);
            this.labelControl755.Name = "labelControl755";
            this.labelControl755.Size = new System.Drawing.Size(459, 13);
            this.labelControl755.TabIndex = 286;
            this.labelControl755.Text = "Bazı yazıcıların buffer\'ı küçük olduğundan bekleme süresini arttırmak gerekebilir" +
    ". 1000=1 saniye";
            // 
            // labelControl756
            // 
            this.labelControl756.Appearance.Options.UseTextOptions = true;
            this.labelControl756.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl756.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl756.Location = new System.Drawing.Point(8, 582);
            this.labelControl756.Name = "labelControl756";
            this.labelControl756.Size = new System.Drawing.Size(150, 13);
            this.labelControl756.TabIndex = 285;
            this.labelControl756.Text = "Satırlar arası bekleme süresi :";
            // 
            // YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi.Location = new System.Drawing.Point(164, 579);
            this.YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi.Name = "YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi";
            this.YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi.Size = new System.Drawing.Size(67, 20);
            this.YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi.TabIndex = 284;
            // 
            // labelControl757
            // 
            this.labelControl757.Appearance.Options.UseTextOptions = true;
            this.labelControl757.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl757.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl757.Location = new System.Drawing.Point(8, 556);
            this.labelControl757.Name = "labelControl757";
            this.labelControl757.Size = new System.Drawing.Size(150, 13);
            this.labelControl757.TabIndex = 283;
            this.labelControl757.Text = "Sayfa satır sayısı :";
            // 
            // YazdirmaVerilenTeklifSayfaSatirSayisi
            // 
            this.YazdirmaVerilenTeklifSayfaSatirSayisi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YazdirmaVerilenTeklifSayfaSatirSayisi.Enabled = false;
            this.YazdirmaVerilenTeklifSayfaSatirSayisi.Location = new System.Drawing.Point(164, 553);
            this.YazdirmaVerilenTeklifSayfaSatirSayisi.Name = "YazdirmaVerilenTeklifSayfaSatirSayisi";
            this.YazdirmaVerilenTeklifSayfaSatirSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YazdirmaVerilenTeklifSayfaSatirSayisi.Size = new System.Drawing.Size(67, 20);
            this.YazdirmaVerilenTeklifSayfaSatirSayisi.TabIndex = 282;
            // 
            // YazdirmaVerilenTeklifBluetoothAygitIsmi
            // 
            this.YazdirmaVerilenTeklifBluetoothAygitIsmi.Location = new System.Drawing.Point(142, 505);
            this.YazdirmaVerilenTeklifBluetoothAygitIsmi.Name = "YazdirmaVerilenTeklifBluetoothAygitIsmi";
            this.YazdirmaVerilenTeklifBluetoothAygitIsmi.Size = new System.Drawing.Size(177, 20);
            this.YazdirmaVerilenTeklifBluetoothAygitIsmi.TabIndex = 281;
            // 
            // labelControl758
            // 
            this.labelControl758.Appearance.Options.UseTextOptions = true;
            this.labelControl758.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl758.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl758.Location = new System.Drawing.Point(-7, 508);
            this.labelControl758.Name = "labelControl758";
            this.labelControl758.Size = new System.Drawing.Size(143, 13);
            this.labelControl758.TabIndex = 280;
            this.labelControl758.Text = "Bluetooth Aygıt İsmi :";
            // 
            // labelControl759
            // 
            this.labelControl759.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl759.Appearance.Options.UseFont = true;
            this.labelControl759.Appearance.Options.UseTextOptions = true;
            this.labelControl759.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl759.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl759.Location = new System.Drawing.Point(10, 434);
            this.labelControl759.Name = "labelControl759";
            this.labelControl759.Size = new System.Drawing.Size(142, 19);
            this.labelControl759.TabIndex = 279;
            this.labelControl759.Text = "Yazdırma ayarları";
            // 
            // YazdirmaVerilenTeklifSablonAdi
            // 
            this.YazdirmaVerilenTeklifSablonAdi.Location = new System.Drawing.Point(142, 459);
            this.YazdirmaVerilenTeklifSablonAdi.Name = "YazdirmaVerilenTeklifSablonAdi";
            this.YazdirmaVerilenTeklifSablonAdi.Size = new System.Drawing.Size(177, 20);
            this.YazdirmaVerilenTeklifSablonAdi.TabIndex = 278;
            // 
            // labelControl760
            // 
            this.labelControl760.Appearance.Options.UseTextOptions = true;
            this.labelControl760.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl760.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl760.Location = new System.Drawing.Point(-7, 462);
            this.labelControl760.Name = "labelControl760";
            this.labelControl760.Size = new System.Drawing.Size(143, 13);
            this.labelControl760.TabIndex = 277;
            this.labelControl760.Text = "Şablon adı :";
            // 
            // YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir.Location = new System.Drawing.Point(142, 531);
            this.YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir.Name = "YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir";
            this.YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir.Properties.Caption = "Sadece aktarılmış evraklar yazdırılabilir";
            this.YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir.Size = new System.Drawing.Size(222, 20);
            this.YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir.TabIndex = 276;
            // 
            // VerilenTeklifIkinciBirimMiktarUstunuYuvarla
            // 
            this.VerilenTeklifIkinciBirimMiktarUstunuYuvarla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VerilenTeklifIkinciBirimMiktarUstunuYuvarla.FormattingEnabled = true;
            this.VerilenTeklifIkinciBirimMiktarUstunuYuvarla.Location = new System.Drawing.Point(280, 157);
            this.VerilenTeklifIkinciBirimMiktarUstunuYuvarla.Name = "VerilenTeklifIkinciBirimMiktarUstunuYuvarla";
            this.VerilenTeklifIkinciBirimMiktarUstunuYuvarla.Size = new System.Drawing.Size(136, 21);
            this.VerilenTeklifIkinciBirimMiktarUstunuYuvarla.TabIndex = 275;
            // 
            // labelControl761
            // 
            this.labelControl761.Appearance.Options.UseTextOptions = true;
            this.labelControl761.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl761.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl761.Location = new System.Drawing.Point(10, 160);
            this.labelControl761.Name = "labelControl761";
            this.labelControl761.Size = new System.Drawing.Size(264, 13);
            this.labelControl761.TabIndex = 274;
            this.labelControl761.Text = "Sipariş miktarı 2. birim miktarından fazla ise yuvarla :";
            // 
            // xtraTabPage42
            // 
            this.xtraTabPage42.Controls.Add(this.labelControl905);
            this.xtraTabPage42.Controls.Add(this.labelControl906);
            this.xtraTabPage42.Controls.Add(this.labelControl907);
            this.xtraTabPage42.Controls.Add(this.labelControl908);
            this.xtraTabPage42.Controls.Add(this.labelControl909);
            this.xtraTabPage42.Controls.Add(this.labelControl1331);
            this.xtraTabPage42.Controls.Add(this.labelControl1332);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiMaksimumIskontoStoktanOku);
            this.xtraTabPage42.Controls.Add(this.labelControl1333);
            this.xtraTabPage42.Controls.Add(this.labelControl1334);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiMaksimumIskonto6Yuzdesi);
            this.xtraTabPage42.Controls.Add(this.labelControl1335);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiMaksimumIskonto5Yuzdesi);
            this.xtraTabPage42.Controls.Add(this.labelControl1336);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiMaksimumIskonto4Yuzdesi);
            this.xtraTabPage42.Controls.Add(this.labelControl1337);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiMaksimumIskonto3Yuzdesi);
            this.xtraTabPage42.Controls.Add(this.labelControl1338);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiMaksimumIskonto2Yuzdesi);
            this.xtraTabPage42.Controls.Add(this.labelControl1339);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiMaksimumIskonto1Yuzdesi);
            this.xtraTabPage42.Controls.Add(this.labelControl1340);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiKaynakDepoDegistirebilir);
            this.xtraTabPage42.Controls.Add(this.labelControl1209);
            this.xtraTabPage42.Controls.Add(this.labelControl1210);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiKaynakDepoNo);
            this.xtraTabPage42.Controls.Add(this.FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri);
            this.xtraTabPage42.Controls.Add(this.labelControl904);
            this.xtraTabPage42.Controls.Add(this.EkleyebilecegiSezonKodlariSatisFaturasi);
            this.xtraTabPage42.Controls.Add(this.labelControl910);
            this.xtraTabPage42.Controls.Add(this.EkleyebilecegiKategorilerSatisFaturasi);
            this.xtraTabPage42.Controls.Add(this.labelControl911);
            this.xtraTabPage42.Controls.Add(this.labelControl912);
            this.xtraTabPage42.Controls.Add(this.EkleyebilecegiReyonlarSatisFaturasi);
            this.xtraTabPage42.Controls.Add(this.labelControl913);
            this.xtraTabPage42.Controls.Add(this.EkleyebilecegiMarkalarSatisFaturasi);
            this.xtraTabPage42.Controls.Add(this.labelControl914);
            this.xtraTabPage42.Controls.Add(this.EkleyebilecegiUreticilerSatisFaturasi);
            this.xtraTabPage42.Controls.Add(this.labelControl915);
            this.xtraTabPage42.Controls.Add(this.EkleyebilecegiAnaGruplarSatisFaturasi);
            this.xtraTabPage42.Controls.Add(this.labelControl916);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiPartiLotEksiyeDusemez);
            this.xtraTabPage42.Controls.Add(this.labelControl863);
            this.xtraTabPage42.Controls.Add(this.YazdirmaSatisFaturasiEArsivSablonAdi);
            this.xtraTabPage42.Controls.Add(this.labelControl864);
            this.xtraTabPage42.Controls.Add(this.labelControl861);
            this.xtraTabPage42.Controls.Add(this.YazdirmaSatisFaturasiEFaturaSablonAdi);
            this.xtraTabPage42.Controls.Add(this.labelControl862);
            this.xtraTabPage42.Controls.Add(this.IadeliSatisAktif);
            this.xtraTabPage42.Controls.Add(this.labelControl495);
            this.xtraTabPage42.Controls.Add(this.SiparisKarsilamaDisindaSatisFaturasiGirilemez);
            this.xtraTabPage42.Controls.Add(this.labelControl31);
            this.xtraTabPage42.Controls.Add(this.EvrakSeri_SatisFaturasi);
            this.xtraTabPage42.Controls.Add(this.labelControl22);
            this.xtraTabPage42.Controls.Add(this.labelControl256);
            this.xtraTabPage42.Controls.Add(this.EvrakKayitMinimumSatisFaturasiTutari);
            this.xtraTabPage42.Controls.Add(this.Goster_AnaMenu_Satis_Faturasi);
            this.xtraTabPage42.Controls.Add(this.SatisFaturasiStokEksiyeDusemez);
            this.xtraTabPage42.Controls.Add(this.CariKilitliIseFaturaKesme);
            this.xtraTabPage42.Controls.Add(this.labelControl331);
            this.xtraTabPage42.Controls.Add(this.labelControl332);
            this.xtraTabPage42.Controls.Add(this.YazdirmaSatisFaturasiSatirlarArasiBeklemeSuresi);
            this.xtraTabPage42.Controls.Add(this.labelControl333);
            this.xtraTabPage42.Controls.Add(this.YazdirmaSatisFaturasiSayfaSatirSayisi);
            this.xtraTabPage42.Controls.Add(this.YazdirmaSatisFaturasiBluetoothAygitIsmi);
            this.xtraTabPage42.Controls.Add(this.labelControl334);
            this.xtraTabPage42.Controls.Add(this.labelControl335);
            this.xtraTabPage42.Controls.Add(this.YazdirmaSatisFaturasiSablonAdi);
            this.xtraTabPage42.Controls.Add(this.labelControl336);
            this.xtraTabPage42.Controls.Add(this.YazdirmaSatisFaturasiSadeceAktarilanlariYazdirabilir);
            this.xtraTabPage42.Name = "xtraTabPage42";
            this.xtraTabPage42.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage42.Text = "Satış faturası";
            // 
            // labelControl905
            // 
            this.labelControl905.Appearance.Options.UseTextOptions = true;
            this.labelControl905.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl905.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl905.Location = new System.Drawing.Point(354, 411);
            this.labelControl905.Name = "labelControl905";
            this.labelControl905.Size = new System.Drawing.Size(427, 35);
            this.labelControl905.TabIndex = 512;
            this.labelControl905.Text = "Stok kartında seçilen alana 20,10,0,0,0,0 şeklinde altı iskonto için değer girilm" +
    "esi gerekir.\r\nFormata uygun değer girilmediği taktirde üstteki değerler kullanıl" +
    "ır.";
            // 
            // labelControl906
            // 
            this.labelControl906.Appearance.Options.UseTextOptions = true;
            this.labelControl906.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl906.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl906.Location = new System.Drawing.Point(562, 363);
            this.labelControl906.Name = "labelControl906";
            this.labelControl906.Size = new System.Drawing.Size(169, 19);
            this.labelControl906.TabIndex = 511;
            this.labelControl906.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl907
            // 
            this.labelControl907.Appearance.Options.UseTextOptions = true;
            this.labelControl907.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl907.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl907.Location = new System.Drawing.Point(562, 338);
            this.labelControl907.Name = "labelControl907";
            this.labelControl907.Size = new System.Drawing.Size(169, 19);
            this.labelControl907.TabIndex = 510;
            this.labelControl907.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl908
            // 
            this.labelControl908.Appearance.Options.UseTextOptions = true;
            this.labelControl908.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl908.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl908.Location = new System.Drawing.Point(562, 311);
            this.labelControl908.Name = "labelControl908";
            this.labelControl908.Size = new System.Drawing.Size(169, 19);
            this.labelControl908.TabIndex = 509;
            this.labelControl908.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl909
            // 
            this.labelControl909.Appearance.Options.UseTextOptions = true;
            this.labelControl909.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl909.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl909.Location = new System.Drawing.Point(562, 288);
            this.labelControl909.Name = "labelControl909";
            this.labelControl909.Size = new System.Drawing.Size(169, 19);
            this.labelControl909.TabIndex = 508;
            this.labelControl909.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1331
            // 
            this.labelControl1331.Appearance.Options.UseTextOptions = true;
            this.labelControl1331.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1331.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1331.Location = new System.Drawing.Point(562, 260);
            this.labelControl1331.Name = "labelControl1331";
            this.labelControl1331.Size = new System.Drawing.Size(169, 19);
            this.labelControl1331.TabIndex = 507;
            this.labelControl1331.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1332
            // 
            this.labelControl1332.Appearance.Options.UseTextOptions = true;
            this.labelControl1332.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1332.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1332.Location = new System.Drawing.Point(562, 233);
            this.labelControl1332.Name = "labelControl1332";
            this.labelControl1332.Size = new System.Drawing.Size(169, 19);
            this.labelControl1332.TabIndex = 506;
            this.labelControl1332.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // SatisFaturasiMaksimumIskontoStoktanOku
            // 
            this.SatisFaturasiMaksimumIskontoStoktanOku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SatisFaturasiMaksimumIskontoStoktanOku.FormattingEnabled = true;
            this.SatisFaturasiMaksimumIskontoStoktanOku.Location = new System.Drawing.Point(586, 389);
            this.SatisFaturasiMaksimumIskontoStoktanOku.Name = "SatisFaturasiMaksimumIskontoStoktanOku";
            this.SatisFaturasiMaksimumIskontoStoktanOku.Size = new System.Drawing.Size(183, 21);
            this.SatisFaturasiMaksimumIskontoStoktanOku.TabIndex = 505;
            // 
            // labelControl1333
            // 
            this.labelControl1333.Appearance.Options.UseTextOptions = true;
            this.labelControl1333.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1333.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1333.Location = new System.Drawing.Point(340, 392);
            this.labelControl1333.Name = "labelControl1333";
            this.labelControl1333.Size = new System.Drawing.Size(240, 13);
            this.labelControl1333.TabIndex = 504;
            this.labelControl1333.Text = "Maksimum iskonto yüzdesini stok kartından oku :";
            // 
            // labelControl1334
            // 
            this.labelControl1334.Appearance.Options.UseTextOptions = true;
            this.labelControl1334.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1334.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1334.Location = new System.Drawing.Point(344, 366);
            this.labelControl1334.Name = "labelControl1334";
            this.labelControl1334.Size = new System.Drawing.Size(152, 13);
            this.labelControl1334.TabIndex = 503;
            this.labelControl1334.Text = "Maksimum iskonto 6 yüzdesi : ";
            // 
            // SatisFaturasiMaksimumIskonto6Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto6Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SatisFaturasiMaksimumIskonto6Yuzdesi.Location = new System.Drawing.Point(502, 363);
            this.SatisFaturasiMaksimumIskonto6Yuzdesi.Name = "SatisFaturasiMaksimumIskonto6Yuzdesi";
            this.SatisFaturasiMaksimumIskonto6Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisFaturasiMaksimumIskonto6Yuzdesi.Properties.IsFloatValue = false;
            this.SatisFaturasiMaksimumIskonto6Yuzdesi.Properties.Mask.EditMask = "N00";
            this.SatisFaturasiMaksimumIskonto6Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.SatisFaturasiMaksimumIskonto6Yuzdesi.TabIndex = 502;
            // 
            // labelControl1335
            // 
            this.labelControl1335.Appearance.Options.UseTextOptions = true;
            this.labelControl1335.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1335.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1335.Location = new System.Drawing.Point(344, 340);
            this.labelControl1335.Name = "labelControl1335";
            this.labelControl1335.Size = new System.Drawing.Size(152, 13);
            this.labelControl1335.TabIndex = 501;
            this.labelControl1335.Text = "Maksimum iskonto 5 yüzdesi : ";
            // 
            // SatisFaturasiMaksimumIskonto5Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto5Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SatisFaturasiMaksimumIskonto5Yuzdesi.Location = new System.Drawing.Point(502, 337);
            this.SatisFaturasiMaksimumIskonto5Yuzdesi.Name = "SatisFaturasiMaksimumIskonto5Yuzdesi";
            this.SatisFaturasiMaksimumIskonto5Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisFaturasiMaksimumIskonto5Yuzdesi.Properties.IsFloatValue = false;
            this.SatisFaturasiMaksimumIskonto5Yuzdesi.Properties.Mask.EditMask = "N00";
            this.SatisFaturasiMaksimumIskonto5Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.SatisFaturasiMaksimumIskonto5Yuzdesi.TabIndex = 500;
            // 
            // labelControl1336
            // 
            this.labelControl1336.Appearance.Options.UseTextOptions = true;
            this.labelControl1336.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1336.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1336.Location = new System.Drawing.Point(344, 314);
            this.labelControl1336.Name = "labelControl1336";
            this.labelControl1336.Size = new System.Drawing.Size(152, 13);
            this.labelControl1336.TabIndex = 499;
            this.labelControl1336.Text = "Maksimum iskonto 4 yüzdesi : ";
            // 
            // SatisFaturasiMaksimumIskonto4Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto4Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SatisFaturasiMaksimumIskonto4Yuzdesi.Location = new System.Drawing.Point(502, 311);
            this.SatisFaturasiMaksimumIskonto4Yuzdesi.Name = "SatisFaturasiMaksimumIskonto4Yuzdesi";
            this.SatisFaturasiMaksimumIskonto4Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisFaturasiMaksimumIskonto4Yuzdesi.Properties.IsFloatValue = false;
            this.SatisFaturasiMaksimumIskonto4Yuzdesi.Properties.Mask.EditMask = "N00";
            this.SatisFaturasiMaksimumIskonto4Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.SatisFaturasiMaksimumIskonto4Yuzdesi.TabIndex = 498;
            // 
            // labelControl1337
            // 
            this.labelControl1337.Appearance.Options.UseTextOptions = true;
            this.labelControl1337.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1337.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1337.Location = new System.Drawing.Point(344, 288);
            this.labelControl1337.Name = "labelControl1337";
            this.labelControl1337.Size = new System.Drawing.Size(152, 13);
            this.labelControl1337.TabIndex = 497;
            this.labelControl1337.Text = "Maksimum iskonto 3 yüzdesi : ";
            // 
            // SatisFaturasiMaksimumIskonto3Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto3Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SatisFaturasiMaksimumIskonto3Yuzdesi.Location = new System.Drawing.Point(502, 285);
            this.SatisFaturasiMaksimumIskonto3Yuzdesi.Name = "SatisFaturasiMaksimumIskonto3Yuzdesi";
            this.SatisFaturasiMaksimumIskonto3Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisFaturasiMaksimumIskonto3Yuzdesi.Properties.IsFloatValue = false;
            this.SatisFaturasiMaksimumIskonto3Yuzdesi.Properties.Mask.EditMask = "N00";
            this.SatisFaturasiMaksimumIskonto3Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.SatisFaturasiMaksimumIskonto3Yuzdesi.TabIndex = 496;
            // 
            // labelControl1338
            // 
            this.labelControl1338.Appearance.Options.UseTextOptions = true;
            this.labelControl1338.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1338.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1338.Location = new System.Drawing.Point(344, 262);
            this.labelControl1338.Name = "labelControl1338";
            this.labelControl1338.Size = new System.Drawing.Size(152, 13);
            this.labelControl1338.TabIndex = 495;
            this.labelControl1338.Text = "Maksimum iskonto 2 yüzdesi : ";
            // 
            // SatisFaturasiMaksimumIskonto2Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto2Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SatisFaturasiMaksimumIskonto2Yuzdesi.Location = new System.Drawing.Point(502, 259);
            this.SatisFaturasiMaksimumIskonto2Yuzdesi.Name = "SatisFaturasiMaksimumIskonto2Yuzdesi";
            this.SatisFaturasiMaksimumIskonto2Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisFaturasiMaksimumIskonto2Yuzdesi.Properties.IsFloatValue = false;
            this.SatisFaturasiMaksimumIskonto2Yuzdesi.Properties.Mask.EditMask = "N00";
            this.SatisFaturasiMaksimumIskonto2Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.SatisFaturasiMaksimumIskonto2Yuzdesi.TabIndex = 494;
            // 
            // labelControl1339
            // 
            this.labelControl1339.Appearance.Options.UseTextOptions = true;
            this.labelControl1339.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1339.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1339.Location = new System.Drawing.Point(344, 236);
            this.labelControl1339.Name = "labelControl1339";
            this.labelControl1339.Size = new System.Drawing.Size(152, 13);
            this.labelControl1339.TabIndex = 493;
            this.labelControl1339.Text = "Maksimum iskonto 1 yüzdesi : ";
            // 
            // SatisFaturasiMaksimumIskonto1Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto1Yuzdesi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SatisFaturasiMaksimumIskonto1Yuzdesi.Location = new System.Drawing.Point(502, 233);
            this.SatisFaturasiMaksimumIskonto1Yuzdesi.Name = "SatisFaturasiMaksimumIskonto1Yuzdesi";
            this.SatisFaturasiMaksimumIskonto1Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisFaturasiMaksimumIskonto1Yuzdesi.Properties.IsFloatValue = false;
            this.SatisFaturasiMaksimumIskonto1Yuzdesi.Properties.Mask.EditMask = "N00";
            this.SatisFaturasiMaksimumIskonto1Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.SatisFaturasiMaksimumIskonto1Yuzdesi.TabIndex = 492;
            // 
            // labelControl1340
            // 
            this.labelControl1340.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1340.Appearance.Options.UseFont = true;
            this.labelControl1340.Appearance.Options.UseTextOptions = true;
            this.labelControl1340.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1340.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1340.Location = new System.Drawing.Point(344, 208);
            this.labelControl1340.Name = "labelControl1340";
            this.labelControl1340.Size = new System.Drawing.Size(194, 19);
            this.labelControl1340.TabIndex = 491;
            this.labelControl1340.Text = "İskonto ayarları";
            // 
            // SatisFaturasiKaynakDepoDegistirebilir
            // 
            this.SatisFaturasiKaynakDepoDegistirebilir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SatisFaturasiKaynakDepoDegistirebilir.Location = new System.Drawing.Point(180, 187);
            this.SatisFaturasiKaynakDepoDegistirebilir.Name = "SatisFaturasiKaynakDepoDegistirebilir";
            this.SatisFaturasiKaynakDepoDegistirebilir.Properties.Caption = "Değiştirebilir";
            this.SatisFaturasiKaynakDepoDegistirebilir.Size = new System.Drawing.Size(88, 20);
            this.SatisFaturasiKaynakDepoDegistirebilir.TabIndex = 436;
            // 
            // labelControl1209
            // 
            this.labelControl1209.Appearance.Options.UseTextOptions = true;
            this.labelControl1209.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1209.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1209.Location = new System.Drawing.Point(266, 185);
            this.labelControl1209.Name = "labelControl1209";
            this.labelControl1209.Size = new System.Drawing.Size(449, 13);
            this.labelControl1209.TabIndex = 435;
            this.labelControl1209.Text = "Farklı kaynak depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dik" +
    "kate alınmaz.";
            // 
            // labelControl1210
            // 
            this.labelControl1210.Appearance.Options.UseTextOptions = true;
            this.labelControl1210.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1210.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1210.Location = new System.Drawing.Point(8, 185);
            this.labelControl1210.Name = "labelControl1210";
            this.labelControl1210.Size = new System.Drawing.Size(87, 13);
            this.labelControl1210.TabIndex = 434;
            this.labelControl1210.Text = "Kaynak depo no :";
            // 
            // SatisFaturasiKaynakDepoNo
            // 
            this.SatisFaturasiKaynakDepoNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SatisFaturasiKaynakDepoNo.Location = new System.Drawing.Point(101, 182);
            this.SatisFaturasiKaynakDepoNo.Name = "SatisFaturasiKaynakDepoNo";
            this.SatisFaturasiKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisFaturasiKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            this.SatisFaturasiKaynakDepoNo.TabIndex = 433;
            // 
            // FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri
            // 
            this.FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri.Location = new System.Drawing.Point(3, 132);
            this.FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri.Name = "FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri";
            this.FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri.Properties.Caption = "Sipariş karşılarken sade evrak deposuna ait olan siparişleri listele";
            this.FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri.Size = new System.Drawing.Size(355, 20);
            this.FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri.TabIndex = 351;
            // 
            // labelControl904
            // 
            this.labelControl904.Appearance.Options.UseTextOptions = true;
            this.labelControl904.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl904.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl904.Location = new System.Drawing.Point(126, 389);
            this.labelControl904.Name = "labelControl904";
            this.labelControl904.Size = new System.Drawing.Size(192, 13);
            this.labelControl904.TabIndex = 350;
            this.labelControl904.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // EkleyebilecegiSezonKodlariSatisFaturasi
            // 
            this.EkleyebilecegiSezonKodlariSatisFaturasi.Location = new System.Drawing.Point(126, 363);
            this.EkleyebilecegiSezonKodlariSatisFaturasi.Name = "EkleyebilecegiSezonKodlariSatisFaturasi";
            this.EkleyebilecegiSezonKodlariSatisFaturasi.Size = new System.Drawing.Size(137, 20);
            this.EkleyebilecegiSezonKodlariSatisFaturasi.TabIndex = 344;
            // 
            // labelControl910
            // 
            this.labelControl910.Appearance.Options.UseTextOptions = true;
            this.labelControl910.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl910.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl910.Location = new System.Drawing.Point(3, 366);
            this.labelControl910.Name = "labelControl910";
            this.labelControl910.Size = new System.Drawing.Size(117, 13);
            this.labelControl910.TabIndex = 343;
            this.labelControl910.Text = "Sezon kodları :";
            // 
            // EkleyebilecegiKategorilerSatisFaturasi
            // 
            this.EkleyebilecegiKategorilerSatisFaturasi.Location = new System.Drawing.Point(126, 337);
            this.EkleyebilecegiKategorilerSatisFaturasi.Name = "EkleyebilecegiKategorilerSatisFaturasi";
            this.EkleyebilecegiKategorilerSatisFaturasi.Size = new System.Drawing.Size(137, 20);
            this.EkleyebilecegiKategorilerSatisFaturasi.TabIndex = 342;
            // 
            // labelControl911
            // 
            this.labelControl911.Appearance.Options.UseTextOptions = true;
            this.labelControl911.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl911.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl911.Location = new System.Drawing.Point(3, 340);
            this.labelControl911.Name = "labelControl911";
            this.labelControl911.Size = new System.Drawing.Size(117, 13);
            this.labelControl911.TabIndex = 341;
            this.labelControl911.Text = "Kategori kodları :";
            // 
            // labelControl912
            // 
            this.labelControl912.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        }
    }
}
