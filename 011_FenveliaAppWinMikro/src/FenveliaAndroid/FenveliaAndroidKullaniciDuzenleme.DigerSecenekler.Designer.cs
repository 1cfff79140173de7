using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.IO.Ports;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid;

public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
{
    private void InitializeComponentPart76()
    {
        xtraTabPage21.Controls.Add(this.labelControl718);
        xtraTabPage21.Controls.Add(this.labelControl716);
        xtraTabPage21.Controls.Add(this.SiparisFazlaKarsilamaYuzdesi);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceFirmaNo3);
        xtraTabPage21.Controls.Add(this.labelControl435);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceFirmaNo2);
        xtraTabPage21.Controls.Add(this.labelControl434);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceFirmaNo1);
        xtraTabPage21.Controls.Add(this.labelControl433);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceFirmaNo0);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceEvrakSeriDegistirFirmaNo3);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceEvrakSeriDegistirFirmaNo2);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceEvrakSeriDegistirFirmaNo1);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceEvrakSeriDegistirFirmaNo0);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceEvrakSeriDegistir);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceProjeKoduDegistirFirmaNo3);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceDepoDegistirFirmaNo3);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSubeDegistirFirmaNo3);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceProjeKoduDegistirFirmaNo2);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceDepoDegistirFirmaNo2);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSubeDegistirFirmaNo2);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceProjeKoduDegistirFirmaNo1);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceDepoDegistirFirmaNo1);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSubeDegistirFirmaNo1);
        xtraTabPage21.Controls.Add(this.labelControl432);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceProjeKoduDegistirFirmaNo0);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceDepoDegistirFirmaNo0);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSubeDegistirFirmaNo0);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceProjeKoduDegistir);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSorumlulukMerkeziDegistir);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceDepoDegistir);
        xtraTabPage21.Controls.Add(this.FirmaDegisinceSubeDegistir);
        xtraTabPage21.Controls.Add(this.labelControl431);
        xtraTabPage21.Controls.Add(this.labelControl364);
        xtraTabPage21.Controls.Add(this.labelControl363);
        xtraTabPage21.Controls.Add(this.YeniEvrakSiraNoOfflineVerSatirSayisi);
        xtraTabPage21.Controls.Add(this.YazdirmaOfflineKaydiTekrarOlustur);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin10);
        xtraTabPage21.Controls.Add(this.labelControl305);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin9);
        xtraTabPage21.Controls.Add(this.labelControl304);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin8);
        xtraTabPage21.Controls.Add(this.labelControl303);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin7);
        xtraTabPage21.Controls.Add(this.labelControl302);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin6);
        xtraTabPage21.Controls.Add(this.labelControl301);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin5);
        xtraTabPage21.Controls.Add(this.labelControl300);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin4);
        xtraTabPage21.Controls.Add(this.labelControl299);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin3);
        xtraTabPage21.Controls.Add(this.labelControl298);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin2);
        xtraTabPage21.Controls.Add(this.labelControl297);
        xtraTabPage21.Controls.Add(this.EvrakAciklamaMetin1);
        xtraTabPage21.Controls.Add(this.labelControl295);
        xtraTabPage21.Controls.Add(this.YeniEvrakSiraNoOfflineVer);
        xtraTabPage21.Controls.Add(this.labelControl242);
        xtraTabPage21.Controls.Add(this.labelControl241);
        xtraTabPage21.Controls.Add(this.EvrakGirisiMaksimumSatirSayisi);
        xtraTabPage21.Controls.Add(this.EvrakGirisindeTemsilciKodunuCariKarttanOku);
        xtraTabPage21.Name = "xtraTabPage21";
        xtraTabPage21.Size = new System.Drawing.Size(820, 647);
        xtraTabPage21.Text = "Diğer";

        //
        // labelControl1296
        //
        this.labelControl1296.Appearance.Options.UseTextOptions = true;
        this.labelControl1296.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1296.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1296.Location = new System.Drawing.Point(15, 16);
        this.labelControl1296.Name = "labelControl1296";
        this.labelControl1296.Size = new System.Drawing.Size(305, 13);
        this.labelControl1296.TabIndex = 275;
        this.labelControl1296.Text = "Kaç gün öncesine evrak girebilir (Sunucu zamanı dikkate alınır) : ";
        //
        // labelControl1297
        //
        this.labelControl1297.Appearance.Options.UseTextOptions = true;
        this.labelControl1297.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl1297.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1297.Location = new System.Drawing.Point(381, 16);
        this.labelControl1297.Name = "labelControl1297";
        this.labelControl1297.Size = new System.Drawing.Size(169, 13);
        this.labelControl1297.TabIndex = 274;
        this.labelControl1297.Text = "(-1 olduğunda dikkate alınmaz)";
        //
        // SadeceBuguneEvrakGirebilir
        //
        this.SadeceBuguneEvrakGirebilir.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.SadeceBuguneEvrakGirebilir.Location = new System.Drawing.Point(326, 13);
        this.SadeceBuguneEvrakGirebilir.Name = "SadeceBuguneEvrakGirebilir";
        this.SadeceBuguneEvrakGirebilir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.SadeceBuguneEvrakGirebilir.Properties.IsFloatValue = false;
        this.SadeceBuguneEvrakGirebilir.Properties.Mask.EditMask = "N00";
        this.SadeceBuguneEvrakGirebilir.Size = new System.Drawing.Size(50, 20);
        this.SadeceBuguneEvrakGirebilir.TabIndex = 273;
        //
        // SepetteMevcutKontroluYap
        //
        this.SepetteMevcutKontroluYap.Location = new System.Drawing.Point(16, 319);
        this.SepetteMevcutKontroluYap.Name = "SepetteMevcutKontroluYap";
        this.SepetteMevcutKontroluYap.Properties.Caption = "Sepette mevcut kontrolü yap";
        this.SepetteMevcutKontroluYap.Size = new System.Drawing.Size(261, 20);
        this.SepetteMevcutKontroluYap.TabIndex = 271;
        //
        // RafTransferiYapabilir
        //
        this.RafTransferiYapabilir.Location = new System.Drawing.Point(155, 389);
        this.RafTransferiYapabilir.Name = "RafTransferiYapabilir";
        this.RafTransferiYapabilir.Properties.Caption = "Raf transferi yapabilir";
        this.RafTransferiYapabilir.Size = new System.Drawing.Size(131, 20);
        this.RafTransferiYapabilir.TabIndex = 270;
        //
        // labelControl1223
        //
        this.labelControl1223.Appearance.Options.UseTextOptions = true;
        this.labelControl1223.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl1223.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1223.Location = new System.Drawing.Point(15, 345);
        this.labelControl1223.Name = "labelControl1223";
        this.labelControl1223.Size = new System.Drawing.Size(122, 13);
        this.labelControl1223.TabIndex = 269;
        this.labelControl1223.Text = "Karlılık gösterme şekli : ";
        //
        // EvrakGirisiKarlilikGostermeSekli
        //
        this.EvrakGirisiKarlilikGostermeSekli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.EvrakGirisiKarlilikGostermeSekli.FormattingEnabled = true;
        this.EvrakGirisiKarlilikGostermeSekli.Location = new System.Drawing.Point(143, 342);
        this.EvrakGirisiKarlilikGostermeSekli.Name = "EvrakGirisiKarlilikGostermeSekli";
        this.EvrakGirisiKarlilikGostermeSekli.Size = new System.Drawing.Size(174, 21);
        this.EvrakGirisiKarlilikGostermeSekli.TabIndex = 268;
        //
        // labelControl1222
        //
        this.labelControl1222.Appearance.Options.UseTextOptions = true;
        this.labelControl1222.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl1222.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1222.Location = new System.Drawing.Point(72, 440);
        this.labelControl1222.Name = "labelControl1222";
        this.labelControl1222.Size = new System.Drawing.Size(306, 18);
        this.labelControl1222.TabIndex = 267;
        this.labelControl1222.Text = "Raf isimlerini virgül ile ayırınız. Örn : A01,A02,A03,B1,B2,B3";
        //
        // Raflar
        //
        this.Raflar.Location = new System.Drawing.Point(72, 414);
        this.Raflar.Name = "Raflar";
        this.Raflar.Size = new System.Drawing.Size(729, 20);
        this.Raflar.TabIndex = 266;
        //
        // labelControl1221
        //
        this.labelControl1221.Appearance.Options.UseTextOptions = true;
        this.labelControl1221.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1221.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1221.Location = new System.Drawing.Point(18, 417);
        this.labelControl1221.Name = "labelControl1221";
        this.labelControl1221.Size = new System.Drawing.Size(48, 13);
        this.labelControl1221.TabIndex = 265;
        this.labelControl1221.Text = "Raflar :";
        //
        // RafTakibiAktif
        //
        this.RafTakibiAktif.Location = new System.Drawing.Point(18, 389);
        this.RafTakibiAktif.Name = "RafTakibiAktif";
        this.RafTakibiAktif.Properties.Caption = "Raf takibi aktif";
        this.RafTakibiAktif.Size = new System.Drawing.Size(131, 20);
        this.RafTakibiAktif.TabIndex = 264;
        //
        // labelControl1220
        //
        this.labelControl1220.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.labelControl1220.Appearance.Options.UseFont = true;
        this.labelControl1220.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1220.Location = new System.Drawing.Point(15, 364);
        this.labelControl1220.Name = "labelControl1220";
        this.labelControl1220.Size = new System.Drawing.Size(169, 19);
        this.labelControl1220.TabIndex = 263;
        this.labelControl1220.Text = "Stok raf takibi";
        //
        // ProjeDegisinceSorumlulukMerkeziniAta
        //
        this.ProjeDegisinceSorumlulukMerkeziniAta.Location = new System.Drawing.Point(16, 250);
        this.ProjeDegisinceSorumlulukMerkeziniAta.Name = "ProjeDegisinceSorumlulukMerkeziniAta";
        this.ProjeDegisinceSorumlulukMerkeziniAta.Properties.Caption = "Proje değişince sorumluluk merkezini projeden ata";
        this.ProjeDegisinceSorumlulukMerkeziniAta.Size = new System.Drawing.Size(340, 20);
        this.ProjeDegisinceSorumlulukMerkeziniAta.TabIndex = 276;
        this.ProjeDegisinceSorumlulukMerkeziniAta.KeyDown += this.ParametreTextEdit_KeyDown;
        this.ProjeDegisinceSorumlulukMerkeziniAta.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // ProjeOzelAlanlariniGoster
        //
        this.ProjeOzelAlanlariniGoster.Location = new System.Drawing.Point(16, 274);
        this.ProjeOzelAlanlariniGoster.Name = "ProjeOzelAlanlariniGoster";
        this.ProjeOzelAlanlariniGoster.Properties.Caption = "Proje özel alanlarını (1-2-3) evrak detayında göster";
        this.ProjeOzelAlanlariniGoster.Size = new System.Drawing.Size(340, 20);
        this.ProjeOzelAlanlariniGoster.TabIndex = 277;
        this.ProjeOzelAlanlariniGoster.KeyDown += this.ParametreTextEdit_KeyDown;
        this.ProjeOzelAlanlariniGoster.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // labelControl1211
        //
        this.labelControl1211.Appearance.Options.UseTextOptions = true;
        this.labelControl1211.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1211.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1211.Location = new System.Drawing.Point(18, 224);
        this.labelControl1211.Name = "labelControl1211";
        this.labelControl1211.Size = new System.Drawing.Size(152, 13);
        this.labelControl1211.TabIndex = 262;
        this.labelControl1211.Text = "Fiyat ondalık hane sayısı : ";
        //
        // StokListelemeKurusHaneSayisi
        //
        this.StokListelemeKurusHaneSayisi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.StokListelemeKurusHaneSayisi.Location = new System.Drawing.Point(176, 221);
        this.StokListelemeKurusHaneSayisi.Name = "StokListelemeKurusHaneSayisi";
        this.StokListelemeKurusHaneSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.StokListelemeKurusHaneSayisi.Size = new System.Drawing.Size(44, 20);
        this.StokListelemeKurusHaneSayisi.TabIndex = 260;
        //
        // EvrakGirisiSepetteUrunVarkenKapamaHesapKoduDegisebilir
        //
        this.EvrakGirisiSepetteUrunVarkenKapamaHesapKoduDegisebilir.Location = new System.Drawing.Point(489, 369);
        this.EvrakGirisiSepetteUrunVarkenKapamaHesapKoduDegisebilir.Name = "EvrakGirisiSepetteUrunVarkenKapamaHesapKoduDegisebilir";
        this.EvrakGirisiSepetteUrunVarkenKapamaHesapKoduDegisebilir.Properties.Caption = "Sepette ürün varken kapama hesap kodu değiştirebilir";
        this.EvrakGirisiSepetteUrunVarkenKapamaHesapKoduDegisebilir.Size = new System.Drawing.Size(301, 20);
        this.EvrakGirisiSepetteUrunVarkenKapamaHesapKoduDegisebilir.TabIndex = 259;
        //
        // EvrakGirisiSepetteUrunVarkenKapamaSekliDegisebilir
        //
        this.EvrakGirisiSepetteUrunVarkenKapamaSekliDegisebilir.Location = new System.Drawing.Point(489, 344);
        this.EvrakGirisiSepetteUrunVarkenKapamaSekliDegisebilir.Name = "EvrakGirisiSepetteUrunVarkenKapamaSekliDegisebilir";
        this.EvrakGirisiSepetteUrunVarkenKapamaSekliDegisebilir.Properties.Caption = "Sepette ürün varken kapama şekli değiştirebilir";
        this.EvrakGirisiSepetteUrunVarkenKapamaSekliDegisebilir.Size = new System.Drawing.Size(261, 20);
        this.EvrakGirisiSepetteUrunVarkenKapamaSekliDegisebilir.TabIndex = 258;
        //
        // EvrakGirisiSepetteUrunVarkenCariDegisebilir
        //
        this.EvrakGirisiSepetteUrunVarkenCariDegisebilir.Location = new System.Drawing.Point(489, 319);
        this.EvrakGirisiSepetteUrunVarkenCariDegisebilir.Name = "EvrakGirisiSepetteUrunVarkenCariDegisebilir";
        this.EvrakGirisiSepetteUrunVarkenCariDegisebilir.Properties.Caption = "Sepette ürün varken cari değiştirebilir";
        this.EvrakGirisiSepetteUrunVarkenCariDegisebilir.Size = new System.Drawing.Size(213, 20);
        this.EvrakGirisiSepetteUrunVarkenCariDegisebilir.TabIndex = 257;
        //
        // labelControl65
        //
        this.labelControl65.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.labelControl65.Appearance.Options.UseFont = true;
        this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl65.Location = new System.Drawing.Point(614, 16);
        this.labelControl65.Name = "labelControl65";
        this.labelControl65.Size = new System.Drawing.Size(195, 19);
        this.labelControl65.TabIndex = 256;
        this.labelControl65.Text = "Evrak açıklama başlıkları";
        //
        // labelControl718
        //
        this.labelControl718.Appearance.Options.UseTextOptions = true;
        this.labelControl718.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl718.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl718.Location = new System.Drawing.Point(176, 193);
        this.labelControl718.Name = "labelControl718";
        this.labelControl718.Size = new System.Drawing.Size(373, 18);
        this.labelControl718.TabIndex = 255;
        this.labelControl718.Text = "Örn : %15 yazıldığı zaman 100 adetlik sipariş 115 adete kadar karşılanabilir.";
        //
        // labelControl716
        //
        this.labelControl716.Appearance.Options.UseTextOptions = true;
        this.labelControl716.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl716.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl716.Location = new System.Drawing.Point(15, 173);
        this.labelControl716.Name = "labelControl716";
        this.labelControl716.Size = new System.Drawing.Size(152, 13);
        this.labelControl716.TabIndex = 254;
        this.labelControl716.Text = "Sipariş fazla karşılama yüzdesi :";
        //
        // SiparisFazlaKarsilamaYuzdesi
        //
        this.SiparisFazlaKarsilamaYuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.SiparisFazlaKarsilamaYuzdesi.Location = new System.Drawing.Point(176, 171);
        this.SiparisFazlaKarsilamaYuzdesi.Name = "SiparisFazlaKarsilamaYuzdesi";
        this.SiparisFazlaKarsilamaYuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.SiparisFazlaKarsilamaYuzdesi.Properties.IsFloatValue = false;
        this.SiparisFazlaKarsilamaYuzdesi.Properties.Mask.EditMask = "N00";
        this.SiparisFazlaKarsilamaYuzdesi.Size = new System.Drawing.Size(92, 20);
        this.SiparisFazlaKarsilamaYuzdesi.TabIndex = 253;
        //
        // FirmaDegisinceFirmaNo3
        //
        this.FirmaDegisinceFirmaNo3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceFirmaNo3.Location = new System.Drawing.Point(638, 480);
        this.FirmaDegisinceFirmaNo3.Name = "FirmaDegisinceFirmaNo3";
        this.FirmaDegisinceFirmaNo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceFirmaNo3.Properties.IsFloatValue = false;
        this.FirmaDegisinceFirmaNo3.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceFirmaNo3.Size = new System.Drawing.Size(42, 20);
        this.FirmaDegisinceFirmaNo3.TabIndex = 242;
        this.FirmaDegisinceFirmaNo3.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceFirmaNo3.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // labelControl435
        //
        this.labelControl435.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.labelControl435.Appearance.Options.UseFont = true;
        this.labelControl435.Appearance.Options.UseTextOptions = true;
        this.labelControl435.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl435.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl435.Location = new System.Drawing.Point(559, 481);
        this.labelControl435.Name = "labelControl435";
        this.labelControl435.Size = new System.Drawing.Size(73, 19);
        this.labelControl435.TabIndex = 241;
        this.labelControl435.Text = "Firma no";
        //
        // FirmaDegisinceFirmaNo2
        //
        this.FirmaDegisinceFirmaNo2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceFirmaNo2.Location = new System.Drawing.Point(501, 480);
        this.FirmaDegisinceFirmaNo2.Name = "FirmaDegisinceFirmaNo2";
        this.FirmaDegisinceFirmaNo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceFirmaNo2.Properties.IsFloatValue = false;
        this.FirmaDegisinceFirmaNo2.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceFirmaNo2.Size = new System.Drawing.Size(42, 20);
        this.FirmaDegisinceFirmaNo2.TabIndex = 240;
        this.FirmaDegisinceFirmaNo2.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceFirmaNo2.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // labelControl434
        //
        this.labelControl434.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.labelControl434.Appearance.Options.UseFont = true;
        this.labelControl434.Appearance.Options.UseTextOptions = true;
        this.labelControl434.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl434.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl434.Location = new System.Drawing.Point(422, 481);
        this.labelControl434.Name = "labelControl434";
        this.labelControl434.Size = new System.Drawing.Size(73, 19);
        this.labelControl434.TabIndex = 239;
        this.labelControl434.Text = "Firma no";
        //
        // FirmaDegisinceFirmaNo1
        //
        this.FirmaDegisinceFirmaNo1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceFirmaNo1.Location = new System.Drawing.Point(363, 481);
        this.FirmaDegisinceFirmaNo1.Name = "FirmaDegisinceFirmaNo1";
        this.FirmaDegisinceFirmaNo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceFirmaNo1.Properties.IsFloatValue = false;
        this.FirmaDegisinceFirmaNo1.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceFirmaNo1.Size = new System.Drawing.Size(42, 20);
        this.FirmaDegisinceFirmaNo1.TabIndex = 238;
        this.FirmaDegisinceFirmaNo1.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceFirmaNo1.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // labelControl433
        //
        this.labelControl433.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.labelControl433.Appearance.Options.UseFont = true;
        this.labelControl433.Appearance.Options.UseTextOptions = true;
        this.labelControl433.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl433.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl433.Location = new System.Drawing.Point(284, 482);
        this.labelControl433.Name = "labelControl433";
        this.labelControl433.Size = new System.Drawing.Size(73, 19);
        this.labelControl433.TabIndex = 237;
        this.labelControl433.Text = "Firma no";
        //
        // FirmaDegisinceFirmaNo0
        //
        this.FirmaDegisinceFirmaNo0.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceFirmaNo0.Location = new System.Drawing.Point(225, 481);
        this.FirmaDegisinceFirmaNo0.Name = "FirmaDegisinceFirmaNo0";
        this.FirmaDegisinceFirmaNo0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceFirmaNo0.Properties.IsFloatValue = false;
        this.FirmaDegisinceFirmaNo0.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceFirmaNo0.Size = new System.Drawing.Size(42, 20);
        this.FirmaDegisinceFirmaNo0.TabIndex = 236;
        this.FirmaDegisinceFirmaNo0.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceFirmaNo0.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceEvrakSeriDegistirFirmaNo3
        //
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo3.Location = new System.Drawing.Point(559, 611);
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo3.Name = "FirmaDegisinceEvrakSeriDegistirFirmaNo3";
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo3.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo3.TabIndex = 235;
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo3.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo3.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceEvrakSeriDegistirFirmaNo2
        //
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo2.Location = new System.Drawing.Point(422, 611);
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo2.Name = "FirmaDegisinceEvrakSeriDegistirFirmaNo2";
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo2.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo2.TabIndex = 234;
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo2.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo2.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceEvrakSeriDegistirFirmaNo1
        //
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo1.Location = new System.Drawing.Point(284, 611);
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo1.Name = "FirmaDegisinceEvrakSeriDegistirFirmaNo1";
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo1.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo1.TabIndex = 233;
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo1.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo1.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceEvrakSeriDegistirFirmaNo0
        //
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo0.Location = new System.Drawing.Point(146, 611);
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo0.Name = "FirmaDegisinceEvrakSeriDegistirFirmaNo0";
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo0.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo0.TabIndex = 232;
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo0.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceEvrakSeriDegistirFirmaNo0.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceEvrakSeriDegistir
        //
        this.FirmaDegisinceEvrakSeriDegistir.Location = new System.Drawing.Point(15, 609);
        this.FirmaDegisinceEvrakSeriDegistir.Name = "FirmaDegisinceEvrakSeriDegistir";
        this.FirmaDegisinceEvrakSeriDegistir.Properties.Caption = "Evrak seri";
        this.FirmaDegisinceEvrakSeriDegistir.Size = new System.Drawing.Size(122, 20);
        this.FirmaDegisinceEvrakSeriDegistir.TabIndex = 231;
        this.FirmaDegisinceEvrakSeriDegistir.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceEvrakSeriDegistir.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceProjeKoduDegistirFirmaNo3
        //
        this.FirmaDegisinceProjeKoduDegistirFirmaNo3.Location = new System.Drawing.Point(559, 585);
        this.FirmaDegisinceProjeKoduDegistirFirmaNo3.Name = "FirmaDegisinceProjeKoduDegistirFirmaNo3";
        this.FirmaDegisinceProjeKoduDegistirFirmaNo3.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceProjeKoduDegistirFirmaNo3.TabIndex = 229;
        this.FirmaDegisinceProjeKoduDegistirFirmaNo3.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceProjeKoduDegistirFirmaNo3.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3
        //
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3.Location = new System.Drawing.Point(559, 559);
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3.Name = "FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3";
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3.TabIndex = 228;
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceDepoDegistirFirmaNo3
        //
        this.FirmaDegisinceDepoDegistirFirmaNo3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceDepoDegistirFirmaNo3.Location = new System.Drawing.Point(559, 533);
        this.FirmaDegisinceDepoDegistirFirmaNo3.Name = "FirmaDegisinceDepoDegistirFirmaNo3";
        this.FirmaDegisinceDepoDegistirFirmaNo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceDepoDegistirFirmaNo3.Properties.IsFloatValue = false;
        this.FirmaDegisinceDepoDegistirFirmaNo3.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceDepoDegistirFirmaNo3.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceDepoDegistirFirmaNo3.TabIndex = 227;
        this.FirmaDegisinceDepoDegistirFirmaNo3.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceDepoDegistirFirmaNo3.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceSubeDegistirFirmaNo3
        //
        this.FirmaDegisinceSubeDegistirFirmaNo3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceSubeDegistirFirmaNo3.Location = new System.Drawing.Point(559, 507);
        this.FirmaDegisinceSubeDegistirFirmaNo3.Name = "FirmaDegisinceSubeDegistirFirmaNo3";
        this.FirmaDegisinceSubeDegistirFirmaNo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceSubeDegistirFirmaNo3.Properties.IsFloatValue = false;
        this.FirmaDegisinceSubeDegistirFirmaNo3.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceSubeDegistirFirmaNo3.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceSubeDegistirFirmaNo3.TabIndex = 226;
        this.FirmaDegisinceSubeDegistirFirmaNo3.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceSubeDegistirFirmaNo3.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceProjeKoduDegistirFirmaNo2
        //
        this.FirmaDegisinceProjeKoduDegistirFirmaNo2.Location = new System.Drawing.Point(422, 585);
        this.FirmaDegisinceProjeKoduDegistirFirmaNo2.Name = "FirmaDegisinceProjeKoduDegistirFirmaNo2";
        this.FirmaDegisinceProjeKoduDegistirFirmaNo2.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceProjeKoduDegistirFirmaNo2.TabIndex = 224;
        this.FirmaDegisinceProjeKoduDegistirFirmaNo2.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceProjeKoduDegistirFirmaNo2.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2
        //
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2.Location = new System.Drawing.Point(422, 559);
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2.Name = "FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2";
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2.TabIndex = 223;
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceDepoDegistirFirmaNo2
        //
        this.FirmaDegisinceDepoDegistirFirmaNo2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceDepoDegistirFirmaNo2.Location = new System.Drawing.Point(422, 533);
        this.FirmaDegisinceDepoDegistirFirmaNo2.Name = "FirmaDegisinceDepoDegistirFirmaNo2";
        this.FirmaDegisinceDepoDegistirFirmaNo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceDepoDegistirFirmaNo2.Properties.IsFloatValue = false;
        this.FirmaDegisinceDepoDegistirFirmaNo2.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceDepoDegistirFirmaNo2.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceDepoDegistirFirmaNo2.TabIndex = 222;
        this.FirmaDegisinceDepoDegistirFirmaNo2.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceDepoDegistirFirmaNo2.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceSubeDegistirFirmaNo2
        //
        this.FirmaDegisinceSubeDegistirFirmaNo2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceSubeDegistirFirmaNo2.Location = new System.Drawing.Point(422, 507);
        this.FirmaDegisinceSubeDegistirFirmaNo2.Name = "FirmaDegisinceSubeDegistirFirmaNo2";
        this.FirmaDegisinceSubeDegistirFirmaNo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceSubeDegistirFirmaNo2.Properties.IsFloatValue = false;
        this.FirmaDegisinceSubeDegistirFirmaNo2.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceSubeDegistirFirmaNo2.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceSubeDegistirFirmaNo2.TabIndex = 221;
        this.FirmaDegisinceSubeDegistirFirmaNo2.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceSubeDegistirFirmaNo2.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceProjeKoduDegistirFirmaNo1
        //
        this.FirmaDegisinceProjeKoduDegistirFirmaNo1.Location = new System.Drawing.Point(284, 585);
        this.FirmaDegisinceProjeKoduDegistirFirmaNo1.Name = "FirmaDegisinceProjeKoduDegistirFirmaNo1";
        this.FirmaDegisinceProjeKoduDegistirFirmaNo1.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceProjeKoduDegistirFirmaNo1.TabIndex = 219;
        this.FirmaDegisinceProjeKoduDegistirFirmaNo1.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceProjeKoduDegistirFirmaNo1.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1
        //
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1.Location = new System.Drawing.Point(284, 559);
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1.Name = "FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1";
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1.TabIndex = 218;
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceDepoDegistirFirmaNo1
        //
        this.FirmaDegisinceDepoDegistirFirmaNo1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceDepoDegistirFirmaNo1.Location = new System.Drawing.Point(284, 533);
        this.FirmaDegisinceDepoDegistirFirmaNo1.Name = "FirmaDegisinceDepoDegistirFirmaNo1";
        this.FirmaDegisinceDepoDegistirFirmaNo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceDepoDegistirFirmaNo1.Properties.IsFloatValue = false;
        this.FirmaDegisinceDepoDegistirFirmaNo1.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceDepoDegistirFirmaNo1.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceDepoDegistirFirmaNo1.TabIndex = 217;
        this.FirmaDegisinceDepoDegistirFirmaNo1.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceDepoDegistirFirmaNo1.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceSubeDegistirFirmaNo1
        //
        this.FirmaDegisinceSubeDegistirFirmaNo1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceSubeDegistirFirmaNo1.Location = new System.Drawing.Point(284, 507);
        this.FirmaDegisinceSubeDegistirFirmaNo1.Name = "FirmaDegisinceSubeDegistirFirmaNo1";
        this.FirmaDegisinceSubeDegistirFirmaNo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceSubeDegistirFirmaNo1.Properties.IsFloatValue = false;
        this.FirmaDegisinceSubeDegistirFirmaNo1.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceSubeDegistirFirmaNo1.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceSubeDegistirFirmaNo1.TabIndex = 216;
        this.FirmaDegisinceSubeDegistirFirmaNo1.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceSubeDegistirFirmaNo1.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // labelControl432
        //
        this.labelControl432.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.labelControl432.Appearance.Options.UseFont = true;
        this.labelControl432.Appearance.Options.UseTextOptions = true;
        this.labelControl432.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl432.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl432.Location = new System.Drawing.Point(146, 482);
        this.labelControl432.Name = "labelControl432";
        this.labelControl432.Size = new System.Drawing.Size(73, 19);
        this.labelControl432.TabIndex = 215;
        this.labelControl432.Text = "Firma no";
        //
        // FirmaDegisinceProjeKoduDegistirFirmaNo0
        //
        this.FirmaDegisinceProjeKoduDegistirFirmaNo0.Location = new System.Drawing.Point(146, 585);
        this.FirmaDegisinceProjeKoduDegistirFirmaNo0.Name = "FirmaDegisinceProjeKoduDegistirFirmaNo0";
        this.FirmaDegisinceProjeKoduDegistirFirmaNo0.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceProjeKoduDegistirFirmaNo0.TabIndex = 214;
        this.FirmaDegisinceProjeKoduDegistirFirmaNo0.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceProjeKoduDegistirFirmaNo0.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0
        //
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0.Location = new System.Drawing.Point(146, 559);
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0.Name = "FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0";
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0.TabIndex = 213;
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceDepoDegistirFirmaNo0
        //
        this.FirmaDegisinceDepoDegistirFirmaNo0.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.FirmaDegisinceDepoDegistirFirmaNo0.Location = new System.Drawing.Point(146, 533);
        this.FirmaDegisinceDepoDegistirFirmaNo0.Name = "FirmaDegisinceDepoDegistirFirmaNo0";
        this.FirmaDegisinceDepoDegistirFirmaNo0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.FirmaDegisinceDepoDegistirFirmaNo0.Properties.IsFloatValue = false;
        this.FirmaDegisinceDepoDegistirFirmaNo0.Properties.Mask.EditMask = "N00";
        this.FirmaDegisinceDepoDegistirFirmaNo0.Size = new System.Drawing.Size(121, 20);
        this.FirmaDegisinceDepoDegistirFirmaNo0.TabIndex = 212;
        this.FirmaDegisinceDepoDegistirFirmaNo0.KeyDown += this.ParametreTextEdit_KeyDown;
        this.FirmaDegisinceDepoDegistirFirmaNo0.MouseClick += this.ParametreCheckEditMouseClick;
        //
        // FirmaDegisinceSubeDegistirFirmaNo0
        //
        this.FirmaDegisinceSubeDegistirFirmaNo0.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
    }
}
