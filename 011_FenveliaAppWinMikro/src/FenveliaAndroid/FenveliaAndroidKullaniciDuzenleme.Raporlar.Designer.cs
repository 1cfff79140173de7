namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart81()
        {
Goster_AnaMenu_Stok_Envanter.Properties.Caption = "Satış envanter analizi alabilir";
            this.Goster_AnaMenu_Stok_Envanter.Size = new System.Drawing.Size(155, 20);
            this.Goster_AnaMenu_Stok_Envanter.TabIndex = 247;
            this.xtraTabPage43.Controls.Add(this.Goster_AnaMenu_Siparis_Analizi);
            this.xtraTabPage43.Controls.Add(this.labelControl243);
            this.xtraTabPage43.Controls.Add(this.RaporStokSiparisAlabilecegiRaporlar);
            this.xtraTabPage43.Controls.Add(this.labelControl244);
            this.xtraTabPage43.Name = "xtraTabPage43";
            this.xtraTabPage43.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage43.Text = "Stok sipariş";
            // 
            // Goster_AnaMenu_Siparis_Analizi
            // 
            this.Goster_AnaMenu_Siparis_Analizi.Location = new System.Drawing.Point(17, 16);
            this.Goster_AnaMenu_Siparis_Analizi.Name = "Goster_AnaMenu_Siparis_Analizi";
Goster_AnaMenu_Siparis_Analizi.Properties.Caption = "Sipariş analizi alabilir";
            this.Goster_AnaMenu_Siparis_Analizi.Size = new System.Drawing.Size(155, 20);
            this.Goster_AnaMenu_Siparis_Analizi.TabIndex = 56;
            // 
            // labelControl243
            // 
            this.labelControl243.Appearance.Options.UseTextOptions = true;
            this.labelControl243.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl243.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl243.Location = new System.Drawing.Point(209, 79);
            this.labelControl243.Name = "labelControl243";
            this.labelControl243.Size = new System.Drawing.Size(297, 13);
            this.labelControl243.TabIndex = 55;
            this.labelControl243.Text = "Birden fazla raporu virgül ile ayırınız";
            // 
            // RaporStokSiparisAlabilecegiRaporlar
            // 
            this.RaporStokSiparisAlabilecegiRaporlar.Location = new System.Drawing.Point(209, 53);
            this.RaporStokSiparisAlabilecegiRaporlar.Name = "RaporStokSiparisAlabilecegiRaporlar";
            this.RaporStokSiparisAlabilecegiRaporlar.Size = new System.Drawing.Size(297, 20);
            this.RaporStokSiparisAlabilecegiRaporlar.TabIndex = 54;
            this.RaporStokSiparisAlabilecegiRaporlar.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporStokSiparisAlabilecegiRaporlar.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl244
            // 
            this.labelControl244.Appearance.Options.UseTextOptions = true;
            this.labelControl244.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl244.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl244.Location = new System.Drawing.Point(17, 56);
            this.labelControl244.Name = "labelControl244";
            this.labelControl244.Size = new System.Drawing.Size(186, 13);
            this.labelControl244.TabIndex = 53;
            this.labelControl244.Text = "Alabileceği stok sipariş raporu kodları :";
            this.xtraTabPage123.Controls.Add(Goster_AnaMenu_Satinalma_Analizi);
            this.xtraTabPage123.Controls.Add(labelControl1506);
            this.xtraTabPage123.Controls.Add(RaporStokSatinalmaAlabilecegiRaporlar);
            this.xtraTabPage123.Controls.Add(labelControl1507);
            this.xtraTabPage123.Controls.Add(RaporStokSatinalmaGruplandirabilir);
            this.xtraTabPage123.Controls.Add(labelControl1508);
            this.xtraTabPage123.Controls.Add(RaporStokSatinalmaBaslikMiktarBrutAlisMiktari);
            this.xtraTabPage123.Controls.Add(labelControl1509);
            this.xtraTabPage123.Controls.Add(RaporStokSatinalmaBaslikMiktarIadeMiktari);
            this.xtraTabPage123.Controls.Add(labelControl1510);
            this.xtraTabPage123.Controls.Add(RaporStokSatinalmaBaslikMiktarNetAlisMiktari);
            this.xtraTabPage123.Controls.Add(labelControl1511);
            this.xtraTabPage123.Controls.Add(RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim2);
            this.xtraTabPage123.Controls.Add(labelControl1512);
            this.xtraTabPage123.Controls.Add(RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim3);
            this.xtraTabPage123.Controls.Add(labelControl1513);
            this.xtraTabPage123.Controls.Add(RaporStokSatinalmaBaslikMiktarCariAdresSayisi);
            this.xtraTabPage123.Name = "xtraTabPage123";
            this.xtraTabPage123.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage123.Text = "Stok satınalma";
            //
            // Goster_AnaMenu_Satinalma_Analizi
            //
            this.Goster_AnaMenu_Satinalma_Analizi.Location = new System.Drawing.Point(36, 18);
            this.Goster_AnaMenu_Satinalma_Analizi.Name = "Goster_AnaMenu_Satinalma_Analizi";
            Goster_AnaMenu_Satinalma_Analizi.Properties.Caption = "Satınalma analizi alabilir";
            this.Goster_AnaMenu_Satinalma_Analizi.Size = new System.Drawing.Size(220, 20);
            this.Goster_AnaMenu_Satinalma_Analizi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Satinalma_Analizi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1506
            //
            this.labelControl1506.Appearance.Options.UseTextOptions = true;
            this.labelControl1506.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1506.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1506.Location = new System.Drawing.Point(13, 55);
            this.labelControl1506.Name = "labelControl1506";
            this.labelControl1506.Size = new System.Drawing.Size(238, 13);
            this.labelControl1506.Text = "Alabileceği satınalma raporu kodları :";
            //
            // RaporStokSatinalmaAlabilecegiRaporlar
            //
            this.RaporStokSatinalmaAlabilecegiRaporlar.Location = new System.Drawing.Point(257, 52);
            this.RaporStokSatinalmaAlabilecegiRaporlar.Name = "RaporStokSatinalmaAlabilecegiRaporlar";
            this.RaporStokSatinalmaAlabilecegiRaporlar.Size = new System.Drawing.Size(297, 20);
            this.RaporStokSatinalmaAlabilecegiRaporlar.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporStokSatinalmaAlabilecegiRaporlar.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1507
            //
            this.labelControl1507.Appearance.Options.UseTextOptions = true;
            this.labelControl1507.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1507.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1507.Location = new System.Drawing.Point(257, 78);
            this.labelControl1507.Name = "labelControl1507";
            this.labelControl1507.Size = new System.Drawing.Size(297, 13);
            this.labelControl1507.Text = "Birden fazla raporu virgül ile ayırınız";
            //
            // RaporStokSatinalmaGruplandirabilir
            //
            this.RaporStokSatinalmaGruplandirabilir.Location = new System.Drawing.Point(36, 108);
            this.RaporStokSatinalmaGruplandirabilir.Name = "RaporStokSatinalmaGruplandirabilir";
            RaporStokSatinalmaGruplandirabilir.Properties.Caption = "Gruplandırma yapılabilir";
            this.RaporStokSatinalmaGruplandirabilir.Size = new System.Drawing.Size(220, 20);
            this.RaporStokSatinalmaGruplandirabilir.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporStokSatinalmaGruplandirabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1508
            //
            this.labelControl1508.Appearance.Options.UseTextOptions = true;
            this.labelControl1508.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1508.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1508.Location = new System.Drawing.Point(13, 148);
            this.labelControl1508.Name = "labelControl1508";
            this.labelControl1508.Size = new System.Drawing.Size(238, 13);
            this.labelControl1508.Text = "Brüt alış miktarı başlığı :";
            //
            // RaporStokSatinalmaBaslikMiktarBrutAlisMiktari
            //
            this.RaporStokSatinalmaBaslikMiktarBrutAlisMiktari.Location = new System.Drawing.Point(257, 145);
            this.RaporStokSatinalmaBaslikMiktarBrutAlisMiktari.Name = "RaporStokSatinalmaBaslikMiktarBrutAlisMiktari";
            this.RaporStokSatinalmaBaslikMiktarBrutAlisMiktari.Size = new System.Drawing.Size(297, 20);
            this.RaporStokSatinalmaBaslikMiktarBrutAlisMiktari.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporStokSatinalmaBaslikMiktarBrutAlisMiktari.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1509
            //
            this.labelControl1509.Appearance.Options.UseTextOptions = true;
            this.labelControl1509.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1509.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1509.Location = new System.Drawing.Point(13, 174);
            this.labelControl1509.Name = "labelControl1509";
            this.labelControl1509.Size = new System.Drawing.Size(238, 13);
            this.labelControl1509.Text = "İade miktarı başlığı :";
            //
            // RaporStokSatinalmaBaslikMiktarIadeMiktari
            //
            this.RaporStokSatinalmaBaslikMiktarIadeMiktari.Location = new System.Drawing.Point(257, 171);
            this.RaporStokSatinalmaBaslikMiktarIadeMiktari.Name = "RaporStokSatinalmaBaslikMiktarIadeMiktari";
            this.RaporStokSatinalmaBaslikMiktarIadeMiktari.Size = new System.Drawing.Size(297, 20);
            this.RaporStokSatinalmaBaslikMiktarIadeMiktari.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporStokSatinalmaBaslikMiktarIadeMiktari.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1510
            //
            this.labelControl1510.Appearance.Options.UseTextOptions = true;
            this.labelControl1510.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1510.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1510.Location = new System.Drawing.Point(13, 200);
            this.labelControl1510.Name = "labelControl1510";
            this.labelControl1510.Size = new System.Drawing.Size(238, 13);
            this.labelControl1510.Text = "Net alış miktarı başlığı :";
            //
            // RaporStokSatinalmaBaslikMiktarNetAlisMiktari
            //
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktari.Location = new System.Drawing.Point(257, 197);
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktari.Name = "RaporStokSatinalmaBaslikMiktarNetAlisMiktari";
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktari.Size = new System.Drawing.Size(297, 20);
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktari.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktari.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1511
            //
            this.labelControl1511.Appearance.Options.UseTextOptions = true;
            this.labelControl1511.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1511.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1511.Location = new System.Drawing.Point(13, 226);
            this.labelControl1511.Name = "labelControl1511";
            this.labelControl1511.Size = new System.Drawing.Size(238, 13);
            this.labelControl1511.Text = "Net alış miktarı (2. birim) başlığı :";
            //
            // RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim2
            //
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim2.Location = new System.Drawing.Point(257, 223);
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim2.Name = "RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim2";
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim2.Size = new System.Drawing.Size(297, 20);
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim2.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim2.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1512
            //
            this.labelControl1512.Appearance.Options.UseTextOptions = true;
            this.labelControl1512.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1512.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1512.Location = new System.Drawing.Point(13, 252);
            this.labelControl1512.Name = "labelControl1512";
            this.labelControl1512.Size = new System.Drawing.Size(238, 13);
            this.labelControl1512.Text = "Net alış miktarı (3. birim) başlığı :";
            //
            // RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim3
            //
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim3.Location = new System.Drawing.Point(257, 249);
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim3.Name = "RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim3";
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim3.Size = new System.Drawing.Size(297, 20);
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim3.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporStokSatinalmaBaslikMiktarNetAlisMiktariBirim3.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1513
            //
            this.labelControl1513.Appearance.Options.UseTextOptions = true;
            this.labelControl1513.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1513.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1513.Location = new System.Drawing.Point(13, 278);
            this.labelControl1513.Name = "labelControl1513";
            this.labelControl1513.Size = new System.Drawing.Size(238, 13);
            this.labelControl1513.Text = "Cari adres sayısı başlığı :";
            //
            // RaporStokSatinalmaBaslikMiktarCariAdresSayisi
            //
            this.RaporStokSatinalmaBaslikMiktarCariAdresSayisi.Location = new System.Drawing.Point(257, 275);
            this.RaporStokSatinalmaBaslikMiktarCariAdresSayisi.Name = "RaporStokSatinalmaBaslikMiktarCariAdresSayisi";
            this.RaporStokSatinalmaBaslikMiktarCariAdresSayisi.Size = new System.Drawing.Size(297, 20);
            this.RaporStokSatinalmaBaslikMiktarCariAdresSayisi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporStokSatinalmaBaslikMiktarCariAdresSayisi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            this.xtraTabPage124.Controls.Add(this.Goster_AnaMenu_Verilen_Siparis_Analizi);
            this.xtraTabPage124.Controls.Add(this.labelControl1514);
            this.xtraTabPage124.Controls.Add(this.RaporVerilenSiparisAlabilecegiRaporlar);
            this.xtraTabPage124.Controls.Add(this.labelControl1515);
            this.xtraTabPage124.Name = "xtraTabPage124";
            this.xtraTabPage124.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage124.Text = "Verilen sipariş";
            this.xtraTabPage125.Controls.Add(Goster_AnaMenu_Yapilacak_Odemeler_Analizi);
            this.xtraTabPage125.Controls.Add(labelControl1516);
            this.xtraTabPage125.Controls.Add(RaporYapilacakOdemelerAlabilecegiRaporlar);
            this.xtraTabPage125.Controls.Add(labelControl1517);
            this.xtraTabPage125.Controls.Add(RaporYapilacakOdemelerGruplandirabilir);
            this.xtraTabPage125.Name = "xtraTabPage125";
            this.xtraTabPage125.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage125.Text = "Yapılacak ödemeler";
            //
            // Goster_AnaMenu_Verilen_Siparis_Analizi
            //
            this.Goster_AnaMenu_Verilen_Siparis_Analizi.Location = new System.Drawing.Point(36, 18);
            this.Goster_AnaMenu_Verilen_Siparis_Analizi.Name = "Goster_AnaMenu_Verilen_Siparis_Analizi";
            this.Goster_AnaMenu_Verilen_Siparis_Analizi.Properties.Caption = "Verilen sipariş analizi alabilir";
            this.Goster_AnaMenu_Verilen_Siparis_Analizi.Size = new System.Drawing.Size(220, 20);
            this.Goster_AnaMenu_Verilen_Siparis_Analizi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Verilen_Siparis_Analizi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1514
            //
            this.labelControl1514.Appearance.Options.UseTextOptions = true;
            this.labelControl1514.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1514.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1514.Location = new System.Drawing.Point(13, 55);
            this.labelControl1514.Name = "labelControl1514";
            this.labelControl1514.Size = new System.Drawing.Size(238, 13);
            this.labelControl1514.Text = "Alabileceği verilen sipariş raporu kodları :";
            //
            // RaporVerilenSiparisAlabilecegiRaporlar
            //
            this.RaporVerilenSiparisAlabilecegiRaporlar.Location = new System.Drawing.Point(257, 52);
            this.RaporVerilenSiparisAlabilecegiRaporlar.Name = "RaporVerilenSiparisAlabilecegiRaporlar";
            this.RaporVerilenSiparisAlabilecegiRaporlar.Size = new System.Drawing.Size(297, 20);
            this.RaporVerilenSiparisAlabilecegiRaporlar.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporVerilenSiparisAlabilecegiRaporlar.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1515
            //
            this.labelControl1515.Appearance.Options.UseTextOptions = true;
            this.labelControl1515.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1515.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1515.Location = new System.Drawing.Point(257, 78);
            this.labelControl1515.Name = "labelControl1515";
            this.labelControl1515.Size = new System.Drawing.Size(297, 13);
            this.labelControl1515.Text = "Birden fazla raporu virgül ile ayırınız";
            //
            // Goster_AnaMenu_Yapilacak_Odemeler_Analizi
            //
            this.Goster_AnaMenu_Yapilacak_Odemeler_Analizi.Location = new System.Drawing.Point(36, 18);
            this.Goster_AnaMenu_Yapilacak_Odemeler_Analizi.Name = "Goster_AnaMenu_Yapilacak_Odemeler_Analizi";
            this.Goster_AnaMenu_Yapilacak_Odemeler_Analizi.Properties.Caption = "Yapılacak ödemeler analizi alabilir";
            this.Goster_AnaMenu_Yapilacak_Odemeler_Analizi.Size = new System.Drawing.Size(220, 20);
            this.Goster_AnaMenu_Yapilacak_Odemeler_Analizi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.Goster_AnaMenu_Yapilacak_Odemeler_Analizi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1516
            //
            this.labelControl1516.Appearance.Options.UseTextOptions = true;
            this.labelControl1516.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1516.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1516.Location = new System.Drawing.Point(13, 55);
            this.labelControl1516.Name = "labelControl1516";
            this.labelControl1516.Size = new System.Drawing.Size(238, 13);
            this.labelControl1516.Text = "Alabileceği yapılacak ödeme raporu kodları :";
            //
            // RaporYapilacakOdemelerAlabilecegiRaporlar
            //
            this.RaporYapilacakOdemelerAlabilecegiRaporlar.Location = new System.Drawing.Point(257, 52);
            this.RaporYapilacakOdemelerAlabilecegiRaporlar.Name = "RaporYapilacakOdemelerAlabilecegiRaporlar";
            this.RaporYapilacakOdemelerAlabilecegiRaporlar.Size = new System.Drawing.Size(297, 20);
            this.RaporYapilacakOdemelerAlabilecegiRaporlar.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporYapilacakOdemelerAlabilecegiRaporlar.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1517
            //
            this.labelControl1517.Appearance.Options.UseTextOptions = true;
            this.labelControl1517.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1517.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1517.Location = new System.Drawing.Point(257, 78);
            this.labelControl1517.Name = "labelControl1517";
            this.labelControl1517.Size = new System.Drawing.Size(297, 13);
            this.labelControl1517.Text = "Birden fazla raporu virgül ile ayırınız";
            //
            // RaporYapilacakOdemelerGruplandirabilir
            //
            this.RaporYapilacakOdemelerGruplandirabilir.Location = new System.Drawing.Point(36, 108);
            this.RaporYapilacakOdemelerGruplandirabilir.Name = "RaporYapilacakOdemelerGruplandirabilir";
            this.RaporYapilacakOdemelerGruplandirabilir.Properties.Caption = "Gruplandırma yapılabilir";
            this.RaporYapilacakOdemelerGruplandirabilir.Size = new System.Drawing.Size(220, 20);
            this.RaporYapilacakOdemelerGruplandirabilir.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporYapilacakOdemelerGruplandirabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            this.xtraTabPage34.Controls.Add(this.labelControl1518);
            this.xtraTabPage34.Controls.Add(this.RaporIsimSatinalmaAnalizi);
            this.xtraTabPage34.Controls.Add(this.labelControl1519);
            this.xtraTabPage34.Controls.Add(this.RaporIsimVerilenSiparisAnalizi);
            this.xtraTabPage34.Controls.Add(this.labelControl1520);
            this.xtraTabPage34.Controls.Add(this.RaporIsimYapilacakOdemelerAnalizi);
            this.labelControl1518.Appearance.Options.UseTextOptions = true;
            this.labelControl1518.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1518.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1518.Location = new System.Drawing.Point(47, 261);
            this.labelControl1518.Name = "labelControl1518";
            this.labelControl1518.Size = new System.Drawing.Size(163, 13);
            this.labelControl1518.Text = "Satınalma Analizi :";
            //
            // RaporIsimSatinalmaAnalizi
            //
            this.RaporIsimSatinalmaAnalizi.Location = new System.Drawing.Point(216, 258);
            this.RaporIsimSatinalmaAnalizi.Name = "RaporIsimSatinalmaAnalizi";
            this.RaporIsimSatinalmaAnalizi.Size = new System.Drawing.Size(297, 20);
            this.RaporIsimSatinalmaAnalizi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporIsimSatinalmaAnalizi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1519
            //
            this.labelControl1519.Appearance.Options.UseTextOptions = true;
            this.labelControl1519.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1519.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1519.Location = new System.Drawing.Point(47, 287);
            this.labelControl1519.Name = "labelControl1519";
            this.labelControl1519.Size = new System.Drawing.Size(163, 13);
            this.labelControl1519.Text = "Verilen Sipariş Analizi :";
            //
            // RaporIsimVerilenSiparisAnalizi
            //
            this.RaporIsimVerilenSiparisAnalizi.Location = new System.Drawing.Point(216, 284);
            this.RaporIsimVerilenSiparisAnalizi.Name = "RaporIsimVerilenSiparisAnalizi";
            this.RaporIsimVerilenSiparisAnalizi.Size = new System.Drawing.Size(297, 20);
            this.RaporIsimVerilenSiparisAnalizi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporIsimVerilenSiparisAnalizi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            //
            // labelControl1520
            //
            this.labelControl1520.Appearance.Options.UseTextOptions = true;
            this.labelControl1520.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1520.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1520.Location = new System.Drawing.Point(47, 313);
            this.labelControl1520.Name = "labelControl1520";
            this.labelControl1520.Size = new System.Drawing.Size(163, 13);
            this.labelControl1520.Text = "Yapılacak Ödemeler Analizi :";
            //
            // RaporIsimYapilacakOdemelerAnalizi
            //
            this.RaporIsimYapilacakOdemelerAnalizi.Location = new System.Drawing.Point(216, 310);
            this.RaporIsimYapilacakOdemelerAnalizi.Name = "RaporIsimYapilacakOdemelerAnalizi";
            this.RaporIsimYapilacakOdemelerAnalizi.Size = new System.Drawing.Size(297, 20);
            this.RaporIsimYapilacakOdemelerAnalizi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporIsimYapilacakOdemelerAnalizi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            this.xtraTabPage58.Controls.Add(this.Goster_AnaMenu_Yapilacak_Tahsilatlar_Analizi);
            this.xtraTabPage58.Controls.Add(this.RaporYapilacakTahsilatlarGruplandirabilir);
            this.xtraTabPage58.Controls.Add(this.labelControl492);
            this.xtraTabPage58.Controls.Add(this.RaporYapilacakTahsilatlarAlabilecegiRaporlar);
            this.xtraTabPage58.Controls.Add(this.labelControl493);
            this.xtraTabPage58.Name = "xtraTabPage58";
            this.xtraTabPage58.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage58.Text = "Yapılacak tahsilatlar";
            // 
            // Goster_AnaMenu_Yapilacak_Tahsilatlar_Analizi
            // 
            this.Goster_AnaMenu_Yapilacak_Tahsilatlar_Analizi.Location = new System.Drawing.Point(36, 18);
            this.Goster_AnaMenu_Yapilacak_Tahsilatlar_Analizi.Name = "Goster_AnaMenu_Yapilacak_Tahsilatlar_Analizi";
Goster_AnaMenu_Yapilacak_Tahsilatlar_Analizi.Properties.Caption = "Yapılacak tahsilatlar analizi";
            this.Goster_AnaMenu_Yapilacak_Tahsilatlar_Analizi.Size = new System.Drawing.Size(155, 20);
            this.Goster_AnaMenu_Yapilacak_Tahsilatlar_Analizi.TabIndex = 271;
            // 
            // RaporYapilacakTahsilatlarGruplandirabilir
            // 
            this.RaporYapilacakTahsilatlarGruplandirabilir.Location = new System.Drawing.Point(36, 108);
            this.RaporYapilacakTahsilatlarGruplandirabilir.Name = "RaporYapilacakTahsilatlarGruplandirabilir";
RaporYapilacakTahsilatlarGruplandirabilir.Properties.Caption = "Gruplandırma yapılabilir";
            this.RaporYapilacakTahsilatlarGruplandirabilir.Size = new System.Drawing.Size(164, 20);
            this.RaporYapilacakTahsilatlarGruplandirabilir.TabIndex = 76;
            this.RaporYapilacakTahsilatlarGruplandirabilir.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporYapilacakTahsilatlarGruplandirabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl492
            // 
            this.labelControl492.Appearance.Options.UseTextOptions = true;
            this.labelControl492.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl492.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl492.Location = new System.Drawing.Point(257, 78);
            this.labelControl492.Name = "labelControl492";
            this.labelControl492.Size = new System.Drawing.Size(297, 13);
            this.labelControl492.TabIndex = 55;
            this.labelControl492.Text = "Birden fazla raporu virgül ile ayırınız";
            // 
            // RaporYapilacakTahsilatlarAlabilecegiRaporlar
            // 
            this.RaporYapilacakTahsilatlarAlabilecegiRaporlar.Location = new System.Drawing.Point(257, 52);
            this.RaporYapilacakTahsilatlarAlabilecegiRaporlar.Name = "RaporYapilacakTahsilatlarAlabilecegiRaporlar";
            this.RaporYapilacakTahsilatlarAlabilecegiRaporlar.Size = new System.Drawing.Size(297, 20);
            this.RaporYapilacakTahsilatlarAlabilecegiRaporlar.TabIndex = 54;
            this.RaporYapilacakTahsilatlarAlabilecegiRaporlar.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporYapilacakTahsilatlarAlabilecegiRaporlar.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl493
            // 
            this.labelControl493.Appearance.Options.UseTextOptions = true;
            this.labelControl493.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl493.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl493.Location = new System.Drawing.Point(13, 55);
            this.labelControl493.Name = "labelControl493";
            this.labelControl493.Size = new System.Drawing.Size(238, 13);
            this.labelControl493.TabIndex = 53;
            this.labelControl493.Text = "Alabileceği yapılacak tahsilat raporu kodları :";
            this.xtraTabPage61.Controls.Add(this.RaporBankaDurumChartTipi);
            this.xtraTabPage61.Controls.Add(this.labelControl1285);
            this.xtraTabPage61.Controls.Add(this.labelControl1286);
            this.xtraTabPage61.Controls.Add(this.RaporBankaDurumWidgetSiraNo);
            this.xtraTabPage61.Controls.Add(this.RaporBankaDurumAnaSayfadaGosterilsinMi);
            this.xtraTabPage61.Controls.Add(this.RaporKasaDurumChartTipi);
            this.xtraTabPage61.Controls.Add(this.labelControl1284);
            this.xtraTabPage61.Controls.Add(this.labelControl1283);
            this.xtraTabPage61.Controls.Add(this.RaporKasaDurumWidgetSiraNo);
            this.xtraTabPage61.Controls.Add(this.RaporKasaDurumAnaSayfadaGosterilsinMi);
            this.xtraTabPage61.Controls.Add(this.labelControl658);
            this.xtraTabPage61.Controls.Add(this.labelControl659);
            this.xtraTabPage61.Controls.Add(this.RaporBankaDurumAlabilir);
            this.xtraTabPage61.Controls.Add(this.labelControl660);
            this.xtraTabPage61.Controls.Add(this.RaporBankaDurumGorebilecegiBankalar);
            this.xtraTabPage61.Controls.Add(this.labelControl661);
            this.xtraTabPage61.Controls.Add(this.labelControl657);
            this.xtraTabPage61.Controls.Add(this.labelControl654);
            this.xtraTabPage61.Controls.Add(this.RaporKasaDurumAlabilir);
            this.xtraTabPage61.Controls.Add(this.labelControl655);
            this.xtraTabPage61.Controls.Add(this.RaporKasaDurumGorebilecegiKasalar);
            this.xtraTabPage61.Controls.Add(this.labelControl656);
            this.xtraTabPage61.Name = "xtraTabPage61";
            this.xtraTabPage61.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage61.Text = "Kasa ve Banka durum";
            // 
            // RaporBankaDurumChartTipi
            // 
            this.RaporBankaDurumChartTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RaporBankaDurumChartTipi.FormattingEnabled = true;
            this.RaporBankaDurumChartTipi.Location = new System.Drawing.Point(122, 446);
            this.RaporBankaDurumChartTipi.Name = "RaporBankaDurumChartTipi";
            this.RaporBankaDurumChartTipi.Size = new System.Drawing.Size(132, 21);
            this.RaporBankaDurumChartTipi.TabIndex = 290;
            this.RaporBankaDurumChartTipi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporBankaDurumChartTipi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl1285
            // 
            this.labelControl1285.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.labelControl1285.Appearance.Options.UseFont = true;
            this.labelControl1285.Appearance.Options.UseTextOptions = true;
            this.labelControl1285.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1285.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1285.Location = new System.Drawing.Point(14, 449);
            this.labelControl1285.Name = "labelControl1285";
            this.labelControl1285.Size = new System.Drawing.Size(102, 13);
            this.labelControl1285.TabIndex = 289;
            this.labelControl1285.Text = "Gösterim şekli :";
            // 
            // labelControl1286
            // 
            this.labelControl1286.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.labelControl1286.Appearance.Options.UseFont = true;
            this.labelControl1286.Appearance.Options.UseTextOptions = true;
            this.labelControl1286.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1286.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1286.Location = new System.Drawing.Point(57, 476);
            this.labelControl1286.Name = "labelControl1286";
            this.labelControl1286.Size = new System.Drawing.Size(59, 13);
            this.labelControl1286.TabIndex = 288;
            this.labelControl1286.Text = "Sıra no :";
            // 
            // RaporBankaDurumWidgetSiraNo
            // 
            this.RaporBankaDurumWidgetSiraNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RaporBankaDurumWidgetSiraNo.Location = new System.Drawing.Point(122, 473);
            this.RaporBankaDurumWidgetSiraNo.Name = "RaporBankaDurumWidgetSiraNo";
            this.RaporBankaDurumWidgetSiraNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RaporBankaDurumWidgetSiraNo.Size = new System.Drawing.Size(67, 20);
            this.RaporBankaDurumWidgetSiraNo.TabIndex = 287;
            this.RaporBankaDurumWidgetSiraNo.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporBankaDurumWidgetSiraNo.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // RaporBankaDurumAnaSayfadaGosterilsinMi
            // 
            this.RaporBankaDurumAnaSayfadaGosterilsinMi.Location = new System.Drawing.Point(32, 421);
            this.RaporBankaDurumAnaSayfadaGosterilsinMi.Name = "RaporBankaDurumAnaSayfadaGosterilsinMi";
RaporBankaDurumAnaSayfadaGosterilsinMi.Properties.Caption = "Anasayfada göster";
            this.RaporBankaDurumAnaSayfadaGosterilsinMi.Size = new System.Drawing.Size(130, 20);
            this.RaporBankaDurumAnaSayfadaGosterilsinMi.TabIndex = 286;
            this.RaporBankaDurumAnaSayfadaGosterilsinMi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporBankaDurumAnaSayfadaGosterilsinMi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // RaporKasaDurumChartTipi
            // 
            this.RaporKasaDurumChartTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RaporKasaDurumChartTipi.FormattingEnabled = true;
            this.RaporKasaDurumChartTipi.Location = new System.Drawing.Point(122, 156);
            this.RaporKasaDurumChartTipi.Name = "RaporKasaDurumChartTipi";
            this.RaporKasaDurumChartTipi.Size = new System.Drawing.Size(132, 21);
            this.RaporKasaDurumChartTipi.TabIndex = 285;
            this.RaporKasaDurumChartTipi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporKasaDurumChartTipi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl1284
            // 
            this.labelControl1284.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.labelControl1284.Appearance.Options.UseFont = true;
            this.labelControl1284.Appearance.Options.UseTextOptions = true;
            this.labelControl1284.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1284.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1284.Location = new System.Drawing.Point(14, 159);
            this.labelControl1284.Name = "labelControl1284";
            this.labelControl1284.Size = new System.Drawing.Size(102, 13);
            this.labelControl1284.TabIndex = 284;
            this.labelControl1284.Text = "Gösterim şekli :";
            // 
            // labelControl1283
            // 
            this.labelControl1283.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.labelControl1283.Appearance.Options.UseFont = true;
            this.labelControl1283.Appearance.Options.UseTextOptions = true;
            this.labelControl1283.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1283.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1283.Location = new System.Drawing.Point(57, 186);
            this.labelControl1283.Name = "labelControl1283";
            this.labelControl1283.Size = new System.Drawing.Size(59, 13);
            this.labelControl1283.TabIndex = 283;
            this.labelControl1283.Text = "Sıra no :";
            // 
            // RaporKasaDurumWidgetSiraNo
            // 
            this.RaporKasaDurumWidgetSiraNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RaporKasaDurumWidgetSiraNo.Location = new System.Drawing.Point(122, 183);
            this.RaporKasaDurumWidgetSiraNo.Name = "RaporKasaDurumWidgetSiraNo";
            this.RaporKasaDurumWidgetSiraNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RaporKasaDurumWidgetSiraNo.Size = new System.Drawing.Size(67, 20);
            this.RaporKasaDurumWidgetSiraNo.TabIndex = 282;
            this.RaporKasaDurumWidgetSiraNo.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporKasaDurumWidgetSiraNo.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // RaporKasaDurumAnaSayfadaGosterilsinMi
            // 
            this.RaporKasaDurumAnaSayfadaGosterilsinMi.Location = new System.Drawing.Point(32, 131);
            this.RaporKasaDurumAnaSayfadaGosterilsinMi.Name = "RaporKasaDurumAnaSayfadaGosterilsinMi";
RaporKasaDurumAnaSayfadaGosterilsinMi.Properties.Caption = "Anasayfada göster";
            this.RaporKasaDurumAnaSayfadaGosterilsinMi.Size = new System.Drawing.Size(130, 20);
            this.RaporKasaDurumAnaSayfadaGosterilsinMi.TabIndex = 235;
            this.RaporKasaDurumAnaSayfadaGosterilsinMi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.RaporKasaDurumAnaSayfadaGosterilsinMi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl658
            // 
            this.labelControl658.Appearance.Options.UseTextOptions = true;
            this.labelControl658.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl658.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl658.Location = new System.Drawing.Point(162, 392);
            this.labelControl658.Name = "labelControl658";
            this.labelControl658.Size = new System.Drawing.Size(297, 13);
            this.labelControl658.TabIndex = 234;
            this.labelControl658.Text = "Birden fazla bankayı virgül ile ayırınız";
            // 
            // labelControl659
            // 
            this.labelControl659.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl659.Appearance.Options.UseFont = true;
            this.labelControl659.Appearance.Options.UseTextOptions = true;
            this.labelControl659.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl659.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl659.Location = new System.Drawing.Point(19, 297);
            this.labelControl659.Name = "labelControl659";
            this.labelControl659.Size = new System.Drawing.Size(143, 19);
            this.labelControl659.TabIndex = 233;
            this.labelControl659.Text = "Banka durum raporu";
            // 
            // RaporBankaDurumAlabilir
            // 
            this.RaporBankaDurumAlabilir.Location = new System.Drawing.Point(32, 322);
            this.RaporBankaDurumAlabilir.Name = "RaporBankaDurumAlabilir";
RaporBankaDurumAlabilir.Properties.Caption = "Banka durum raporu alabilir";
            this.RaporBankaDurumAlabilir.Size = new System.Drawing.Size(164, 20);
            this.RaporBankaDurumAlabilir.TabIndex = 232;
            this.RaporBankaDurumAlabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl660
            // 
            this.labelControl660.Appearance.Options.UseTextOptions = true;
            this.labelControl660.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl660.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl660.Location = new System.Drawing.Point(162, 373);
            this.labelControl660.Name = "labelControl660";
            this.labelControl660.Size = new System.Drawing.Size(297, 13);
            this.labelControl660.TabIndex = 231;
            this.labelControl660.Text = "Boş bırakılması durumunda bütün bankalar gösterilir";
            // 
            // RaporBankaDurumGorebilecegiBankalar
            // 
            this.RaporBankaDurumGorebilecegiBankalar.Location = new System.Drawing.Point(162, 347);
            this.RaporBankaDurumGorebilecegiBankalar.Name = "RaporBankaDurumGorebilecegiBankalar";
            this.RaporBankaDurumGorebilecegiBankalar.Size = new System.Drawing.Size(297, 20);
            this.RaporBankaDurumGorebilecegiBankalar.TabIndex = 230;
            // 
            // labelControl661
            // 
            this.labelControl661.Appearance.Options.UseTextOptions = true;
            this.labelControl661.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl661.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl661.Location = new System.Drawing.Point(17, 350);
            this.labelControl661.Name = "labelControl661";
            this.labelControl661.Size = new System.Drawing.Size(139, 13);
            this.labelControl661.TabIndex = 229;
            this.labelControl661.Text = "Görebileceği banka kodları :";
            // 
            // labelControl657
            // 
            this.labelControl657.Appearance.Options.UseTextOptions = true;
            this.labelControl657.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl657.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl657.Location = new System.Drawing.Point(162, 112);
            this.labelControl657.Name = "labelControl657";
            this.labelControl657.Size = new System.Drawing.Size(297, 13);
            this.labelControl657.TabIndex = 228;
            this.labelControl657.Text = "Birden fazla kasayı virgül ile ayırınız";
            // 
            // labelControl654
            // 
            this.labelControl654.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        }
    }
}
