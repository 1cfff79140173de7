using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme
    {
        private void InitializeComponentPart70()
        {
            GormeEvrakSira.Properties.Caption = "";
            GormeEvrakSira.RightToLeft = RightToLeft.No;
            GormeEvrakSira.Size = new Size(18, 20);
            GormeEvrakSira.TabIndex = 129;
            GormeEvrakSira.KeyDown += ParametreTextEdit_KeyDown;
            GormeEvrakSira.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeBelgeNo
            // 
            GormeBelgeNo.Anchor = AnchorStyles.None;
            GormeBelgeNo.Location = new Point(221, 166);
            GormeBelgeNo.Name = "GormeBelgeNo";
            GormeBelgeNo.Properties.Caption = "";
            GormeBelgeNo.RightToLeft = RightToLeft.No;
            GormeBelgeNo.Size = new Size(18, 20);
            GormeBelgeNo.TabIndex = 130;
            GormeBelgeNo.KeyDown += ParametreTextEdit_KeyDown;
            GormeBelgeNo.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeBelgeTarihi
            // 
            GormeBelgeTarihi.Anchor = AnchorStyles.None;
            GormeBelgeTarihi.Location = new Point(221, 193);
            GormeBelgeTarihi.Name = "GormeBelgeTarihi";
            GormeBelgeTarihi.Properties.Caption = "";
            GormeBelgeTarihi.RightToLeft = RightToLeft.No;
            GormeBelgeTarihi.Size = new Size(18, 20);
            GormeBelgeTarihi.TabIndex = 131;
            GormeBelgeTarihi.KeyDown += ParametreTextEdit_KeyDown;
            GormeBelgeTarihi.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeCariKodu
            // 
            GormeCariKodu.Anchor = AnchorStyles.None;
            GormeCariKodu.Location = new Point(221, 220);
            GormeCariKodu.Name = "GormeCariKodu";
            GormeCariKodu.Properties.Caption = "";
            GormeCariKodu.RightToLeft = RightToLeft.No;
            GormeCariKodu.Size = new Size(18, 20);
            GormeCariKodu.TabIndex = 132;
            GormeCariKodu.KeyDown += ParametreTextEdit_KeyDown;
            GormeCariKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeCariAdres
            // 
            GormeCariAdres.Anchor = AnchorStyles.None;
            GormeCariAdres.Location = new Point(221, 247);
            GormeCariAdres.Name = "GormeCariAdres";
            GormeCariAdres.Properties.Caption = "";
            GormeCariAdres.RightToLeft = RightToLeft.No;
            GormeCariAdres.Size = new Size(18, 20);
            GormeCariAdres.TabIndex = 134;
            GormeCariAdres.KeyDown += ParametreTextEdit_KeyDown;
            GormeCariAdres.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeKapamaSekli
            // 
            GormeKapamaSekli.Anchor = AnchorStyles.None;
            GormeKapamaSekli.Location = new Point(221, 274);
            GormeKapamaSekli.Name = "GormeKapamaSekli";
            GormeKapamaSekli.Properties.Caption = "";
            GormeKapamaSekli.RightToLeft = RightToLeft.No;
            GormeKapamaSekli.Size = new Size(18, 20);
            GormeKapamaSekli.TabIndex = 135;
            GormeKapamaSekli.KeyDown += ParametreTextEdit_KeyDown;
            GormeKapamaSekli.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeKapamaHesapKodu
            // 
            GormeKapamaHesapKodu.Anchor = AnchorStyles.None;
            GormeKapamaHesapKodu.Location = new Point(221, 301);
            GormeKapamaHesapKodu.Name = "GormeKapamaHesapKodu";
            GormeKapamaHesapKodu.Properties.Caption = "";
            GormeKapamaHesapKodu.RightToLeft = RightToLeft.No;
            GormeKapamaHesapKodu.Size = new Size(18, 20);
            GormeKapamaHesapKodu.TabIndex = 136;
            GormeKapamaHesapKodu.KeyDown += ParametreTextEdit_KeyDown;
            GormeKapamaHesapKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeOdemePlani
            // 
            GormeOdemePlani.Anchor = AnchorStyles.None;
            GormeOdemePlani.Location = new Point(221, 328);
            GormeOdemePlani.Name = "GormeOdemePlani";
            GormeOdemePlani.Properties.Caption = "";
            GormeOdemePlani.RightToLeft = RightToLeft.No;
            GormeOdemePlani.Size = new Size(18, 20);
            GormeOdemePlani.TabIndex = 137;
            GormeOdemePlani.KeyDown += ParametreTextEdit_KeyDown;
            GormeOdemePlani.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeFiyatListesi
            // 
            GormeFiyatListesi.Anchor = AnchorStyles.None;
            GormeFiyatListesi.Location = new Point(221, 355);
            GormeFiyatListesi.Name = "GormeFiyatListesi";
            GormeFiyatListesi.Properties.Caption = "";
            GormeFiyatListesi.RightToLeft = RightToLeft.No;
            GormeFiyatListesi.Size = new Size(18, 20);
            GormeFiyatListesi.TabIndex = 138;
            GormeFiyatListesi.KeyDown += ParametreTextEdit_KeyDown;
            GormeFiyatListesi.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeDovizCinsi
            // 
            GormeDovizCinsi.Anchor = AnchorStyles.None;
            GormeDovizCinsi.Location = new Point(221, 382);
            GormeDovizCinsi.Name = "GormeDovizCinsi";
            GormeDovizCinsi.Properties.Caption = "";
            GormeDovizCinsi.RightToLeft = RightToLeft.No;
            GormeDovizCinsi.Size = new Size(18, 20);
            GormeDovizCinsi.TabIndex = 139;
            GormeDovizCinsi.KeyDown += ParametreTextEdit_KeyDown;
            GormeDovizCinsi.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeKur
            // 
            GormeKur.Anchor = AnchorStyles.None;
            GormeKur.Location = new Point(221, 409);
            GormeKur.Name = "GormeKur";
            GormeKur.Properties.Caption = "";
            GormeKur.RightToLeft = RightToLeft.No;
            GormeKur.Size = new Size(18, 20);
            GormeKur.TabIndex = 140;
            GormeKur.KeyDown += ParametreTextEdit_KeyDown;
            GormeKur.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultKapamaSekli
            // 
            DefaultKapamaSekli.Dock = DockStyle.Fill;
            DefaultKapamaSekli.DropDownStyle = ComboBoxStyle.DropDownList;
            DefaultKapamaSekli.FormattingEnabled = true;
            DefaultKapamaSekli.Location = new Point(267, 274);
            DefaultKapamaSekli.Name = "DefaultKapamaSekli";
            DefaultKapamaSekli.Size = new Size(114, 21);
            DefaultKapamaSekli.TabIndex = 142;
            DefaultKapamaSekli.KeyDown += ParametreTextEdit_KeyDown;
            DefaultKapamaSekli.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultKapamaHesapKodu
            // 
            DefaultKapamaHesapKodu.Dock = DockStyle.Fill;
            DefaultKapamaHesapKodu.Location = new Point(267, 301);
            DefaultKapamaHesapKodu.Name = "DefaultKapamaHesapKodu";
            DefaultKapamaHesapKodu.Size = new Size(114, 20);
            DefaultKapamaHesapKodu.TabIndex = 143;
            DefaultKapamaHesapKodu.KeyDown += ParametreTextEdit_KeyDown;
            DefaultKapamaHesapKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeSiparisTeslimTuru
            // 
            GormeSiparisTeslimTuru.Anchor = AnchorStyles.None;
            GormeSiparisTeslimTuru.Location = new Point(221, 436);
            GormeSiparisTeslimTuru.Name = "GormeSiparisTeslimTuru";
            GormeSiparisTeslimTuru.Properties.Caption = "";
            GormeSiparisTeslimTuru.RightToLeft = RightToLeft.No;
            GormeSiparisTeslimTuru.Size = new Size(18, 20);
            GormeSiparisTeslimTuru.TabIndex = 146;
            GormeSiparisTeslimTuru.KeyDown += ParametreTextEdit_KeyDown;
            GormeSiparisTeslimTuru.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakDegistirebilmeSiparisTeslimTuru
            // 
            HakDegistirebilmeSiparisTeslimTuru.Anchor = AnchorStyles.None;
            HakDegistirebilmeSiparisTeslimTuru.Location = new Point(156, 436);
            HakDegistirebilmeSiparisTeslimTuru.Name = "HakDegistirebilmeSiparisTeslimTuru";
            HakDegistirebilmeSiparisTeslimTuru.Properties.Caption = "";
            HakDegistirebilmeSiparisTeslimTuru.Size = new Size(17, 20);
            HakDegistirebilmeSiparisTeslimTuru.TabIndex = 145;
            HakDegistirebilmeSiparisTeslimTuru.KeyDown += ParametreTextEdit_KeyDown;
            HakDegistirebilmeSiparisTeslimTuru.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl144
            // 
            this.labelControl144.Appearance.Options.UseTextOptions = true;
            this.labelControl144.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl144.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl144.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl144.Location = new System.Drawing.Point(454, 220);
            this.labelControl144.Name = "labelControl144";
            this.labelControl144.Size = new System.Drawing.Size(600, 20);
            this.labelControl144.TabIndex = 161;
            this.labelControl144.Text = "Varsayılan değerler olarak cari kodu girilebilir.";
            // 
            // HakDegistirebilmeCari
            // 
            HakDegistirebilmeCari.Anchor = AnchorStyles.None;
            HakDegistirebilmeCari.Location = new Point(155, 220);
            HakDegistirebilmeCari.Name = "HakDegistirebilmeCari";
            HakDegistirebilmeCari.Properties.Caption = "";
            HakDegistirebilmeCari.Size = new Size(18, 20);
            HakDegistirebilmeCari.TabIndex = 162;
            HakDegistirebilmeCari.KeyDown += ParametreTextEdit_KeyDown;
            HakDegistirebilmeCari.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultCariKodu
            // 
            DefaultCariKodu.Dock = DockStyle.Fill;
            DefaultCariKodu.Location = new Point(267, 220);
            DefaultCariKodu.Name = "DefaultCariKodu";
            DefaultCariKodu.Size = new Size(114, 20);
            DefaultCariKodu.TabIndex = 163;
            DefaultCariKodu.KeyDown += ParametreTextEdit_KeyDown;
            DefaultCariKodu.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluEvrakSeri
            // 
            ZorunluEvrakSeri.Anchor = AnchorStyles.None;
            ZorunluEvrakSeri.Location = new Point(408, 112);
            ZorunluEvrakSeri.Name = "ZorunluEvrakSeri";
            ZorunluEvrakSeri.Properties.Caption = "";
            ZorunluEvrakSeri.RightToLeft = RightToLeft.No;
            ZorunluEvrakSeri.Size = new Size(18, 20);
            ZorunluEvrakSeri.TabIndex = 184;
            ZorunluEvrakSeri.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluEvrakSeri.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluEvrakSira
            // 
            ZorunluEvrakSira.Anchor = AnchorStyles.None;
            ZorunluEvrakSira.Location = new Point(408, 139);
            ZorunluEvrakSira.Name = "ZorunluEvrakSira";
            ZorunluEvrakSira.Properties.Caption = "";
            ZorunluEvrakSira.RightToLeft = RightToLeft.No;
            ZorunluEvrakSira.Size = new Size(18, 20);
            ZorunluEvrakSira.TabIndex = 185;
            ZorunluEvrakSira.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluEvrakSira.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluBelgeNo
            // 
            ZorunluBelgeNo.Anchor = AnchorStyles.None;
            ZorunluBelgeNo.Location = new Point(408, 166);
            ZorunluBelgeNo.Name = "ZorunluBelgeNo";
            ZorunluBelgeNo.Properties.Caption = "";
            ZorunluBelgeNo.RightToLeft = RightToLeft.No;
            ZorunluBelgeNo.Size = new Size(18, 20);
            ZorunluBelgeNo.TabIndex = 186;
            ZorunluBelgeNo.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluBelgeNo.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluProje
            // 
            ZorunluProje.Anchor = AnchorStyles.None;
            ZorunluProje.Location = new Point(408, 463);
            ZorunluProje.Name = "ZorunluProje";
            ZorunluProje.Properties.Caption = "";
            ZorunluProje.RightToLeft = RightToLeft.No;
            ZorunluProje.Size = new Size(18, 20);
            ZorunluProje.TabIndex = 188;
            ZorunluProje.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluProje.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluSorumlulukMerkezi
            // 
            ZorunluSorumlulukMerkezi.Anchor = AnchorStyles.None;
            ZorunluSorumlulukMerkezi.Location = new Point(408, 490);
            ZorunluSorumlulukMerkezi.Name = "ZorunluSorumlulukMerkezi";
            ZorunluSorumlulukMerkezi.Properties.Caption = "";
            ZorunluSorumlulukMerkezi.RightToLeft = RightToLeft.No;
            ZorunluSorumlulukMerkezi.Size = new Size(18, 20);
            ZorunluSorumlulukMerkezi.TabIndex = 189;
            ZorunluSorumlulukMerkezi.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluSorumlulukMerkezi.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluSiparisTeslimTuru
            // 
            ZorunluSiparisTeslimTuru.Anchor = AnchorStyles.None;
            ZorunluSiparisTeslimTuru.Location = new Point(408, 436);
            ZorunluSiparisTeslimTuru.Name = "ZorunluSiparisTeslimTuru";
            ZorunluSiparisTeslimTuru.Properties.Caption = "";
            ZorunluSiparisTeslimTuru.RightToLeft = RightToLeft.No;
            ZorunluSiparisTeslimTuru.Size = new Size(18, 20);
            ZorunluSiparisTeslimTuru.TabIndex = 200;
            ZorunluSiparisTeslimTuru.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluSiparisTeslimTuru.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl730
            // 
            labelControl730.Anchor = AnchorStyles.Right;
            labelControl730.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl730.Appearance.Options.UseFont = true;
            labelControl730.Location = new Point(985, 1006);
            labelControl730.Name = "labelControl730";
            labelControl730.Size = new Size(69, 13);
            labelControl730.TabIndex = 203;
            labelControl730.Text = "Açıklama 10";
            // 
            // HakDegistirebilmeEtiketAdeti
            // 
            HakDegistirebilmeEtiketAdeti.Anchor = AnchorStyles.None;
            HakDegistirebilmeEtiketAdeti.Location = new Point(155, 1030);
            HakDegistirebilmeEtiketAdeti.Name = "HakDegistirebilmeEtiketAdeti";
            HakDegistirebilmeEtiketAdeti.Properties.Caption = "";
            HakDegistirebilmeEtiketAdeti.Size = new Size(18, 20);
            HakDegistirebilmeEtiketAdeti.TabIndex = 208;
            // 
            // GormeEtiketAdeti
            // 
            GormeEtiketAdeti.Anchor = AnchorStyles.None;
            GormeEtiketAdeti.Location = new Point(221, 1030);
            GormeEtiketAdeti.Name = "GormeEtiketAdeti";
            GormeEtiketAdeti.Properties.Caption = "";
            GormeEtiketAdeti.Size = new Size(18, 20);
            GormeEtiketAdeti.TabIndex = 209;
            // 
            // DefaultEtiketAdeti
            // 
            DefaultEtiketAdeti.Location = new Point(267, 1030);
            DefaultEtiketAdeti.Name = "DefaultEtiketAdeti";
            DefaultEtiketAdeti.Size = new Size(114, 20);
            DefaultEtiketAdeti.TabIndex = 212;
            // 
            // labelControl729
            // 
            labelControl729.Anchor = AnchorStyles.Right;
            labelControl729.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl729.Appearance.Options.UseFont = true;
            labelControl729.Location = new Point(73, 1006);
            labelControl729.Name = "labelControl729";
            labelControl729.Size = new Size(55, 13);
            labelControl729.TabIndex = 202;
            labelControl729.Text = "Basım tipi";
            // 
            // HakDegistirebilmeBasimTipi
            // 
            HakDegistirebilmeBasimTipi.Anchor = AnchorStyles.None;
            HakDegistirebilmeBasimTipi.Location = new Point(155, 1003);
            HakDegistirebilmeBasimTipi.Name = "HakDegistirebilmeBasimTipi";
            HakDegistirebilmeBasimTipi.Properties.Caption = "";
            HakDegistirebilmeBasimTipi.Size = new Size(18, 20);
            HakDegistirebilmeBasimTipi.TabIndex = 205;
            // 
            // GormeBasimTipi
            // 
            GormeBasimTipi.Anchor = AnchorStyles.None;
            GormeBasimTipi.Location = new Point(221, 1003);
            GormeBasimTipi.Name = "GormeBasimTipi";
            GormeBasimTipi.Properties.Caption = "";
            GormeBasimTipi.Size = new Size(18, 20);
            GormeBasimTipi.TabIndex = 207;
            // 
            // DefaultBasimTipi
            // 
            DefaultBasimTipi.Location = new Point(267, 1003);
            DefaultBasimTipi.Name = "DefaultBasimTipi";
            DefaultBasimTipi.Size = new Size(114, 20);
            DefaultBasimTipi.TabIndex = 211;
            // 
            // labelControl728
            // 
            labelControl728.Anchor = AnchorStyles.Right;
            labelControl728.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl728.Appearance.Options.UseFont = true;
            labelControl728.Location = new Point(74, 979);
            labelControl728.Name = "labelControl728";
            labelControl728.Size = new Size(54, 13);
            labelControl728.TabIndex = 201;
            labelControl728.Text = "Etiket tipi";
            // 
            // HakDegistirebilmeEtiketTipi
            // 
            HakDegistirebilmeEtiketTipi.Anchor = AnchorStyles.None;
            HakDegistirebilmeEtiketTipi.Location = new Point(155, 976);
            HakDegistirebilmeEtiketTipi.Name = "HakDegistirebilmeEtiketTipi";
            HakDegistirebilmeEtiketTipi.Properties.Caption = "";
            HakDegistirebilmeEtiketTipi.Size = new Size(18, 20);
            HakDegistirebilmeEtiketTipi.TabIndex = 204;
            // 
            // GormeEtiketTipi
            // 
            GormeEtiketTipi.Anchor = AnchorStyles.None;
            GormeEtiketTipi.Location = new Point(221, 976);
            GormeEtiketTipi.Name = "GormeEtiketTipi";
            GormeEtiketTipi.Properties.Caption = "";
            GormeEtiketTipi.Size = new Size(18, 20);
            GormeEtiketTipi.TabIndex = 206;
            // 
            // DefaultEtiketTipi
            // 
            DefaultEtiketTipi.Location = new Point(267, 976);
            DefaultEtiketTipi.Name = "DefaultEtiketTipi";
            DefaultEtiketTipi.Size = new Size(114, 20);
            DefaultEtiketTipi.TabIndex = 210;
            // 
            // labelControl152
            // 
            labelControl152.Anchor = AnchorStyles.Right;
            labelControl152.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl152.Appearance.Options.UseFont = true;
            labelControl152.Location = new Point(59, 952);
            labelControl152.Name = "labelControl152";
            labelControl152.Size = new Size(69, 13);
            labelControl152.TabIndex = 18;
            labelControl152.Text = "Açıklama 10";
            // 
            // GormeAciklama10
            // 
            GormeAciklama10.Anchor = AnchorStyles.None;
            GormeAciklama10.Location = new Point(221, 949);
            GormeAciklama10.Name = "GormeAciklama10";
            GormeAciklama10.Properties.Caption = "";
            GormeAciklama10.RightToLeft = RightToLeft.No;
            GormeAciklama10.Size = new Size(18, 20);
            GormeAciklama10.TabIndex = 157;
            GormeAciklama10.KeyDown += ParametreTextEdit_KeyDown;
            GormeAciklama10.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakDegistirebilmeAciklama10
            // 
            HakDegistirebilmeAciklama10.Anchor = AnchorStyles.None;
            HakDegistirebilmeAciklama10.Location = new Point(155, 949);
            HakDegistirebilmeAciklama10.Name = "HakDegistirebilmeAciklama10";
            HakDegistirebilmeAciklama10.Properties.Caption = "";
            HakDegistirebilmeAciklama10.Size = new Size(18, 20);
            HakDegistirebilmeAciklama10.TabIndex = 171;
            HakDegistirebilmeAciklama10.KeyDown += ParametreTextEdit_KeyDown;
            HakDegistirebilmeAciklama10.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluAciklama10
            // 
            ZorunluAciklama10.Anchor = AnchorStyles.None;
            ZorunluAciklama10.Location = new Point(408, 949);
            ZorunluAciklama10.Name = "ZorunluAciklama10";
            ZorunluAciklama10.Properties.Caption = "";
            ZorunluAciklama10.RightToLeft = RightToLeft.No;
            ZorunluAciklama10.Size = new Size(18, 20);
            ZorunluAciklama10.TabIndex = 199;
            ZorunluAciklama10.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluAciklama10.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultAciklama10
            // 
            DefaultAciklama10.Dock = DockStyle.Fill;
            DefaultAciklama10.Location = new Point(267, 949);
            DefaultAciklama10.Name = "DefaultAciklama10";
            DefaultAciklama10.Size = new Size(114, 20);
            DefaultAciklama10.TabIndex = 183;
            DefaultAciklama10.KeyDown += ParametreTextEdit_KeyDown;
            DefaultAciklama10.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluAciklama9
            // 
            ZorunluAciklama9.Anchor = AnchorStyles.None;
            ZorunluAciklama9.Location = new Point(408, 922);
            ZorunluAciklama9.Name = "ZorunluAciklama9";
            ZorunluAciklama9.Properties.Caption = "";
            ZorunluAciklama9.RightToLeft = RightToLeft.No;
            ZorunluAciklama9.Size = new Size(18, 20);
            ZorunluAciklama9.TabIndex = 198;
            ZorunluAciklama9.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluAciklama9.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeAciklama9
            // 
            GormeAciklama9.Anchor = AnchorStyles.None;
            GormeAciklama9.Location = new Point(221, 922);
            GormeAciklama9.Name = "GormeAciklama9";
            GormeAciklama9.Properties.Caption = "";
            GormeAciklama9.RightToLeft = RightToLeft.No;
            GormeAciklama9.Size = new Size(18, 20);
            GormeAciklama9.TabIndex = 156;
            GormeAciklama9.KeyDown += ParametreTextEdit_KeyDown;
            GormeAciklama9.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakDegistirebilmeAciklama9
            // 
            HakDegistirebilmeAciklama9.Anchor = AnchorStyles.None;
            HakDegistirebilmeAciklama9.Location = new Point(155, 922);
            HakDegistirebilmeAciklama9.Name = "HakDegistirebilmeAciklama9";
            HakDegistirebilmeAciklama9.Properties.Caption = "";
            HakDegistirebilmeAciklama9.Size = new Size(18, 20);
            HakDegistirebilmeAciklama9.TabIndex = 172;
            HakDegistirebilmeAciklama9.KeyDown += ParametreTextEdit_KeyDown;
            HakDegistirebilmeAciklama9.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl168
            // 
            labelControl168.Anchor = AnchorStyles.Right;
            labelControl168.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl168.Appearance.Options.UseFont = true;
            labelControl168.Location = new Point(66, 925);
            labelControl168.Name = "labelControl168";
            labelControl168.Size = new Size(62, 13);
            labelControl168.TabIndex = 17;
            labelControl168.Text = "Açıklama 9";
            // 
            // DefaultAciklama9
            // 
            DefaultAciklama9.Location = new Point(267, 922);
            DefaultAciklama9.Name = "DefaultAciklama9";
            DefaultAciklama9.Size = new Size(114, 20);
            DefaultAciklama9.TabIndex = 182;
            DefaultAciklama9.KeyDown += ParametreTextEdit_KeyDown;
            DefaultAciklama9.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluAciklama8
            // 
            ZorunluAciklama8.Anchor = AnchorStyles.None;
            ZorunluAciklama8.Location = new Point(408, 895);
            ZorunluAciklama8.Name = "ZorunluAciklama8";
            ZorunluAciklama8.Properties.Caption = "";
            ZorunluAciklama8.RightToLeft = RightToLeft.No;
            ZorunluAciklama8.Size = new Size(18, 20);
            ZorunluAciklama8.TabIndex = 197;
            ZorunluAciklama8.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluAciklama8.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultAciklama8
            // 
            DefaultAciklama8.Location = new Point(267, 895);
            DefaultAciklama8.Name = "DefaultAciklama8";
            DefaultAciklama8.Size = new Size(114, 20);
            DefaultAciklama8.TabIndex = 181;
            DefaultAciklama8.KeyDown += ParametreTextEdit_KeyDown;
            DefaultAciklama8.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeAciklama8
            // 
            GormeAciklama8.Anchor = AnchorStyles.None;
            GormeAciklama8.Location = new Point(221, 895);
            GormeAciklama8.Name = "GormeAciklama8";
            GormeAciklama8.Properties.Caption = "";
            GormeAciklama8.RightToLeft = RightToLeft.No;
            GormeAciklama8.Size = new Size(18, 20);
            GormeAciklama8.TabIndex = 155;
            GormeAciklama8.KeyDown += ParametreTextEdit_KeyDown;
            GormeAciklama8.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakDegistirebilmeAciklama8
            // 
            HakDegistirebilmeAciklama8.Anchor = AnchorStyles.None;
            HakDegistirebilmeAciklama8.Location = new Point(155, 895);
            HakDegistirebilmeAciklama8.Name = "HakDegistirebilmeAciklama8";
            HakDegistirebilmeAciklama8.Properties.Caption = "";
            HakDegistirebilmeAciklama8.Size = new Size(18, 20);
            HakDegistirebilmeAciklama8.TabIndex = 173;
            HakDegistirebilmeAciklama8.KeyDown += ParametreTextEdit_KeyDown;
            HakDegistirebilmeAciklama8.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl167
            // 
            labelControl167.Anchor = AnchorStyles.Right;
            labelControl167.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl167.Appearance.Options.UseFont = true;
            labelControl167.Location = new Point(66, 898);
            labelControl167.Name = "labelControl167";
            labelControl167.Size = new Size(62, 13);
            labelControl167.TabIndex = 16;
            labelControl167.Text = "Açıklama 8";
            // 
            // labelControl166
            // 
            labelControl166.Anchor = AnchorStyles.Right;
            labelControl166.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl166.Appearance.Options.UseFont = true;
            labelControl166.Location = new Point(66, 871);
            labelControl166.Name = "labelControl166";
            labelControl166.Size = new Size(62, 13);
            labelControl166.TabIndex = 15;
            labelControl166.Text = "Açıklama 7";
            // 
            // HakDegistirebilmeAciklama7
            // 
            HakDegistirebilmeAciklama7.Anchor = AnchorStyles.None;
            HakDegistirebilmeAciklama7.Location = new Point(155, 868);
            HakDegistirebilmeAciklama7.Name = "HakDegistirebilmeAciklama7";
            HakDegistirebilmeAciklama7.Properties.Caption = "";
            HakDegistirebilmeAciklama7.Size = new Size(18, 20);
            HakDegistirebilmeAciklama7.TabIndex = 167;
            HakDegistirebilmeAciklama7.KeyDown += ParametreTextEdit_KeyDown;
            HakDegistirebilmeAciklama7.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeAciklama7
            // 
            GormeAciklama7.Anchor = AnchorStyles.None;
            GormeAciklama7.Location = new Point(221, 868);
            GormeAciklama7.Name = "GormeAciklama7";
            GormeAciklama7.Properties.Caption = "";
            GormeAciklama7.RightToLeft = RightToLeft.No;
            GormeAciklama7.Size = new Size(18, 20);
            GormeAciklama7.TabIndex = 154;
            GormeAciklama7.KeyDown += ParametreTextEdit_KeyDown;
            GormeAciklama7.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultAciklama7
            // 
            DefaultAciklama7.Location = new Point(267, 868);
            DefaultAciklama7.Name = "DefaultAciklama7";
            DefaultAciklama7.Size = new Size(114, 20);
            DefaultAciklama7.TabIndex = 180;
            DefaultAciklama7.KeyDown += ParametreTextEdit_KeyDown;
            DefaultAciklama7.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluAciklama7
            // 
            ZorunluAciklama7.Anchor = AnchorStyles.None;
            ZorunluAciklama7.Location = new Point(408, 868);
            ZorunluAciklama7.Name = "ZorunluAciklama7";
            ZorunluAciklama7.Properties.Caption = "";
            ZorunluAciklama7.RightToLeft = RightToLeft.No;
            ZorunluAciklama7.Size = new Size(18, 20);
            ZorunluAciklama7.TabIndex = 196;
            ZorunluAciklama7.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluAciklama7.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluAciklama6
            // 
            ZorunluAciklama6.Anchor = AnchorStyles.None;
            ZorunluAciklama6.Location = new Point(408, 841);
            ZorunluAciklama6.Name = "ZorunluAciklama6";
            ZorunluAciklama6.Properties.Caption = "";
            ZorunluAciklama6.RightToLeft = RightToLeft.No;
            ZorunluAciklama6.Size = new Size(18, 20);
            ZorunluAciklama6.TabIndex = 195;
            ZorunluAciklama6.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluAciklama6.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultAciklama6
            // 
            DefaultAciklama6.Location = new Point(267, 841);
            DefaultAciklama6.Name = "DefaultAciklama6";
            DefaultAciklama6.Size = new Size(114, 20);
            DefaultAciklama6.TabIndex = 179;
            DefaultAciklama6.KeyDown += ParametreTextEdit_KeyDown;
            DefaultAciklama6.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeAciklama6
            // 
            GormeAciklama6.Anchor = AnchorStyles.None;
            GormeAciklama6.Location = new Point(221, 841);
            GormeAciklama6.Name = "GormeAciklama6";
            GormeAciklama6.Properties.Caption = "";
            GormeAciklama6.RightToLeft = RightToLeft.No;
            GormeAciklama6.Size = new Size(18, 20);
            GormeAciklama6.TabIndex = 153;
            GormeAciklama6.KeyDown += ParametreTextEdit_KeyDown;
            GormeAciklama6.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakDegistirebilmeAciklama6
            // 
            HakDegistirebilmeAciklama6.Anchor = AnchorStyles.None;
            HakDegistirebilmeAciklama6.Location = new Point(155, 841);
            HakDegistirebilmeAciklama6.Name = "HakDegistirebilmeAciklama6";
            HakDegistirebilmeAciklama6.Properties.Caption = "";
            HakDegistirebilmeAciklama6.Size = new Size(18, 20);
            HakDegistirebilmeAciklama6.TabIndex = 168;
            HakDegistirebilmeAciklama6.KeyDown += ParametreTextEdit_KeyDown;
            HakDegistirebilmeAciklama6.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl165
            // 
            labelControl165.Anchor = AnchorStyles.Right;
            labelControl165.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl165.Appearance.Options.UseFont = true;
            labelControl165.Location = new Point(66, 844);
            labelControl165.Name = "labelControl165";
            labelControl165.Size = new Size(62, 13);
            labelControl165.TabIndex = 14;
            labelControl165.Text = "Açıklama 6";
            // 
            // labelControl164
            // 
            labelControl164.Anchor = AnchorStyles.Right;
            labelControl164.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl164.Appearance.Options.UseFont = true;
            labelControl164.Location = new Point(66, 817);
            labelControl164.Name = "labelControl164";
            labelControl164.Size = new Size(62, 13);
            labelControl164.TabIndex = 13;
            labelControl164.Text = "Açıklama 5";
            // 
            // HakDegistirebilmeAciklama5
            // 
            HakDegistirebilmeAciklama5.Anchor = AnchorStyles.None;
            HakDegistirebilmeAciklama5.Location = new Point(155, 814);
            HakDegistirebilmeAciklama5.Name = "HakDegistirebilmeAciklama5";
            HakDegistirebilmeAciklama5.Properties.Caption = "";
            HakDegistirebilmeAciklama5.Size = new Size(18, 20);
            HakDegistirebilmeAciklama5.TabIndex = 169;
            HakDegistirebilmeAciklama5.KeyDown += ParametreTextEdit_KeyDown;
            HakDegistirebilmeAciklama5.MouseClick += ParametreCheckEditMouseClick;
            // 
            // GormeAciklama5
            // 
            GormeAciklama5.Anchor = AnchorStyles.None;
            GormeAciklama5.Location = new Point(221, 814);
            GormeAciklama5.Name = "GormeAciklama5";
            GormeAciklama5.Properties.Caption = "";
            GormeAciklama5.RightToLeft = RightToLeft.No;
            GormeAciklama5.Size = new Size(18, 20);
            GormeAciklama5.TabIndex = 152;
            GormeAciklama5.KeyDown += ParametreTextEdit_KeyDown;
            GormeAciklama5.MouseClick += ParametreCheckEditMouseClick;
            // 
            // DefaultAciklama5
            // 
            DefaultAciklama5.Location = new Point(267, 814);
            DefaultAciklama5.Name = "DefaultAciklama5";
            DefaultAciklama5.Size = new Size(114, 20);
            DefaultAciklama5.TabIndex = 178;
            DefaultAciklama5.KeyDown += ParametreTextEdit_KeyDown;
            DefaultAciklama5.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ZorunluAciklama5
            // 
            ZorunluAciklama5.Anchor = AnchorStyles.None;
            ZorunluAciklama5.Location = new Point(408, 814);
            ZorunluAciklama5.Name = "ZorunluAciklama5";
            ZorunluAciklama5.Properties.Caption = "";
            ZorunluAciklama5.RightToLeft = RightToLeft.No;
            ZorunluAciklama5.Size = new Size(18, 20);
            ZorunluAciklama5.TabIndex = 194;
            ZorunluAciklama5.KeyDown += ParametreTextEdit_KeyDown;
            ZorunluAciklama5.MouseClick += ParametreCheckEditMouseClick;
        }
    }
}
