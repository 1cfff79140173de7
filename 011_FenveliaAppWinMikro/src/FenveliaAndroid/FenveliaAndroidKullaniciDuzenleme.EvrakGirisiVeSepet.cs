/*
 * Lays out tabbed document-entry, basket and order-fulfilment setting controls for users.
 */
namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    partial class FenveliaAndroidKullaniciDuzenleme
    {
        /// <summary>
        /// Many editors share the ParametreCheckEditMouseClick and ParametreTextEdit_KeyDown
        /// handlers.
        /// </summary>
        private void InitializeComponentPart44()
        {
            // 
            // labelControl449
            // 
            this.labelControl449.Size = new System.Drawing.Size(97, 13);
            this.labelControl449.TabIndex = 274;
            this.labelControl449.Text = "Cari kod ön eki :";
            // 
            // YeniCariGirislerBuyukKarakterOlsun
            // 
            this.YeniCariGirislerBuyukKarakterOlsun.Location = new System.Drawing.Point(151, 14);
            this.YeniCariGirislerBuyukKarakterOlsun.Name = "YeniCariGirislerBuyukKarakterOlsun";
            this.YeniCariGirislerBuyukKarakterOlsun.Properties.Caption = "Girişler büyük karakter olsun";
            this.YeniCariGirislerBuyukKarakterOlsun.Size = new System.Drawing.Size(167, 20);
            this.YeniCariGirislerBuyukKarakterOlsun.TabIndex = 101;
            this.YeniCariGirislerBuyukKarakterOlsun.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // YeniCariAcabilir
            // 
            this.YeniCariAcabilir.Location = new System.Drawing.Point(16, 14);
            this.YeniCariAcabilir.Name = "YeniCariAcabilir";
            this.YeniCariAcabilir.Properties.Caption = "Yeni cari hesap açabilir";
            this.YeniCariAcabilir.Size = new System.Drawing.Size(129, 20);
            this.YeniCariAcabilir.TabIndex = 100;
            this.YeniCariAcabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // xtraTabPage16
            // 
            this.xtraTabPage16.Controls.Add(this.xtraTabControl9);
            this.xtraTabPage16.Name = "xtraTabPage16";
            this.xtraTabPage16.Size = new System.Drawing.Size(820, 647);
            this.xtraTabPage16.Text = "Evrak girişi";
            // 
            // xtraTabControl9
            // 
            this.xtraTabControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl9.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl9.Name = "xtraTabControl9";
            this.xtraTabControl9.SelectedTabPage = this.xtraTabPage18;
            this.xtraTabControl9.Size = new System.Drawing.Size(820, 647);
            this.xtraTabControl9.TabIndex = 0;
            this.xtraTabControl9.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage90,
            this.xtraTabPage18,
            this.xtraTabPage46,
            this.xtraTabPage78,
            this.xtraTabPage12,
            this.xtraTabPage5});
            // 
            // xtraTabPage18
            // 
            this.xtraTabPage18.Controls.Add(this.SepetKiloGoster);
            this.xtraTabPage18.Controls.Add(this.EvrakSepetSiralamaSecenegi);
            this.xtraTabPage18.Controls.Add(this.labelControl442);
            this.xtraTabPage18.Controls.Add(this.SepetKdvBilgisiGoster);
            this.xtraTabPage18.Controls.Add(this.SepetCekDetayGoster);
            this.xtraTabPage18.Controls.Add(this.SepetKalanMiktarGoster);
            this.xtraTabPage18.Controls.Add(this.SepetTeslimMiktarGoster);
            this.xtraTabPage18.Controls.Add(this.SepetToplamTutarGoster);
            this.xtraTabPage18.Controls.Add(this.SepetMiktarGoster);
            this.xtraTabPage18.Controls.Add(this.SepetNetFiyatGoster);
            this.xtraTabPage18.Controls.Add(this.SepetIskontoBilgisiGoster);
            this.xtraTabPage18.Controls.Add(this.SepetBrutFiyatGoster);
            this.xtraTabPage18.Controls.Add(this.SepetFotoGoster);
            this.xtraTabPage18.Controls.Add(this.SepetIsimGoster);
            this.xtraTabPage18.Controls.Add(this.SepetKodGoster);
            this.xtraTabPage18.Name = "xtraTabPage18";
            this.xtraTabPage18.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage18.Text = "Sepet görünümü";
            // 
            // SepetKiloGoster
            // 
            this.SepetKiloGoster.Location = new System.Drawing.Point(27, 320);
            this.SepetKiloGoster.Name = "SepetKiloGoster";
            this.SepetKiloGoster.Properties.Caption = "Kilo bilgisi göster";
            this.SepetKiloGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetKiloGoster.TabIndex = 212;
            // 
            // EvrakSepetSiralamaSecenegi
            // 
            this.EvrakSepetSiralamaSecenegi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EvrakSepetSiralamaSecenegi.FormattingEnabled = true;
            this.EvrakSepetSiralamaSecenegi.Location = new System.Drawing.Point(159, 389);
            this.EvrakSepetSiralamaSecenegi.Name = "EvrakSepetSiralamaSecenegi";
            this.EvrakSepetSiralamaSecenegi.Size = new System.Drawing.Size(163, 21);
            this.EvrakSepetSiralamaSecenegi.TabIndex = 211;
            this.EvrakSepetSiralamaSecenegi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakSepetSiralamaSecenegi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl442
            // 
            this.labelControl442.Appearance.Options.UseTextOptions = true;
            this.labelControl442.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl442.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl442.Location = new System.Drawing.Point(23, 393);
            this.labelControl442.Name = "labelControl442";
            this.labelControl442.Size = new System.Drawing.Size(131, 13);
            this.labelControl442.TabIndex = 210;
            this.labelControl442.Text = "Varsayılan sıralama şekli :";
            // 
            // SepetKdvBilgisiGoster
            // 
            this.SepetKdvBilgisiGoster.Location = new System.Drawing.Point(27, 122);
            this.SepetKdvBilgisiGoster.Name = "SepetKdvBilgisiGoster";
            this.SepetKdvBilgisiGoster.Properties.Caption = "Kdv bilgisi göster";
            this.SepetKdvBilgisiGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetKdvBilgisiGoster.TabIndex = 35;
            this.SepetKdvBilgisiGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetKdvBilgisiGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetCekDetayGoster
            // 
            this.SepetCekDetayGoster.Location = new System.Drawing.Point(27, 297);
            this.SepetCekDetayGoster.Name = "SepetCekDetayGoster";
            this.SepetCekDetayGoster.Properties.Caption = "Çek detay göster";
            this.SepetCekDetayGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetCekDetayGoster.TabIndex = 34;
            this.SepetCekDetayGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetCekDetayGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetKalanMiktarGoster
            // 
            this.SepetKalanMiktarGoster.Location = new System.Drawing.Point(27, 272);
            this.SepetKalanMiktarGoster.Name = "SepetKalanMiktarGoster";
            this.SepetKalanMiktarGoster.Properties.Caption = "Kalan miktar göster";
            this.SepetKalanMiktarGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetKalanMiktarGoster.TabIndex = 33;
            this.SepetKalanMiktarGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetKalanMiktarGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetTeslimMiktarGoster
            // 
            this.SepetTeslimMiktarGoster.Location = new System.Drawing.Point(27, 247);
            this.SepetTeslimMiktarGoster.Name = "SepetTeslimMiktarGoster";
            this.SepetTeslimMiktarGoster.Properties.Caption = "Teslim miktar göster";
            this.SepetTeslimMiktarGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetTeslimMiktarGoster.TabIndex = 32;
            this.SepetTeslimMiktarGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetTeslimMiktarGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetToplamTutarGoster
            // 
            this.SepetToplamTutarGoster.Location = new System.Drawing.Point(27, 222);
            this.SepetToplamTutarGoster.Name = "SepetToplamTutarGoster";
            this.SepetToplamTutarGoster.Properties.Caption = "Toplam tutar göster";
            this.SepetToplamTutarGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetToplamTutarGoster.TabIndex = 31;
            this.SepetToplamTutarGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetToplamTutarGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetMiktarGoster
            // 
            this.SepetMiktarGoster.Location = new System.Drawing.Point(27, 197);
            this.SepetMiktarGoster.Name = "SepetMiktarGoster";
            this.SepetMiktarGoster.Properties.Caption = "Miktar göster";
            this.SepetMiktarGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetMiktarGoster.TabIndex = 30;
            this.SepetMiktarGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetMiktarGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetNetFiyatGoster
            // 
            this.SepetNetFiyatGoster.Location = new System.Drawing.Point(27, 172);
            this.SepetNetFiyatGoster.Name = "SepetNetFiyatGoster";
            this.SepetNetFiyatGoster.Properties.Caption = "Net fiyat göster";
            this.SepetNetFiyatGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetNetFiyatGoster.TabIndex = 29;
            this.SepetNetFiyatGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetNetFiyatGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetIskontoBilgisiGoster
            // 
            this.SepetIskontoBilgisiGoster.Location = new System.Drawing.Point(27, 147);
            this.SepetIskontoBilgisiGoster.Name = "SepetIskontoBilgisiGoster";
            this.SepetIskontoBilgisiGoster.Properties.Caption = "İskonto bilgisi göster";
            this.SepetIskontoBilgisiGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetIskontoBilgisiGoster.TabIndex = 28;
            this.SepetIskontoBilgisiGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetIskontoBilgisiGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetBrutFiyatGoster
            // 
            this.SepetBrutFiyatGoster.Location = new System.Drawing.Point(27, 97);
            this.SepetBrutFiyatGoster.Name = "SepetBrutFiyatGoster";
            this.SepetBrutFiyatGoster.Properties.Caption = "Brüt fiyat göster";
            this.SepetBrutFiyatGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetBrutFiyatGoster.TabIndex = 27;
            this.SepetBrutFiyatGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetBrutFiyatGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetFotoGoster
            // 
            this.SepetFotoGoster.Location = new System.Drawing.Point(27, 72);
            this.SepetFotoGoster.Name = "SepetFotoGoster";
            this.SepetFotoGoster.Properties.Caption = "Fotoğraf göster";
            this.SepetFotoGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetFotoGoster.TabIndex = 26;
            this.SepetFotoGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetFotoGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetIsimGoster
            // 
            this.SepetIsimGoster.Location = new System.Drawing.Point(27, 47);
            this.SepetIsimGoster.Name = "SepetIsimGoster";
            this.SepetIsimGoster.Properties.Caption = "İsim göster";
            this.SepetIsimGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetIsimGoster.TabIndex = 25;
            this.SepetIsimGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetIsimGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SepetKodGoster
            // 
            this.SepetKodGoster.Location = new System.Drawing.Point(27, 22);
            this.SepetKodGoster.Name = "SepetKodGoster";
            this.SepetKodGoster.Properties.Caption = "Kod göster";
            this.SepetKodGoster.Size = new System.Drawing.Size(142, 20);
            this.SepetKodGoster.TabIndex = 24;
            this.SepetKodGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SepetKodGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // xtraTabPage90
            // 
            this.xtraTabPage90.Controls.Add(this.EvrakGirisiAcilisEkrani);
            this.xtraTabPage90.Controls.Add(this.labelControl1427);
            this.xtraTabPage90.Name = "xtraTabPage90";
            this.xtraTabPage90.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage90.Text = "Genel";
            // 
            // EvrakGirisiAcilisEkrani
            // 
            this.EvrakGirisiAcilisEkrani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EvrakGirisiAcilisEkrani.FormattingEnabled = true;
            this.EvrakGirisiAcilisEkrani.Location = new System.Drawing.Point(101, 14);
            this.EvrakGirisiAcilisEkrani.Name = "EvrakGirisiAcilisEkrani";
            this.EvrakGirisiAcilisEkrani.Size = new System.Drawing.Size(163, 21);
            this.EvrakGirisiAcilisEkrani.TabIndex = 216;
            // 
            // labelControl1427
            // 
            this.labelControl1427.Appearance.Options.UseTextOptions = true;
            this.labelControl1427.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1427.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1427.Location = new System.Drawing.Point(10, 18);
            this.labelControl1427.Name = "labelControl1427";
            this.labelControl1427.Size = new System.Drawing.Size(86, 13);
            this.labelControl1427.TabIndex = 215;
            this.labelControl1427.Text = "İlk giriş ekranı :";
            // 
            // xtraTabPage46
            // 
            this.xtraTabPage46.Controls.Add(this.EvrakKayitIskontoKdvDahilTutarGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitIskontoluAraToplamGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitIskontoYuzdesiGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitKdvDahilAraToplamGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitToplamKiloGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitKdvSilButonuGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitYekunTutarGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitKdvTutarGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitMasrafTutarGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitIskontoTutarGoster);
            this.xtraTabPage46.Controls.Add(this.EvrakKayitAraToplamGoster);
            this.xtraTabPage46.Name = "xtraTabPage46";
            this.xtraTabPage46.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage46.Text = "Kayıt görünümü";
            // 
            // EvrakKayitIskontoKdvDahilTutarGoster
            // 
            this.EvrakKayitIskontoKdvDahilTutarGoster.Location = new System.Drawing.Point(46, 117);
            this.EvrakKayitIskontoKdvDahilTutarGoster.Name = "EvrakKayitIskontoKdvDahilTutarGoster";
            this.EvrakKayitIskontoKdvDahilTutarGoster.Properties.Caption = "İskonto kdv dahil tutar göster";
            this.EvrakKayitIskontoKdvDahilTutarGoster.Size = new System.Drawing.Size(197, 20);
            this.EvrakKayitIskontoKdvDahilTutarGoster.TabIndex = 90;
            // 
            // EvrakKayitIskontoluAraToplamGoster
            // 
            this.EvrakKayitIskontoluAraToplamGoster.Location = new System.Drawing.Point(46, 167);
            this.EvrakKayitIskontoluAraToplamGoster.Name = "EvrakKayitIskontoluAraToplamGoster";
            this.EvrakKayitIskontoluAraToplamGoster.Properties.Caption = "İskontolu ara toplam";
            this.EvrakKayitIskontoluAraToplamGoster.Size = new System.Drawing.Size(197, 20);
            this.EvrakKayitIskontoluAraToplamGoster.TabIndex = 89;
            // 
            // EvrakKayitIskontoYuzdesiGoster
            // 
            this.EvrakKayitIskontoYuzdesiGoster.Location = new System.Drawing.Point(46, 92);
            this.EvrakKayitIskontoYuzdesiGoster.Name = "EvrakKayitIskontoYuzdesiGoster";
            this.EvrakKayitIskontoYuzdesiGoster.Properties.Caption = "İskonto yüzdesi göster";
            this.EvrakKayitIskontoYuzdesiGoster.Size = new System.Drawing.Size(142, 20);
            this.EvrakKayitIskontoYuzdesiGoster.TabIndex = 88;
            // 
            // EvrakKayitKdvDahilAraToplamGoster
            // 
            this.EvrakKayitKdvDahilAraToplamGoster.Location = new System.Drawing.Point(46, 42);
            this.EvrakKayitKdvDahilAraToplamGoster.Name = "EvrakKayitKdvDahilAraToplamGoster";
            this.EvrakKayitKdvDahilAraToplamGoster.Properties.Caption = "Kdv dahil ara toplam göster";
            this.EvrakKayitKdvDahilAraToplamGoster.Size = new System.Drawing.Size(180, 20);
            this.EvrakKayitKdvDahilAraToplamGoster.TabIndex = 87;
            // 
            // EvrakKayitToplamKiloGoster
            // 
            this.EvrakKayitToplamKiloGoster.Location = new System.Drawing.Point(46, 240);
            this.EvrakKayitToplamKiloGoster.Name = "EvrakKayitToplamKiloGoster";
            this.EvrakKayitToplamKiloGoster.Properties.Caption = "Toplam kilo göster";
            this.EvrakKayitToplamKiloGoster.Size = new System.Drawing.Size(142, 20);
            this.EvrakKayitToplamKiloGoster.TabIndex = 86;
            // 
            // EvrakKayitKdvSilButonuGoster
            // 
            this.EvrakKayitKdvSilButonuGoster.Location = new System.Drawing.Point(46, 285);
            this.EvrakKayitKdvSilButonuGoster.Name = "EvrakKayitKdvSilButonuGoster";
            this.EvrakKayitKdvSilButonuGoster.Properties.Caption = "Vergi sıfırla butonunu göster";
            this.EvrakKayitKdvSilButonuGoster.Size = new System.Drawing.Size(180, 20);
            this.EvrakKayitKdvSilButonuGoster.TabIndex = 85;
            this.EvrakKayitKdvSilButonuGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakKayitKdvSilButonuGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // EvrakKayitYekunTutarGoster
            // 
            this.EvrakKayitYekunTutarGoster.Location = new System.Drawing.Point(46, 217);
            this.EvrakKayitYekunTutarGoster.Name = "EvrakKayitYekunTutarGoster";
            this.EvrakKayitYekunTutarGoster.Properties.Caption = "Yekün tutarı göster";
            this.EvrakKayitYekunTutarGoster.Size = new System.Drawing.Size(142, 20);
            this.EvrakKayitYekunTutarGoster.TabIndex = 84;
            this.EvrakKayitYekunTutarGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakKayitYekunTutarGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // EvrakKayitKdvTutarGoster
            // 
            this.EvrakKayitKdvTutarGoster.Location = new System.Drawing.Point(46, 192);
            this.EvrakKayitKdvTutarGoster.Name = "EvrakKayitKdvTutarGoster";
            this.EvrakKayitKdvTutarGoster.Properties.Caption = "Kdv tutarını göster";
            this.EvrakKayitKdvTutarGoster.Size = new System.Drawing.Size(142, 20);
            this.EvrakKayitKdvTutarGoster.TabIndex = 83;
            this.EvrakKayitKdvTutarGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakKayitKdvTutarGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // EvrakKayitMasrafTutarGoster
            // 
            this.EvrakKayitMasrafTutarGoster.Location = new System.Drawing.Point(46, 142);
            this.EvrakKayitMasrafTutarGoster.Name = "EvrakKayitMasrafTutarGoster";
            this.EvrakKayitMasrafTutarGoster.Properties.Caption = "Masraf tutarını göster";
            this.EvrakKayitMasrafTutarGoster.Size = new System.Drawing.Size(142, 20);
            this.EvrakKayitMasrafTutarGoster.TabIndex = 82;
            this.EvrakKayitMasrafTutarGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakKayitMasrafTutarGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // EvrakKayitIskontoTutarGoster
            // 
            this.EvrakKayitIskontoTutarGoster.Location = new System.Drawing.Point(46, 67);
            this.EvrakKayitIskontoTutarGoster.Name = "EvrakKayitIskontoTutarGoster";
            this.EvrakKayitIskontoTutarGoster.Properties.Caption = "İskonto tutarını göster";
            this.EvrakKayitIskontoTutarGoster.Size = new System.Drawing.Size(142, 20);
            this.EvrakKayitIskontoTutarGoster.TabIndex = 81;
            this.EvrakKayitIskontoTutarGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakKayitIskontoTutarGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // EvrakKayitAraToplamGoster
            // 
            this.EvrakKayitAraToplamGoster.Location = new System.Drawing.Point(46, 17);
            this.EvrakKayitAraToplamGoster.Name = "EvrakKayitAraToplamGoster";
            this.EvrakKayitAraToplamGoster.Properties.Caption = "Ara toplamı göster";
            this.EvrakKayitAraToplamGoster.Size = new System.Drawing.Size(142, 20);
            this.EvrakKayitAraToplamGoster.TabIndex = 80;
            this.EvrakKayitAraToplamGoster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakKayitAraToplamGoster.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // xtraTabPage78
            // 
            this.xtraTabPage78.Controls.Add(this.EvrakKayitPromosyonETicaretKanalKodunaYaz);
            this.xtraTabPage78.Controls.Add(this.labelControl690);
            this.xtraTabPage78.Controls.Add(this.labelControl689);
            this.xtraTabPage78.Controls.Add(this.labelControl688);
            this.xtraTabPage78.Controls.Add(this.EvrakGirisiDipIskontoMaksimumYuzde);
            this.xtraTabPage78.Controls.Add(this.EvrakGirisiDipIskontoAlani);
            this.xtraTabPage78.Controls.Add(this.labelControl687);
            this.xtraTabPage78.Controls.Add(this.EvrakGirisiDipIskontoYapabilir);
            this.xtraTabPage78.Controls.Add(this.UygulanmamisPromosyonOldugunda);
            this.xtraTabPage78.Controls.Add(this.labelControl720);
            this.xtraTabPage78.Controls.Add(this.PromosyonUygulayabilir);
            this.xtraTabPage78.Controls.Add(this.labelControl691);
            this.xtraTabPage78.Controls.Add(this.EvrakKayitCariSifresiSor);
            this.xtraTabPage78.Controls.Add(this.DefaultEvrakKayitDurumu);
            this.xtraTabPage78.Controls.Add(this.EvrakKayitDurumuSor);
            this.xtraTabPage78.Controls.Add(this.labelControl125);
            this.xtraTabPage78.Name = "xtraTabPage78";
            this.xtraTabPage78.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage78.Text = "Kayıt seçenekleri";
            // 
            // EvrakKayitPromosyonETicaretKanalKodunaYaz
            // 
            this.EvrakKayitPromosyonETicaretKanalKodunaYaz.Location = new System.Drawing.Point(21, 168);
            this.EvrakKayitPromosyonETicaretKanalKodunaYaz.Name = "EvrakKayitPromosyonETicaretKanalKodunaYaz";
            this.EvrakKayitPromosyonETicaretKanalKodunaYaz.Properties.Caption = "Uygulanan promosyonları E-ticaret kanal kodu alanına yaz.";
            this.EvrakKayitPromosyonETicaretKanalKodunaYaz.Size = new System.Drawing.Size(318, 20);
            this.EvrakKayitPromosyonETicaretKanalKodunaYaz.TabIndex = 269;
            // 
            // labelControl690
            // 
            this.labelControl690.Appearance.Options.UseTextOptions = true;
            this.labelControl690.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl690.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl690.Location = new System.Drawing.Point(172, 235);
            this.labelControl690.Name = "labelControl690";
            this.labelControl690.Size = new System.Drawing.Size(589, 13);
            this.labelControl690.TabIndex = 268;
            this.labelControl690.Text = "(Evrak yekün tutarı üzerinden yapılan iskonto. Örneğin 528 TL yekün tutan evrağı" +
                " 500 TL ye yuvarlamak için kullanılır.)";
            // 
            // labelControl689
            // 
            this.labelControl689.Appearance.Options.UseTextOptions = true;
            this.labelControl689.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl689.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl689.Location = new System.Drawing.Point(302, 260);
            this.labelControl689.Name = "labelControl689";
            this.labelControl689.Size = new System.Drawing.Size(459, 13);
            this.labelControl689.TabIndex = 267;
            this.labelControl689.Text = "Dip iskontonun uygulanacağı alan. Kullanılmayan bir iskonto alanı olması gerekme" +
                "kte.";
            // 
            // labelControl688
            // 
            this.labelControl688.Appearance.Options.UseTextOptions = true;
            this.labelControl688.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl688.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl688.Location = new System.Drawing.Point(27, 286);
            this.labelControl688.Name = "labelControl688";
            this.labelControl688.Size = new System.Drawing.Size(166, 13);
            this.labelControl688.TabIndex = 266;
            this.labelControl688.Text = "Maksimum dip iskonto yüzdesi :";
            // 
            // EvrakGirisiDipIskontoMaksimumYuzde
            // 
            this.EvrakGirisiDipIskontoMaksimumYuzde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EvrakGirisiDipIskontoMaksimumYuzde.Location = new System.Drawing.Point(202, 284);
            this.EvrakGirisiDipIskontoMaksimumYuzde.Name = "EvrakGirisiDipIskontoMaksimumYuzde";
            this.EvrakGirisiDipIskontoMaksimumYuzde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EvrakGirisiDipIskontoMaksimumYuzde.Properties.IsFloatValue = false;
            this.EvrakGirisiDipIskontoMaksimumYuzde.Properties.Mask.EditMask = "N00";
            this.EvrakGirisiDipIskontoMaksimumYuzde.Size = new System.Drawing.Size(92, 20);
            this.EvrakGirisiDipIskontoMaksimumYuzde.TabIndex = 265;
            // 
            // EvrakGirisiDipIskontoAlani
            // 
            this.EvrakGirisiDipIskontoAlani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EvrakGirisiDipIskontoAlani.FormattingEnabled = true;
            this.EvrakGirisiDipIskontoAlani.Location = new System.Drawing.Point(199, 257);
            this.EvrakGirisiDipIskontoAlani.Name = "EvrakGirisiDipIskontoAlani";
            this.EvrakGirisiDipIskontoAlani.Size = new System.Drawing.Size(96, 21);
            this.EvrakGirisiDipIskontoAlani.TabIndex = 264;
            // 
            // labelControl687
            // 
            this.labelControl687.Appearance.Options.UseTextOptions = true;
            this.labelControl687.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl687.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl687.Location = new System.Drawing.Point(95, 260);
            this.labelControl687.Name = "labelControl687";
            this.labelControl687.Size = new System.Drawing.Size(99, 13);
            this.labelControl687.TabIndex = 263;
            this.labelControl687.Text = "Dip iskonto alanı :";
            // 
            // EvrakGirisiDipIskontoYapabilir
            // 
            this.EvrakGirisiDipIskontoYapabilir.Location = new System.Drawing.Point(21, 232);
            this.EvrakGirisiDipIskontoYapabilir.Name = "EvrakGirisiDipIskontoYapabilir";
            this.EvrakGirisiDipIskontoYapabilir.Properties.Caption = "Evrak dip iskonto yapabilir";
            this.EvrakGirisiDipIskontoYapabilir.Size = new System.Drawing.Size(161, 20);
            this.EvrakGirisiDipIskontoYapabilir.TabIndex = 262;
            // 
            // UygulanmamisPromosyonOldugunda
            // 
            this.UygulanmamisPromosyonOldugunda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UygulanmamisPromosyonOldugunda.FormattingEnabled = true;
            this.UygulanmamisPromosyonOldugunda.Location = new System.Drawing.Point(218, 141);
            this.UygulanmamisPromosyonOldugunda.Name = "UygulanmamisPromosyonOldugunda";
            this.UygulanmamisPromosyonOldugunda.Size = new System.Drawing.Size(118, 21);
            this.UygulanmamisPromosyonOldugunda.TabIndex = 261;
            // 
            // labelControl720
            // 
            this.labelControl720.Appearance.Options.UseTextOptions = true;
            this.labelControl720.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl720.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl720.Location = new System.Drawing.Point(21, 144);
            this.labelControl720.Name = "labelControl720";
            this.labelControl720.Size = new System.Drawing.Size(191, 13);
            this.labelControl720.TabIndex = 260;
            this.labelControl720.Text = "Uygulanmamış promosyon oldugunda :";
            // 
            // PromosyonUygulayabilir
            // 
            this.PromosyonUygulayabilir.Location = new System.Drawing.Point(21, 116);
            this.PromosyonUygulayabilir.Name = "PromosyonUygulayabilir";
            this.PromosyonUygulayabilir.Properties.Caption = "Promosyon uygulayabilir";
            this.PromosyonUygulayabilir.Size = new System.Drawing.Size(191, 20);
            this.PromosyonUygulayabilir.TabIndex = 259;
            // 
            // labelControl691
            // 
            this.labelControl691.Appearance.Options.UseTextOptions = true;
            this.labelControl691.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl691.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl691.Location = new System.Drawing.Point(218, 83);
            this.labelControl691.Name = "labelControl691";
            this.labelControl691.Size = new System.Drawing.Size(440, 13);
            this.labelControl691.TabIndex = 253;
            this.labelControl691.Text = "(İşaretlendiği zaman cari kartta tanımlı olan web adresi (Şifre olarak) girilmesi" +
                " gerekir.)";
            // 
            // EvrakKayitCariSifresiSor
            // 
            this.EvrakKayitCariSifresiSor.Location = new System.Drawing.Point(21, 80);
            this.EvrakKayitCariSifresiSor.Name = "EvrakKayitCariSifresiSor";
            this.EvrakKayitCariSifresiSor.Properties.Caption = "Evrak kayıt ederken cari şifresi sor.";
            this.EvrakKayitCariSifresiSor.Size = new System.Drawing.Size(191, 20);
            this.EvrakKayitCariSifresiSor.TabIndex = 252;
            // 
            // DefaultEvrakKayitDurumu
            // 
            this.DefaultEvrakKayitDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultEvrakKayitDurumu.FormattingEnabled = true;
            this.DefaultEvrakKayitDurumu.Location = new System.Drawing.Point(188, 19);
            this.DefaultEvrakKayitDurumu.Name = "DefaultEvrakKayitDurumu";
            this.DefaultEvrakKayitDurumu.Size = new System.Drawing.Size(136, 21);
            this.DefaultEvrakKayitDurumu.TabIndex = 131;
            // 
            // EvrakKayitDurumuSor
            // 
            this.EvrakKayitDurumuSor.Location = new System.Drawing.Point(188, 46);
            this.EvrakKayitDurumuSor.Name = "EvrakKayitDurumuSor";
            this.EvrakKayitDurumuSor.Properties.Caption = "Kayıt ekranında evrak kayıt durumu sor";
            this.EvrakKayitDurumuSor.Size = new System.Drawing.Size(225, 20);
            this.EvrakKayitDurumuSor.TabIndex = 130;
            // 
            // labelControl125
            // 
            this.labelControl125.Appearance.Options.UseTextOptions = true;
            this.labelControl125.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl125.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl125.Location = new System.Drawing.Point(21, 22);
            this.labelControl125.Name = "labelControl125";
            this.labelControl125.Size = new System.Drawing.Size(161, 13);
            this.labelControl125.TabIndex = 129;
            this.labelControl125.Text = "Varsayılan evrak kayıt durumu :";
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaDepoNoyuSiparistenOku);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaKalanMiktarOtomatikGetir);
            this.xtraTabPage12.Controls.Add(this.EvrakKarsilamaSiralamaSecenegi);
            this.xtraTabPage12.Controls.Add(this.labelControl443);
            this.xtraTabPage12.Controls.Add(this.labelControl30);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaKarsilayabilecegiMinimumBirim);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaBirim4Karsilayabilir);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaBirim3Karsilayabilir);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaBirim2Karsilayabilir);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaBirim1Karsilayabilir);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaSadeceBarkodla);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaSadeceOnaylilar);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaToplamlariGosterBirimi);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaToplamlariGoster);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaSonOkutulanUrunBilgisiniGoster);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaKarsilananlariListedenCikart);
            this.xtraTabPage12.Controls.Add(this.EvrakGirisiKarsilamaButonuGoster);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaCagirmaTipiSor);
            this.xtraTabPage12.Controls.Add(this.labelControl15);
            this.xtraTabPage12.Controls.Add(this.SiparisKarsilamaDefaultCagirmaTipi);
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage12.Text = "Sipariş karşılama seçenekleri";
            // 
            // SiparisKarsilamaDepoNoyuSiparistenOku
            // 
            this.SiparisKarsilamaDepoNoyuSiparistenOku.Location = new System.Drawing.Point(36, 336);
            this.SiparisKarsilamaDepoNoyuSiparistenOku.Name = "SiparisKarsilamaDepoNoyuSiparistenOku";
            this.SiparisKarsilamaDepoNoyuSiparistenOku.Properties.Caption = "Depo noyu siparişten getir";
            this.SiparisKarsilamaDepoNoyuSiparistenOku.Size = new System.Drawing.Size(229, 20);
            this.SiparisKarsilamaDepoNoyuSiparistenOku.TabIndex = 215;
            // 
            // SiparisKarsilamaKalanMiktarOtomatikGetir
            // 
            this.SiparisKarsilamaKalanMiktarOtomatikGetir.Location = new System.Drawing.Point(36, 311);
            this.SiparisKarsilamaKalanMiktarOtomatikGetir.Name = "SiparisKarsilamaKalanMiktarOtomatikGetir";
            this.SiparisKarsilamaKalanMiktarOtomatikGetir.Properties.Caption = "Barkod okumada kalan miktarı otomatik getir";
            this.SiparisKarsilamaKalanMiktarOtomatikGetir.Size = new System.Drawing.Size(251, 20);
            this.SiparisKarsilamaKalanMiktarOtomatikGetir.TabIndex = 214;
            // 
            // EvrakKarsilamaSiralamaSecenegi
            // 
            this.EvrakKarsilamaSiralamaSecenegi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EvrakKarsilamaSiralamaSecenegi.Enabled = false;
            this.EvrakKarsilamaSiralamaSecenegi.FormattingEnabled = true;
            this.EvrakKarsilamaSiralamaSecenegi.Location = new System.Drawing.Point(188, 547);
            this.EvrakKarsilamaSiralamaSecenegi.Name = "EvrakKarsilamaSiralamaSecenegi";
            this.EvrakKarsilamaSiralamaSecenegi.Size = new System.Drawing.Size(145, 21);
            this.EvrakKarsilamaSiralamaSecenegi.TabIndex = 213;
            this.EvrakKarsilamaSiralamaSecenegi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.EvrakKarsilamaSiralamaSecenegi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // labelControl443
            // 
            this.labelControl443.Appearance.Options.UseTextOptions = true;
            this.labelControl443.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl443.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl443.Location = new System.Drawing.Point(51, 551);
            this.labelControl443.Name = "labelControl443";
            this.labelControl443.Size = new System.Drawing.Size(131, 13);
            this.labelControl443.TabIndex = 212;
            this.labelControl443.Text = "Varsayılan sıralama şekli :";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl30.Location = new System.Drawing.Point(21, 495);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(161, 13);
            this.labelControl30.TabIndex = 166;
            this.labelControl30.Text = "Karşılayabileceği minimum birim :";
            // 
            // SiparisKarsilamaKarsilayabilecegiMinimumBirim
            // 
            this.SiparisKarsilamaKarsilayabilecegiMinimumBirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SiparisKarsilamaKarsilayabilecegiMinimumBirim.FormattingEnabled = true;
            this.SiparisKarsilamaKarsilayabilecegiMinimumBirim.Location = new System.Drawing.Point(188, 492);
            this.SiparisKarsilamaKarsilayabilecegiMinimumBirim.Name = "SiparisKarsilamaKarsilayabilecegiMinimumBirim";
            this.SiparisKarsilamaKarsilayabilecegiMinimumBirim.Size = new System.Drawing.Size(106, 21);
            this.SiparisKarsilamaKarsilayabilecegiMinimumBirim.TabIndex = 165;
            this.SiparisKarsilamaKarsilayabilecegiMinimumBirim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SiparisKarsilamaKarsilayabilecegiMinimumBirim.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SiparisKarsilamaBirim4Karsilayabilir
            // 
            this.SiparisKarsilamaBirim4Karsilayabilir.Location = new System.Drawing.Point(36, 460);
            this.SiparisKarsilamaBirim4Karsilayabilir.Name = "SiparisKarsilamaBirim4Karsilayabilir";
            this.SiparisKarsilamaBirim4Karsilayabilir.Properties.Caption = "4. Birimdeki siparişleri karşılayabilir";
            this.SiparisKarsilamaBirim4Karsilayabilir.Size = new System.Drawing.Size(229, 20);
            this.SiparisKarsilamaBirim4Karsilayabilir.TabIndex = 164;
            this.SiparisKarsilamaBirim4Karsilayabilir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SiparisKarsilamaBirim4Karsilayabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SiparisKarsilamaBirim3Karsilayabilir
            // 
            this.SiparisKarsilamaBirim3Karsilayabilir.Location = new System.Drawing.Point(36, 435);
            this.SiparisKarsilamaBirim3Karsilayabilir.Name = "SiparisKarsilamaBirim3Karsilayabilir";
            this.SiparisKarsilamaBirim3Karsilayabilir.Properties.Caption = "3. Birimdeki siparişleri karşılayabilir";
            this.SiparisKarsilamaBirim3Karsilayabilir.Size = new System.Drawing.Size(229, 20);
            this.SiparisKarsilamaBirim3Karsilayabilir.TabIndex = 163;
            this.SiparisKarsilamaBirim3Karsilayabilir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SiparisKarsilamaBirim3Karsilayabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SiparisKarsilamaBirim2Karsilayabilir
            // 
            this.SiparisKarsilamaBirim2Karsilayabilir.Location = new System.Drawing.Point(36, 410);
            this.SiparisKarsilamaBirim2Karsilayabilir.Name = "SiparisKarsilamaBirim2Karsilayabilir";
            this.SiparisKarsilamaBirim2Karsilayabilir.Properties.Caption = "2. Birimdeki siparişleri karşılayabilir";
            this.SiparisKarsilamaBirim2Karsilayabilir.Size = new System.Drawing.Size(229, 20);
            this.SiparisKarsilamaBirim2Karsilayabilir.TabIndex = 162;
            this.SiparisKarsilamaBirim2Karsilayabilir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SiparisKarsilamaBirim2Karsilayabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SiparisKarsilamaBirim1Karsilayabilir
            // 
            this.SiparisKarsilamaBirim1Karsilayabilir.Location = new System.Drawing.Point(36, 385);
            this.SiparisKarsilamaBirim1Karsilayabilir.Name = "SiparisKarsilamaBirim1Karsilayabilir";
            this.SiparisKarsilamaBirim1Karsilayabilir.Properties.Caption = "1. Birimdeki siparişleri karşılayabilir";
            this.SiparisKarsilamaBirim1Karsilayabilir.Size = new System.Drawing.Size(229, 20);
            this.SiparisKarsilamaBirim1Karsilayabilir.TabIndex = 161;
            this.SiparisKarsilamaBirim1Karsilayabilir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SiparisKarsilamaBirim1Karsilayabilir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SiparisKarsilamaSadeceBarkodla
            // 
            this.SiparisKarsilamaSadeceBarkodla.Location = new System.Drawing.Point(36, 275);
            this.SiparisKarsilamaSadeceBarkodla.Name = "SiparisKarsilamaSadeceBarkodla";
            this.SiparisKarsilamaSadeceBarkodla.Properties.Caption = "Barkod okuyucu dışında giriş yapılamasın";
            this.SiparisKarsilamaSadeceBarkodla.Size = new System.Drawing.Size(229, 20);
            this.SiparisKarsilamaSadeceBarkodla.TabIndex = 160;
            this.SiparisKarsilamaSadeceBarkodla.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SiparisKarsilamaSadeceBarkodla.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SiparisKarsilamaSadeceOnaylilar
            // 
            this.SiparisKarsilamaSadeceOnaylilar.Location = new System.Drawing.Point(36, 250);
            this.SiparisKarsilamaSadeceOnaylilar.Name = "SiparisKarsilamaSadeceOnaylilar";
            this.SiparisKarsilamaSadeceOnaylilar.Properties.Caption = "Sadece onaylanmış siparişler karşılanabilir";
            this.SiparisKarsilamaSadeceOnaylilar.Size = new System.Drawing.Size(229, 20);
            this.SiparisKarsilamaSadeceOnaylilar.TabIndex = 159;
            this.SiparisKarsilamaSadeceOnaylilar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ParametreTextEdit_KeyDown);
            this.SiparisKarsilamaSadeceOnaylilar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ParametreCheckEditMouseClick);
            // 
            // SiparisKarsilamaToplamlariGosterBirimi
            // 
            this.SiparisKarsilamaToplamlariGosterBirimi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SiparisKarsilamaToplamlariGosterBirimi.FormattingEnabled = true;
            this.SiparisKarsilamaToplamlariGosterBirimi.Location = new System.Drawing.Point(293, 197);
            this.SiparisKarsilamaToplamlariGosterBirimi.Name = "SiparisKarsilamaToplamlariGosterBirimi";
        }
    }
}
