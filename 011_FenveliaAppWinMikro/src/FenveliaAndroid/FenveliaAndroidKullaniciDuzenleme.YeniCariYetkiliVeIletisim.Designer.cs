namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme
    {
        private void InitializeComponentPart41()
        {
            this.YeniCariVarsayilanCariDovizCinsi1.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariVarsayilanYetkiliUnvani
            // 
            this.YeniCariVarsayilanYetkiliUnvani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.YeniCariVarsayilanYetkiliUnvani.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YeniCariVarsayilanYetkiliUnvani.Location = new System.Drawing.Point(407, 868);
            this.YeniCariVarsayilanYetkiliUnvani.Name = "YeniCariVarsayilanYetkiliUnvani";
            this.YeniCariVarsayilanYetkiliUnvani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YeniCariVarsayilanYetkiliUnvani.Size = new System.Drawing.Size(144, 20);
            this.YeniCariVarsayilanYetkiliUnvani.TabIndex = 466;
            this.YeniCariVarsayilanYetkiliUnvani.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariVarsayilanYetkiliUnvani.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariVarsayilanVarsayilanCikisDepo
            // 
            this.YeniCariVarsayilanVarsayilanCikisDepo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.YeniCariVarsayilanVarsayilanCikisDepo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YeniCariVarsayilanVarsayilanCikisDepo.Location = new System.Drawing.Point(407, 517);
            this.YeniCariVarsayilanVarsayilanCikisDepo.Name = "YeniCariVarsayilanVarsayilanCikisDepo";
            this.YeniCariVarsayilanVarsayilanCikisDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YeniCariVarsayilanVarsayilanCikisDepo.Size = new System.Drawing.Size(144, 20);
            this.YeniCariVarsayilanVarsayilanCikisDepo.TabIndex = 465;
            this.YeniCariVarsayilanVarsayilanCikisDepo.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariVarsayilanVarsayilanCikisDepo.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariVarsayilanVarsayilanGirisDepo
            // 
            this.YeniCariVarsayilanVarsayilanGirisDepo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.YeniCariVarsayilanVarsayilanGirisDepo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.YeniCariVarsayilanVarsayilanGirisDepo.Location = new System.Drawing.Point(407, 490);
            this.YeniCariVarsayilanVarsayilanGirisDepo.Name = "YeniCariVarsayilanVarsayilanGirisDepo";
            this.YeniCariVarsayilanVarsayilanGirisDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YeniCariVarsayilanVarsayilanGirisDepo.Size = new System.Drawing.Size(144, 20);
            this.YeniCariVarsayilanVarsayilanGirisDepo.TabIndex = 464;
            this.YeniCariVarsayilanVarsayilanGirisDepo.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariVarsayilanVarsayilanGirisDepo.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluYetkiliEMailAdresi
            // 
            this.YeniCariZorunluYetkiliEMailAdresi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluYetkiliEMailAdresi.Location = new System.Drawing.Point(599, 951);
            this.YeniCariZorunluYetkiliEMailAdresi.Name = "YeniCariZorunluYetkiliEMailAdresi";
            this.YeniCariZorunluYetkiliEMailAdresi.Properties.Caption = "";
            this.YeniCariZorunluYetkiliEMailAdresi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluYetkiliEMailAdresi.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluYetkiliEMailAdresi.TabIndex = 459;
            this.YeniCariZorunluYetkiliEMailAdresi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluYetkiliEMailAdresi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeYetkiliEMailAdresi
            // 
            this.YeniCariGormeYetkiliEMailAdresi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeYetkiliEMailAdresi.Location = new System.Drawing.Point(344, 951);
            this.YeniCariGormeYetkiliEMailAdresi.Name = "YeniCariGormeYetkiliEMailAdresi";
            this.YeniCariGormeYetkiliEMailAdresi.Properties.Caption = "";
            this.YeniCariGormeYetkiliEMailAdresi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeYetkiliEMailAdresi.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeYetkiliEMailAdresi.TabIndex = 458;
            this.YeniCariGormeYetkiliEMailAdresi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeYetkiliEMailAdresi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeYetkiliEMailAdresi
            // 
            this.YeniCariDegistirmeYetkiliEMailAdresi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeYetkiliEMailAdresi.Location = new System.Drawing.Point(243, 951);
            this.YeniCariDegistirmeYetkiliEMailAdresi.Name = "YeniCariDegistirmeYetkiliEMailAdresi";
            this.YeniCariDegistirmeYetkiliEMailAdresi.Properties.Caption = "";
            this.YeniCariDegistirmeYetkiliEMailAdresi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeYetkiliEMailAdresi.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeYetkiliEMailAdresi.TabIndex = 457;
            this.YeniCariDegistirmeYetkiliEMailAdresi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeYetkiliEMailAdresi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluYetkiliCepTelefonu
            // 
            this.YeniCariZorunluYetkiliCepTelefonu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluYetkiliCepTelefonu.Location = new System.Drawing.Point(599, 922);
            this.YeniCariZorunluYetkiliCepTelefonu.Name = "YeniCariZorunluYetkiliCepTelefonu";
            this.YeniCariZorunluYetkiliCepTelefonu.Properties.Caption = "";
            this.YeniCariZorunluYetkiliCepTelefonu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluYetkiliCepTelefonu.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluYetkiliCepTelefonu.TabIndex = 456;
            this.YeniCariZorunluYetkiliCepTelefonu.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluYetkiliCepTelefonu.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeYetkiliCepTelefonu
            // 
            this.YeniCariGormeYetkiliCepTelefonu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeYetkiliCepTelefonu.Location = new System.Drawing.Point(344, 922);
            this.YeniCariGormeYetkiliCepTelefonu.Name = "YeniCariGormeYetkiliCepTelefonu";
            this.YeniCariGormeYetkiliCepTelefonu.Properties.Caption = "";
            this.YeniCariGormeYetkiliCepTelefonu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeYetkiliCepTelefonu.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeYetkiliCepTelefonu.TabIndex = 455;
            this.YeniCariGormeYetkiliCepTelefonu.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeYetkiliCepTelefonu.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeYetkiliCepTelefonu
            // 
            this.YeniCariDegistirmeYetkiliCepTelefonu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeYetkiliCepTelefonu.Location = new System.Drawing.Point(243, 922);
            this.YeniCariDegistirmeYetkiliCepTelefonu.Name = "YeniCariDegistirmeYetkiliCepTelefonu";
            this.YeniCariDegistirmeYetkiliCepTelefonu.Properties.Caption = "";
            this.YeniCariDegistirmeYetkiliCepTelefonu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeYetkiliCepTelefonu.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeYetkiliCepTelefonu.TabIndex = 454;
            this.YeniCariDegistirmeYetkiliCepTelefonu.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeYetkiliCepTelefonu.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeYetkiliHitapSekli
            // 
            this.YeniCariGormeYetkiliHitapSekli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeYetkiliHitapSekli.Location = new System.Drawing.Point(344, 895);
            this.YeniCariGormeYetkiliHitapSekli.Name = "YeniCariGormeYetkiliHitapSekli";
            this.YeniCariGormeYetkiliHitapSekli.Properties.Caption = "";
            this.YeniCariGormeYetkiliHitapSekli.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeYetkiliHitapSekli.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeYetkiliHitapSekli.TabIndex = 452;
            this.YeniCariGormeYetkiliHitapSekli.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeYetkiliHitapSekli.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeYetkiliHitapSekli
            // 
            this.YeniCariDegistirmeYetkiliHitapSekli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeYetkiliHitapSekli.Location = new System.Drawing.Point(243, 895);
            this.YeniCariDegistirmeYetkiliHitapSekli.Name = "YeniCariDegistirmeYetkiliHitapSekli";
            this.YeniCariDegistirmeYetkiliHitapSekli.Properties.Caption = "";
            this.YeniCariDegistirmeYetkiliHitapSekli.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeYetkiliHitapSekli.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeYetkiliHitapSekli.TabIndex = 451;
            this.YeniCariDegistirmeYetkiliHitapSekli.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeYetkiliHitapSekli.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeYetkiliUnvani
            // 
            this.YeniCariGormeYetkiliUnvani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeYetkiliUnvani.Location = new System.Drawing.Point(344, 868);
            this.YeniCariGormeYetkiliUnvani.Name = "YeniCariGormeYetkiliUnvani";
            this.YeniCariGormeYetkiliUnvani.Properties.Caption = "";
            this.YeniCariGormeYetkiliUnvani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeYetkiliUnvani.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeYetkiliUnvani.TabIndex = 449;
            this.YeniCariGormeYetkiliUnvani.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeYetkiliUnvani.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeYetkiliUnvani
            // 
            this.YeniCariDegistirmeYetkiliUnvani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeYetkiliUnvani.Location = new System.Drawing.Point(243, 868);
            this.YeniCariDegistirmeYetkiliUnvani.Name = "YeniCariDegistirmeYetkiliUnvani";
            this.YeniCariDegistirmeYetkiliUnvani.Properties.Caption = "";
            this.YeniCariDegistirmeYetkiliUnvani.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeYetkiliUnvani.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeYetkiliUnvani.TabIndex = 448;
            this.YeniCariDegistirmeYetkiliUnvani.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeYetkiliUnvani.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluYetkiliSoyAdi
            // 
            this.YeniCariZorunluYetkiliSoyAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluYetkiliSoyAdi.Location = new System.Drawing.Point(599, 841);
            this.YeniCariZorunluYetkiliSoyAdi.Name = "YeniCariZorunluYetkiliSoyAdi";
            this.YeniCariZorunluYetkiliSoyAdi.Properties.Caption = "";
            this.YeniCariZorunluYetkiliSoyAdi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluYetkiliSoyAdi.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluYetkiliSoyAdi.TabIndex = 447;
            this.YeniCariZorunluYetkiliSoyAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluYetkiliSoyAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeYetkiliSoyAdi
            // 
            this.YeniCariGormeYetkiliSoyAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeYetkiliSoyAdi.Location = new System.Drawing.Point(344, 841);
            this.YeniCariGormeYetkiliSoyAdi.Name = "YeniCariGormeYetkiliSoyAdi";
            this.YeniCariGormeYetkiliSoyAdi.Properties.Caption = "";
            this.YeniCariGormeYetkiliSoyAdi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeYetkiliSoyAdi.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeYetkiliSoyAdi.TabIndex = 446;
            this.YeniCariGormeYetkiliSoyAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeYetkiliSoyAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeYetkiliSoyAdi
            // 
            this.YeniCariDegistirmeYetkiliSoyAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeYetkiliSoyAdi.Location = new System.Drawing.Point(243, 841);
            this.YeniCariDegistirmeYetkiliSoyAdi.Name = "YeniCariDegistirmeYetkiliSoyAdi";
            this.YeniCariDegistirmeYetkiliSoyAdi.Properties.Caption = "";
            this.YeniCariDegistirmeYetkiliSoyAdi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeYetkiliSoyAdi.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeYetkiliSoyAdi.TabIndex = 445;
            this.YeniCariDegistirmeYetkiliSoyAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeYetkiliSoyAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluYetkiliAdi
            // 
            this.YeniCariZorunluYetkiliAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluYetkiliAdi.Location = new System.Drawing.Point(599, 814);
            this.YeniCariZorunluYetkiliAdi.Name = "YeniCariZorunluYetkiliAdi";
            this.YeniCariZorunluYetkiliAdi.Properties.Caption = "";
            this.YeniCariZorunluYetkiliAdi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluYetkiliAdi.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluYetkiliAdi.TabIndex = 444;
            this.YeniCariZorunluYetkiliAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluYetkiliAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeYetkiliAdi
            // 
            this.YeniCariGormeYetkiliAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeYetkiliAdi.Location = new System.Drawing.Point(344, 814);
            this.YeniCariGormeYetkiliAdi.Name = "YeniCariGormeYetkiliAdi";
            this.YeniCariGormeYetkiliAdi.Properties.Caption = "";
            this.YeniCariGormeYetkiliAdi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeYetkiliAdi.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeYetkiliAdi.TabIndex = 443;
            this.YeniCariGormeYetkiliAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeYetkiliAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeYetkiliAdi
            // 
            this.YeniCariDegistirmeYetkiliAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeYetkiliAdi.Location = new System.Drawing.Point(243, 814);
            this.YeniCariDegistirmeYetkiliAdi.Name = "YeniCariDegistirmeYetkiliAdi";
            this.YeniCariDegistirmeYetkiliAdi.Properties.Caption = "";
            this.YeniCariDegistirmeYetkiliAdi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeYetkiliAdi.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeYetkiliAdi.TabIndex = 442;
            this.YeniCariDegistirmeYetkiliAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeYetkiliAdi.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluOzelNot
            // 
            this.YeniCariZorunluOzelNot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluOzelNot.Location = new System.Drawing.Point(599, 787);
            this.YeniCariZorunluOzelNot.Name = "YeniCariZorunluOzelNot";
            this.YeniCariZorunluOzelNot.Properties.Caption = "";
            this.YeniCariZorunluOzelNot.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluOzelNot.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluOzelNot.TabIndex = 441;
            this.YeniCariZorunluOzelNot.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluOzelNot.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeOzelNot
            // 
            this.YeniCariGormeOzelNot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeOzelNot.Location = new System.Drawing.Point(344, 787);
            this.YeniCariGormeOzelNot.Name = "YeniCariGormeOzelNot";
            this.YeniCariGormeOzelNot.Properties.Caption = "";
            this.YeniCariGormeOzelNot.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeOzelNot.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeOzelNot.TabIndex = 440;
            this.YeniCariGormeOzelNot.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeOzelNot.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeOzelNot
            // 
            this.YeniCariDegistirmeOzelNot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeOzelNot.Location = new System.Drawing.Point(243, 787);
            this.YeniCariDegistirmeOzelNot.Name = "YeniCariDegistirmeOzelNot";
            this.YeniCariDegistirmeOzelNot.Properties.Caption = "";
            this.YeniCariDegistirmeOzelNot.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeOzelNot.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeOzelNot.TabIndex = 439;
            this.YeniCariDegistirmeOzelNot.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeOzelNot.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluFaksNo
            // 
            this.YeniCariZorunluFaksNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluFaksNo.Location = new System.Drawing.Point(599, 760);
            this.YeniCariZorunluFaksNo.Name = "YeniCariZorunluFaksNo";
            this.YeniCariZorunluFaksNo.Properties.Caption = "";
            this.YeniCariZorunluFaksNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluFaksNo.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluFaksNo.TabIndex = 438;
            this.YeniCariZorunluFaksNo.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluFaksNo.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeFaksNo
            // 
            this.YeniCariGormeFaksNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeFaksNo.Location = new System.Drawing.Point(344, 760);
            this.YeniCariGormeFaksNo.Name = "YeniCariGormeFaksNo";
            this.YeniCariGormeFaksNo.Properties.Caption = "";
            this.YeniCariGormeFaksNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeFaksNo.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeFaksNo.TabIndex = 437;
            this.YeniCariGormeFaksNo.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeFaksNo.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeFaksNo
            // 
            this.YeniCariDegistirmeFaksNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeFaksNo.Location = new System.Drawing.Point(243, 760);
            this.YeniCariDegistirmeFaksNo.Name = "YeniCariDegistirmeFaksNo";
            this.YeniCariDegistirmeFaksNo.Properties.Caption = "";
            this.YeniCariDegistirmeFaksNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeFaksNo.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeFaksNo.TabIndex = 436;
            this.YeniCariDegistirmeFaksNo.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeFaksNo.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluTelNo2
            // 
            this.YeniCariZorunluTelNo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluTelNo2.Location = new System.Drawing.Point(599, 733);
            this.YeniCariZorunluTelNo2.Name = "YeniCariZorunluTelNo2";
            this.YeniCariZorunluTelNo2.Properties.Caption = "";
            this.YeniCariZorunluTelNo2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluTelNo2.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluTelNo2.TabIndex = 435;
            this.YeniCariZorunluTelNo2.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluTelNo2.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeTelNo2
            // 
            this.YeniCariGormeTelNo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeTelNo2.Location = new System.Drawing.Point(344, 733);
            this.YeniCariGormeTelNo2.Name = "YeniCariGormeTelNo2";
            this.YeniCariGormeTelNo2.Properties.Caption = "";
            this.YeniCariGormeTelNo2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeTelNo2.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeTelNo2.TabIndex = 434;
            this.YeniCariGormeTelNo2.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeTelNo2.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeTelNo2
            // 
            this.YeniCariDegistirmeTelNo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeTelNo2.Location = new System.Drawing.Point(243, 733);
            this.YeniCariDegistirmeTelNo2.Name = "YeniCariDegistirmeTelNo2";
            this.YeniCariDegistirmeTelNo2.Properties.Caption = "";
            this.YeniCariDegistirmeTelNo2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeTelNo2.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeTelNo2.TabIndex = 433;
            this.YeniCariDegistirmeTelNo2.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeTelNo2.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluTelNo1
            // 
            this.YeniCariZorunluTelNo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluTelNo1.Location = new System.Drawing.Point(599, 706);
            this.YeniCariZorunluTelNo1.Name = "YeniCariZorunluTelNo1";
            this.YeniCariZorunluTelNo1.Properties.Caption = "";
            this.YeniCariZorunluTelNo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluTelNo1.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluTelNo1.TabIndex = 432;
            this.YeniCariZorunluTelNo1.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluTelNo1.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeTelNo1
            // 
            this.YeniCariGormeTelNo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeTelNo1.Location = new System.Drawing.Point(344, 706);
            this.YeniCariGormeTelNo1.Name = "YeniCariGormeTelNo1";
            this.YeniCariGormeTelNo1.Properties.Caption = "";
            this.YeniCariGormeTelNo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeTelNo1.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeTelNo1.TabIndex = 431;
            this.YeniCariGormeTelNo1.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeTelNo1.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeTelNo1
            // 
            this.YeniCariDegistirmeTelNo1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeTelNo1.Location = new System.Drawing.Point(243, 706);
            this.YeniCariDegistirmeTelNo1.Name = "YeniCariDegistirmeTelNo1";
            this.YeniCariDegistirmeTelNo1.Properties.Caption = "";
            this.YeniCariDegistirmeTelNo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeTelNo1.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeTelNo1.TabIndex = 430;
            this.YeniCariDegistirmeTelNo1.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeTelNo1.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluTelBolgeKodu
            // 
            this.YeniCariZorunluTelBolgeKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluTelBolgeKodu.Location = new System.Drawing.Point(599, 679);
            this.YeniCariZorunluTelBolgeKodu.Name = "YeniCariZorunluTelBolgeKodu";
            this.YeniCariZorunluTelBolgeKodu.Properties.Caption = "";
            this.YeniCariZorunluTelBolgeKodu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluTelBolgeKodu.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluTelBolgeKodu.TabIndex = 429;
            this.YeniCariZorunluTelBolgeKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluTelBolgeKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeTelBolgeKodu
            // 
            this.YeniCariGormeTelBolgeKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeTelBolgeKodu.Location = new System.Drawing.Point(344, 679);
            this.YeniCariGormeTelBolgeKodu.Name = "YeniCariGormeTelBolgeKodu";
            this.YeniCariGormeTelBolgeKodu.Properties.Caption = "";
            this.YeniCariGormeTelBolgeKodu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeTelBolgeKodu.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeTelBolgeKodu.TabIndex = 428;
            this.YeniCariGormeTelBolgeKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeTelBolgeKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeTelBolgeKodu
            // 
            this.YeniCariDegistirmeTelBolgeKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeTelBolgeKodu.Location = new System.Drawing.Point(243, 679);
            this.YeniCariDegistirmeTelBolgeKodu.Name = "YeniCariDegistirmeTelBolgeKodu";
            this.YeniCariDegistirmeTelBolgeKodu.Properties.Caption = "";
            this.YeniCariDegistirmeTelBolgeKodu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeTelBolgeKodu.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeTelBolgeKodu.TabIndex = 427;
            this.YeniCariDegistirmeTelBolgeKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeTelBolgeKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluIl
            // 
            this.YeniCariZorunluIl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluIl.Location = new System.Drawing.Point(599, 652);
            this.YeniCariZorunluIl.Name = "YeniCariZorunluIl";
            this.YeniCariZorunluIl.Properties.Caption = "";
            this.YeniCariZorunluIl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluIl.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluIl.TabIndex = 426;
            this.YeniCariZorunluIl.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluIl.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeIl
            // 
            this.YeniCariGormeIl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeIl.Location = new System.Drawing.Point(344, 652);
            this.YeniCariGormeIl.Name = "YeniCariGormeIl";
            this.YeniCariGormeIl.Properties.Caption = "";
            this.YeniCariGormeIl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeIl.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeIl.TabIndex = 425;
            this.YeniCariGormeIl.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeIl.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeIl
            // 
            this.YeniCariDegistirmeIl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeIl.Location = new System.Drawing.Point(243, 652);
            this.YeniCariDegistirmeIl.Name = "YeniCariDegistirmeIl";
            this.YeniCariDegistirmeIl.Properties.Caption = "";
            this.YeniCariDegistirmeIl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeIl.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeIl.TabIndex = 424;
            this.YeniCariDegistirmeIl.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeIl.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluIlce
            // 
            this.YeniCariZorunluIlce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluIlce.Location = new System.Drawing.Point(599, 625);
            this.YeniCariZorunluIlce.Name = "YeniCariZorunluIlce";
            this.YeniCariZorunluIlce.Properties.Caption = "";
            this.YeniCariZorunluIlce.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluIlce.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluIlce.TabIndex = 423;
            this.YeniCariZorunluIlce.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluIlce.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeIlce
            // 
            this.YeniCariGormeIlce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeIlce.Location = new System.Drawing.Point(344, 625);
            this.YeniCariGormeIlce.Name = "YeniCariGormeIlce";
            this.YeniCariGormeIlce.Properties.Caption = "";
            this.YeniCariGormeIlce.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeIlce.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeIlce.TabIndex = 422;
            this.YeniCariGormeIlce.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeIlce.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeIlce
            // 
            this.YeniCariDegistirmeIlce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeIlce.Location = new System.Drawing.Point(243, 625);
            this.YeniCariDegistirmeIlce.Name = "YeniCariDegistirmeIlce";
            this.YeniCariDegistirmeIlce.Properties.Caption = "";
            this.YeniCariDegistirmeIlce.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeIlce.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeIlce.TabIndex = 421;
            this.YeniCariDegistirmeIlce.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeIlce.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluPostaKodu
            // 
            this.YeniCariZorunluPostaKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluPostaKodu.Location = new System.Drawing.Point(599, 598);
            this.YeniCariZorunluPostaKodu.Name = "YeniCariZorunluPostaKodu";
            this.YeniCariZorunluPostaKodu.Properties.Caption = "";
            this.YeniCariZorunluPostaKodu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluPostaKodu.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluPostaKodu.TabIndex = 420;
            this.YeniCariZorunluPostaKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluPostaKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormePostaKodu
            // 
            this.YeniCariGormePostaKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormePostaKodu.Location = new System.Drawing.Point(344, 598);
            this.YeniCariGormePostaKodu.Name = "YeniCariGormePostaKodu";
            this.YeniCariGormePostaKodu.Properties.Caption = "";
            this.YeniCariGormePostaKodu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormePostaKodu.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormePostaKodu.TabIndex = 419;
            this.YeniCariGormePostaKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormePostaKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmePostaKodu
            // 
            this.YeniCariDegistirmePostaKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmePostaKodu.Location = new System.Drawing.Point(243, 598);
            this.YeniCariDegistirmePostaKodu.Name = "YeniCariDegistirmePostaKodu";
            this.YeniCariDegistirmePostaKodu.Properties.Caption = "";
            this.YeniCariDegistirmePostaKodu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmePostaKodu.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmePostaKodu.TabIndex = 418;
            this.YeniCariDegistirmePostaKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmePostaKodu.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluAdres2
            // 
            this.YeniCariZorunluAdres2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluAdres2.Location = new System.Drawing.Point(599, 571);
            this.YeniCariZorunluAdres2.Name = "YeniCariZorunluAdres2";
            this.YeniCariZorunluAdres2.Properties.Caption = "";
            this.YeniCariZorunluAdres2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluAdres2.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluAdres2.TabIndex = 417;
            this.YeniCariZorunluAdres2.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluAdres2.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeAdres2
            // 
            this.YeniCariGormeAdres2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeAdres2.Location = new System.Drawing.Point(344, 571);
            this.YeniCariGormeAdres2.Name = "YeniCariGormeAdres2";
            this.YeniCariGormeAdres2.Properties.Caption = "";
            this.YeniCariGormeAdres2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeAdres2.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeAdres2.TabIndex = 416;
            this.YeniCariGormeAdres2.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeAdres2.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeAdres2
            // 
            this.YeniCariDegistirmeAdres2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeAdres2.Location = new System.Drawing.Point(243, 571);
            this.YeniCariDegistirmeAdres2.Name = "YeniCariDegistirmeAdres2";
            this.YeniCariDegistirmeAdres2.Properties.Caption = "";
            this.YeniCariDegistirmeAdres2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeAdres2.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeAdres2.TabIndex = 415;
            this.YeniCariDegistirmeAdres2.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeAdres2.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariZorunluAdres1
            // 
            this.YeniCariZorunluAdres1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariZorunluAdres1.Location = new System.Drawing.Point(599, 544);
            this.YeniCariZorunluAdres1.Name = "YeniCariZorunluAdres1";
            this.YeniCariZorunluAdres1.Properties.Caption = "";
            this.YeniCariZorunluAdres1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariZorunluAdres1.Size = new System.Drawing.Size(18, 20);
            this.YeniCariZorunluAdres1.TabIndex = 414;
            this.YeniCariZorunluAdres1.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariZorunluAdres1.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeAdres1
            // 
            this.YeniCariGormeAdres1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeAdres1.Location = new System.Drawing.Point(344, 544);
            this.YeniCariGormeAdres1.Name = "YeniCariGormeAdres1";
            this.YeniCariGormeAdres1.Properties.Caption = "";
            this.YeniCariGormeAdres1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeAdres1.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeAdres1.TabIndex = 413;
            this.YeniCariGormeAdres1.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeAdres1.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeAdres1
            // 
            this.YeniCariDegistirmeAdres1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeAdres1.Location = new System.Drawing.Point(243, 544);
            this.YeniCariDegistirmeAdres1.Name = "YeniCariDegistirmeAdres1";
            this.YeniCariDegistirmeAdres1.Properties.Caption = "";
            this.YeniCariDegistirmeAdres1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeAdres1.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeAdres1.TabIndex = 412;
            this.YeniCariDegistirmeAdres1.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeAdres1.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariDegistirmeVarsayilanCikisDepo
            // 
            this.YeniCariDegistirmeVarsayilanCikisDepo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariDegistirmeVarsayilanCikisDepo.Location = new System.Drawing.Point(243, 517);
            this.YeniCariDegistirmeVarsayilanCikisDepo.Name = "YeniCariDegistirmeVarsayilanCikisDepo";
            this.YeniCariDegistirmeVarsayilanCikisDepo.Properties.Caption = "";
            this.YeniCariDegistirmeVarsayilanCikisDepo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariDegistirmeVarsayilanCikisDepo.Size = new System.Drawing.Size(18, 20);
            this.YeniCariDegistirmeVarsayilanCikisDepo.TabIndex = 393;
            this.YeniCariDegistirmeVarsayilanCikisDepo.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariDegistirmeVarsayilanCikisDepo.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // YeniCariGormeVarsayilanCikisDepo
            // 
            this.YeniCariGormeVarsayilanCikisDepo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.YeniCariGormeVarsayilanCikisDepo.Location = new System.Drawing.Point(344, 517);
            this.YeniCariGormeVarsayilanCikisDepo.Name = "YeniCariGormeVarsayilanCikisDepo";
            this.YeniCariGormeVarsayilanCikisDepo.Properties.Caption = "";
            this.YeniCariGormeVarsayilanCikisDepo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YeniCariGormeVarsayilanCikisDepo.Size = new System.Drawing.Size(18, 20);
            this.YeniCariGormeVarsayilanCikisDepo.TabIndex = 394;
            this.YeniCariGormeVarsayilanCikisDepo.KeyDown += new System.Windows.Forms.KeyEventHandler(ParametreTextEdit_KeyDown);
            this.YeniCariGormeVarsayilanCikisDepo.MouseClick += new System.Windows.Forms.MouseEventHandler(ParametreCheckEditMouseClick);
            // 
            // labelControl474
            // 
            this.labelControl474.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.labelControl474.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl474.Appearance.Options.UseFont = true;
            this.labelControl474.Location = new System.Drawing.Point(71, 520);
            this.labelControl474.Name = "labelControl474";
        }
    }
}
