using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Resources;
using IxmeTro.Win.Form;
using DevExpress.XtraTab;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
  public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
  {
    private void InitializeComponentPart45()
    {
      this.SiparisKarsilamaToplamlariGosterBirimi.Size = new Size(106, 21);
      this.SiparisKarsilamaToplamlariGosterBirimi.TabIndex = 158;
      this.SiparisKarsilamaToplamlariGosterBirimi.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaToplamlariGosterBirimi.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaToplamlariGoster.Location = new Point(36, 197);
      this.SiparisKarsilamaToplamlariGoster.Name = "SiparisKarsilamaToplamlariGoster";
      this.SiparisKarsilamaToplamlariGoster.Properties.Caption = "Karşılanan miktar / Toplam miktar bilgisini göster";
      this.SiparisKarsilamaToplamlariGoster.Size = new Size(251, 20);
      this.SiparisKarsilamaToplamlariGoster.TabIndex = 157;
      this.SiparisKarsilamaToplamlariGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaToplamlariGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaSonOkutulanUrunBilgisiniGoster.Location = new Point(36, 172);
      this.SiparisKarsilamaSonOkutulanUrunBilgisiniGoster.Name = "SiparisKarsilamaSonOkutulanUrunBilgisiniGoster";
      this.SiparisKarsilamaSonOkutulanUrunBilgisiniGoster.Properties.Caption = "Son okutulan ürün bilgisini göster";
      this.SiparisKarsilamaSonOkutulanUrunBilgisiniGoster.Size = new Size(363, 20);
      this.SiparisKarsilamaSonOkutulanUrunBilgisiniGoster.TabIndex = 156;
      this.SiparisKarsilamaSonOkutulanUrunBilgisiniGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaSonOkutulanUrunBilgisiniGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaKarsilananlariListedenCikart.Location = new Point(36, 147);
      this.SiparisKarsilamaKarsilananlariListedenCikart.Name = "SiparisKarsilamaKarsilananlariListedenCikart";
      this.SiparisKarsilamaKarsilananlariListedenCikart.Properties.Caption = "Tamamı karşılanan ürünleri listeden çıkart";
      this.SiparisKarsilamaKarsilananlariListedenCikart.Size = new Size(363, 20);
      this.SiparisKarsilamaKarsilananlariListedenCikart.TabIndex = 155;
      this.SiparisKarsilamaKarsilananlariListedenCikart.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaKarsilananlariListedenCikart.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.EvrakGirisiKarsilamaButonuGoster.Location = new Point(36, 31);
      this.EvrakGirisiKarsilamaButonuGoster.Name = "EvrakGirisiKarsilamaButonuGoster";
      this.EvrakGirisiKarsilamaButonuGoster.Properties.Caption = "Sipariş karşılama butonunu göster";
      this.EvrakGirisiKarsilamaButonuGoster.Size = new Size(192, 20);
      this.EvrakGirisiKarsilamaButonuGoster.TabIndex = 154;
      this.EvrakGirisiKarsilamaButonuGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.EvrakGirisiKarsilamaButonuGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaCagirmaTipiSor.Location = new Point(186, 97);
      this.SiparisKarsilamaCagirmaTipiSor.Name = "SiparisKarsilamaCagirmaTipiSor";
      this.SiparisKarsilamaCagirmaTipiSor.Properties.Caption = "Çağırma tipini sor";
      this.SiparisKarsilamaCagirmaTipiSor.Size = new Size(108, 20);
      this.SiparisKarsilamaCagirmaTipiSor.TabIndex = 153;
      this.SiparisKarsilamaCagirmaTipiSor.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaCagirmaTipiSor.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.labelControl15.Appearance.Options.UseTextOptions = true;
      this.labelControl15.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      this.labelControl15.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl15.Location = new Point(21, 73);
      this.labelControl15.Name = "labelControl15";
      this.labelControl15.Size = new Size(161, 13);
      this.labelControl15.TabIndex = 152;
      this.labelControl15.Text = "Varsayılan sipariş çağırma tipi :";
      this.SiparisKarsilamaDefaultCagirmaTipi.DropDownStyle = ComboBoxStyle.DropDownList;
      this.SiparisKarsilamaDefaultCagirmaTipi.FormattingEnabled = true;
      this.SiparisKarsilamaDefaultCagirmaTipi.Location = new Point(188, 70);
      this.SiparisKarsilamaDefaultCagirmaTipi.Name = "SiparisKarsilamaDefaultCagirmaTipi";
      this.SiparisKarsilamaDefaultCagirmaTipi.Size = new Size(106, 21);
      this.SiparisKarsilamaDefaultCagirmaTipi.TabIndex = 151;
      this.SiparisKarsilamaDefaultCagirmaTipi.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaDefaultCagirmaTipi.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaStokUzunluk);
      this.xtraTabPage5.Controls.Add((Control) this.labelControl85);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaStokSize);
      this.xtraTabPage5.Controls.Add((Control) this.labelControl86);
      this.xtraTabPage5.Controls.Add((Control) this.labelControl87);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaStokGosterIsim);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaStokGosterKod);
      this.xtraTabPage5.Controls.Add((Control) this.labelControl88);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaStokColor);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaCariUzunluk);
      this.xtraTabPage5.Controls.Add((Control) this.labelControl70);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaCariSize);
      this.xtraTabPage5.Controls.Add((Control) this.labelControl68);
      this.xtraTabPage5.Controls.Add((Control) this.labelControl66);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaCariGosterUnvan);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaCariGosterKod);
      this.xtraTabPage5.Controls.Add((Control) this.labelControl60);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaCariColor);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaTeslimTarihiGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaTarihGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaAciklama2Goster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaAciklamaGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaKalanMiktarGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaTeslimMiktarGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaToplamTutarGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaMiktarGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaNetFiyatGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaIskontoBilgisiGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaBrutFiyatGoster);
      this.xtraTabPage5.Controls.Add((Control) this.SiparisKarsilamaFotoGoster);
      this.xtraTabPage5.Name = "xtraTabPage5";
      this.xtraTabPage5.Size = new Size(818, 622);
      this.xtraTabPage5.Text = "Sipariş karşılama görünümü";
      this.SiparisKarsilamaStokUzunluk.EditValue = (object) new Decimal(new int[4]);
      this.SiparisKarsilamaStokUzunluk.Location = new Point(540, 104);
      this.SiparisKarsilamaStokUzunluk.Name = "SiparisKarsilamaStokUzunluk";
      this.SiparisKarsilamaStokUzunluk.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.SiparisKarsilamaStokUzunluk.Properties.IsFloatValue = false;
      this.SiparisKarsilamaStokUzunluk.Properties.Mask.EditMask = "N00";
      this.SiparisKarsilamaStokUzunluk.Size = new Size(48, 20);
      this.SiparisKarsilamaStokUzunluk.TabIndex = 115;
      this.SiparisKarsilamaStokUzunluk.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaStokUzunluk.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.labelControl85.Appearance.Options.UseTextOptions = true;
      this.labelControl85.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      this.labelControl85.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl85.Location = new Point(424, 108);
      this.labelControl85.Name = "labelControl85";
      this.labelControl85.Size = new Size(110, 13);
      this.labelControl85.TabIndex = 114;
      this.labelControl85.Text = "* Maksimum uzunluk :";
      this.SiparisKarsilamaStokSize.EditValue = (object) new Decimal(new int[4]);
      this.SiparisKarsilamaStokSize.Location = new Point(370, 105);
      this.SiparisKarsilamaStokSize.Name = "SiparisKarsilamaStokSize";
      this.SiparisKarsilamaStokSize.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.SiparisKarsilamaStokSize.Properties.IsFloatValue = false;
      this.SiparisKarsilamaStokSize.Properties.Mask.EditMask = "N00";
      this.SiparisKarsilamaStokSize.Size = new Size(48, 20);
      this.SiparisKarsilamaStokSize.TabIndex = 113;
      this.SiparisKarsilamaStokSize.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaStokSize.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.labelControl86.Appearance.Options.UseTextOptions = true;
      this.labelControl86.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      this.labelControl86.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl86.Location = new Point(327, 109);
      this.labelControl86.Name = "labelControl86";
      this.labelControl86.Size = new Size(37, 13);
      this.labelControl86.TabIndex = 112;
      this.labelControl86.Text = "Boyut :";
      this.labelControl87.Appearance.Options.UseTextOptions = true;
      this.labelControl87.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      this.labelControl87.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl87.Location = new Point(178, 108);
      this.labelControl87.Name = "labelControl87";
      this.labelControl87.Size = new Size(37, 13);
      this.labelControl87.TabIndex = 111;
      this.labelControl87.Text = "Renk :";
      this.SiparisKarsilamaStokGosterIsim.Location = new Point(95, 105);
      this.SiparisKarsilamaStokGosterIsim.Name = "SiparisKarsilamaStokGosterIsim";
      this.SiparisKarsilamaStokGosterIsim.Properties.Caption = "Stok isim";
      this.SiparisKarsilamaStokGosterIsim.Size = new Size(78, 20);
      this.SiparisKarsilamaStokGosterIsim.TabIndex = 110;
      this.SiparisKarsilamaStokGosterIsim.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaStokGosterIsim.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaStokGosterKod.Location = new Point(25, 105);
      this.SiparisKarsilamaStokGosterKod.Name = "SiparisKarsilamaStokGosterKod";
      this.SiparisKarsilamaStokGosterKod.Properties.Caption = "Stok kod";
      this.SiparisKarsilamaStokGosterKod.Size = new Size(64, 20);
      this.SiparisKarsilamaStokGosterKod.TabIndex = 109;
      this.SiparisKarsilamaStokGosterKod.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaStokGosterKod.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.labelControl88.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.labelControl88.Appearance.Options.UseFont = true;
      this.labelControl88.Appearance.Options.UseTextOptions = true;
      this.labelControl88.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      this.labelControl88.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl88.Location = new Point(27, 80);
      this.labelControl88.Name = "labelControl88";
      this.labelControl88.Size = new Size(81, 19);
      this.labelControl88.TabIndex = 108;
      this.labelControl88.Text = "Stok bilgisi";
      this.SiparisKarsilamaStokColor.EditValue = (object) Color.Yellow;
      this.SiparisKarsilamaStokColor.Location = new Point(221, 105);
      this.SiparisKarsilamaStokColor.Name = "SiparisKarsilamaStokColor";
      this.SiparisKarsilamaStokColor.Properties.AutomaticColor = Color.Black;
      this.SiparisKarsilamaStokColor.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.SiparisKarsilamaStokColor.Size = new Size(100, 20);
      this.SiparisKarsilamaStokColor.TabIndex = 107;
      this.SiparisKarsilamaStokColor.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaStokColor.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaCariUzunluk.EditValue = (object) new Decimal(new int[4]);
      this.SiparisKarsilamaCariUzunluk.Location = new Point(540, 48);
      this.SiparisKarsilamaCariUzunluk.Name = "SiparisKarsilamaCariUzunluk";
      this.SiparisKarsilamaCariUzunluk.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.SiparisKarsilamaCariUzunluk.Properties.IsFloatValue = false;
      this.SiparisKarsilamaCariUzunluk.Properties.Mask.EditMask = "N00";
      this.SiparisKarsilamaCariUzunluk.Size = new Size(48, 20);
      this.SiparisKarsilamaCariUzunluk.TabIndex = 106;
      this.SiparisKarsilamaCariUzunluk.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaCariUzunluk.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.labelControl70.Appearance.Options.UseTextOptions = true;
      this.labelControl70.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      this.labelControl70.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl70.Location = new Point(424, 52);
      this.labelControl70.Name = "labelControl70";
      this.labelControl70.Size = new Size(110, 13);
      this.labelControl70.TabIndex = 105;
      this.labelControl70.Text = "* Maksimum uzunluk :";
      this.SiparisKarsilamaCariSize.EditValue = (object) new Decimal(new int[4]);
      this.SiparisKarsilamaCariSize.Location = new Point(370, 49);
      this.SiparisKarsilamaCariSize.Name = "SiparisKarsilamaCariSize";
      this.SiparisKarsilamaCariSize.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.SiparisKarsilamaCariSize.Properties.IsFloatValue = false;
      this.SiparisKarsilamaCariSize.Properties.Mask.EditMask = "N00";
      this.SiparisKarsilamaCariSize.Size = new Size(48, 20);
      this.SiparisKarsilamaCariSize.TabIndex = 104;
      this.SiparisKarsilamaCariSize.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaCariSize.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.labelControl68.Appearance.Options.UseTextOptions = true;
      this.labelControl68.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      this.labelControl68.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl68.Location = new Point(327, 53);
      this.labelControl68.Name = "labelControl68";
      this.labelControl68.Size = new Size(37, 13);
      this.labelControl68.TabIndex = 103;
      this.labelControl68.Text = "Boyut :";
      this.labelControl66.Appearance.Options.UseTextOptions = true;
      this.labelControl66.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      this.labelControl66.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl66.Location = new Point(178, 52);
      this.labelControl66.Name = "labelControl66";
      this.labelControl66.Size = new Size(37, 13);
      this.labelControl66.TabIndex = 102;
      this.labelControl66.Text = "Renk :";
      this.SiparisKarsilamaCariGosterUnvan.Location = new Point(95, 49);
      this.SiparisKarsilamaCariGosterUnvan.Name = "SiparisKarsilamaCariGosterUnvan";
      this.SiparisKarsilamaCariGosterUnvan.Properties.Caption = "Cari ünvan";
      this.SiparisKarsilamaCariGosterUnvan.Size = new Size(78, 20);
      this.SiparisKarsilamaCariGosterUnvan.TabIndex = 101;
      this.SiparisKarsilamaCariGosterUnvan.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaCariGosterUnvan.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaCariGosterKod.Location = new Point(25, 49);
      this.SiparisKarsilamaCariGosterKod.Name = "SiparisKarsilamaCariGosterKod";
      this.SiparisKarsilamaCariGosterKod.Properties.Caption = "Cari kod";
      this.SiparisKarsilamaCariGosterKod.Size = new Size(64, 20);
      this.SiparisKarsilamaCariGosterKod.TabIndex = 100;
      this.SiparisKarsilamaCariGosterKod.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaCariGosterKod.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.labelControl60.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.labelControl60.Appearance.Options.UseFont = true;
      this.labelControl60.Appearance.Options.UseTextOptions = true;
      this.labelControl60.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      this.labelControl60.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl60.Location = new Point(27, 24);
      this.labelControl60.Name = "labelControl60";
      this.labelControl60.Size = new Size(81, 19);
      this.labelControl60.TabIndex = 99;
      this.labelControl60.Text = "Cari bilgisi";
      this.SiparisKarsilamaCariColor.EditValue = (object) Color.Yellow;
      this.SiparisKarsilamaCariColor.Location = new Point(221, 49);
      this.SiparisKarsilamaCariColor.Name = "SiparisKarsilamaCariColor";
      this.SiparisKarsilamaCariColor.Properties.AutomaticColor = Color.Black;
      this.SiparisKarsilamaCariColor.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.SiparisKarsilamaCariColor.Size = new Size(100, 20);
      this.SiparisKarsilamaCariColor.TabIndex = 98;
      this.SiparisKarsilamaCariColor.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaCariColor.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaTeslimTarihiGoster.Location = new Point(25, 436);
      this.SiparisKarsilamaTeslimTarihiGoster.Name = "SiparisKarsilamaTeslimTarihiGoster";
      this.SiparisKarsilamaTeslimTarihiGoster.Properties.Caption = "Teslim tarihi göster";
      this.SiparisKarsilamaTeslimTarihiGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaTeslimTarihiGoster.TabIndex = 97;
      this.SiparisKarsilamaTeslimTarihiGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaTeslimTarihiGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaTarihGoster.Location = new Point(25, 411);
      this.SiparisKarsilamaTarihGoster.Name = "SiparisKarsilamaTarihGoster";
      this.SiparisKarsilamaTarihGoster.Properties.Caption = "Tarih göster";
      this.SiparisKarsilamaTarihGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaTarihGoster.TabIndex = 96;
      this.SiparisKarsilamaTarihGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaTarihGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaAciklama2Goster.Location = new Point(25, 386);
      this.SiparisKarsilamaAciklama2Goster.Name = "SiparisKarsilamaAciklama2Goster";
      this.SiparisKarsilamaAciklama2Goster.Properties.Caption = "Açıklama 2 göster";
      this.SiparisKarsilamaAciklama2Goster.Size = new Size(142, 20);
      this.SiparisKarsilamaAciklama2Goster.TabIndex = 95;
      this.SiparisKarsilamaAciklama2Goster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaAciklama2Goster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaAciklamaGoster.Location = new Point(25, 361);
      this.SiparisKarsilamaAciklamaGoster.Name = "SiparisKarsilamaAciklamaGoster";
      this.SiparisKarsilamaAciklamaGoster.Properties.Caption = "Açıklama göster";
      this.SiparisKarsilamaAciklamaGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaAciklamaGoster.TabIndex = 94;
      this.SiparisKarsilamaAciklamaGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaAciklamaGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaKalanMiktarGoster.Location = new Point(25, 336);
      this.SiparisKarsilamaKalanMiktarGoster.Name = "SiparisKarsilamaKalanMiktarGoster";
      this.SiparisKarsilamaKalanMiktarGoster.Properties.Caption = "Kalan miktar göster";
      this.SiparisKarsilamaKalanMiktarGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaKalanMiktarGoster.TabIndex = 93;
      this.SiparisKarsilamaKalanMiktarGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaKalanMiktarGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaTeslimMiktarGoster.Location = new Point(25, 311);
      this.SiparisKarsilamaTeslimMiktarGoster.Name = "SiparisKarsilamaTeslimMiktarGoster";
      this.SiparisKarsilamaTeslimMiktarGoster.Properties.Caption = "Teslim miktar göster";
      this.SiparisKarsilamaTeslimMiktarGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaTeslimMiktarGoster.TabIndex = 92;
      this.SiparisKarsilamaTeslimMiktarGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaTeslimMiktarGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaToplamTutarGoster.Location = new Point(25, 286);
      this.SiparisKarsilamaToplamTutarGoster.Name = "SiparisKarsilamaToplamTutarGoster";
      this.SiparisKarsilamaToplamTutarGoster.Properties.Caption = "Toplam tutar göster";
      this.SiparisKarsilamaToplamTutarGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaToplamTutarGoster.TabIndex = 91;
      this.SiparisKarsilamaToplamTutarGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaToplamTutarGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaMiktarGoster.Location = new Point(25, 261);
      this.SiparisKarsilamaMiktarGoster.Name = "SiparisKarsilamaMiktarGoster";
      this.SiparisKarsilamaMiktarGoster.Properties.Caption = "Miktar göster";
      this.SiparisKarsilamaMiktarGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaMiktarGoster.TabIndex = 90;
      this.SiparisKarsilamaMiktarGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaMiktarGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaNetFiyatGoster.Location = new Point(25, 236);
      this.SiparisKarsilamaNetFiyatGoster.Name = "SiparisKarsilamaNetFiyatGoster";
      this.SiparisKarsilamaNetFiyatGoster.Properties.Caption = "Net fiyat göster";
      this.SiparisKarsilamaNetFiyatGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaNetFiyatGoster.TabIndex = 89;
      this.SiparisKarsilamaNetFiyatGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaNetFiyatGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaIskontoBilgisiGoster.Location = new Point(25, 211);
      this.SiparisKarsilamaIskontoBilgisiGoster.Name = "SiparisKarsilamaIskontoBilgisiGoster";
      this.SiparisKarsilamaIskontoBilgisiGoster.Properties.Caption = "İskonto bilgisi göster";
      this.SiparisKarsilamaIskontoBilgisiGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaIskontoBilgisiGoster.TabIndex = 88;
      this.SiparisKarsilamaIskontoBilgisiGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaIskontoBilgisiGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaBrutFiyatGoster.Location = new Point(25, 186);
      this.SiparisKarsilamaBrutFiyatGoster.Name = "SiparisKarsilamaBrutFiyatGoster";
      this.SiparisKarsilamaBrutFiyatGoster.Properties.Caption = "Brüt fiyat göster";
      this.SiparisKarsilamaBrutFiyatGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaBrutFiyatGoster.TabIndex = 87;
      this.SiparisKarsilamaBrutFiyatGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaBrutFiyatGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.SiparisKarsilamaFotoGoster.Location = new Point(25, 161);
      this.SiparisKarsilamaFotoGoster.Name = "SiparisKarsilamaFotoGoster";
      this.SiparisKarsilamaFotoGoster.Properties.Caption = "Fotoğraf göster";
      this.SiparisKarsilamaFotoGoster.Size = new Size(142, 20);
      this.SiparisKarsilamaFotoGoster.TabIndex = 86;
      this.SiparisKarsilamaFotoGoster.KeyDown += new KeyEventHandler(this.ParametreTextEdit_KeyDown);
      this.SiparisKarsilamaFotoGoster.MouseClick += new MouseEventHandler(this.ParametreCheckEditMouseClick);
      this.xtraTabPage15.Controls.Add((Control) this.xtraTabControl1);
      this.xtraTabPage15.Name = "xtraTabPage15";
      this.xtraTabPage15.Size = new Size(822, 672);
      this.xtraTabPage15.Text = "Evrak girişi";
      this.xtraTabControl1.Dock = DockStyle.Fill;
      this.xtraTabControl1.Location = new Point(0, 0);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage10;
      this.xtraTabControl1.Size = new Size(822, 672);
      this.xtraTabControl1.TabIndex = 0;
      this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[11]
      {
        this.xtraTabPage10,
        this.xtraTabPage20,
        this.xtraTabPage4,
        this.xtraTabPage17,
        this.xtraTabPage8,
        this.xtraTabPage60,
        this.xtraTabPage65,
        this.xtraTabPage81,
        this.xtraTabPage83,
        this.xtraTabPage21,
        this.xtraTabPage88
      });
      this.xtraTabControl1.Click += new EventHandler(this.xtraTabControl1_Click);
      this.xtraTabPage10.Controls.Add((Control) this.xtraTabControl5);
      this.xtraTabPage10.Name = "xtraTabPage10";
      this.xtraTabPage10.Size = new Size(820, 647);
      this.xtraTabPage10.Text = "Evrak Tipleri";
      this.xtraTabControl5.Dock = DockStyle.Fill;
      this.xtraTabControl5.Location = new Point(0, 0);
      this.xtraTabControl5.Name = "xtraTabControl5";
      this.xtraTabControl5.SelectedTabPage = this.xtraTabPage27;
      this.xtraTabControl5.Size = new Size(820, 647);
      this.xtraTabControl5.TabIndex = 0;
      this.xtraTabControl5.TabPages.AddRange(new XtraTabPage[29]
      {
        this.xtraTabPage27,
        this.xtraTabPage72,
        this.xtraTabPage54,
        this.xtraTabPage71,
        this.xtraTabPage42,
        this.xtraTabPage49,
        this.xtraTabPage25,
        this.xtraTabPage26,
        this.xtraTabPage3,
        this.xtraTabPage50,
        this.xtraTabPage51,
        this.xtraTabPage75,
        this.xtraTabPage52,
        this.xtraTabPage53,
        this.xtraTabPage59,
        this.xtraTabPagePartiEtiketi,
        this.xtraTabPage66,
        this.xtraTabPage84,
        this.xtraTabPage67,
        this.xtraTabPage68,
        this.xtraTabPage69,
        this.xtraTabPage73,
        this.xtraTabPage76,
        this.xtraTabPage77,
        this.xtraTabPage85,
        this.xtraTabPage86,
        this.xtraTabPage23,
        this.xtraTabPage87,
        this.xtraTabPage89
      });
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1310);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1309);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1308);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1307);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1306);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1305);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1304);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisMaksimumIskontoStoktanOku);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1303);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1302);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisMaksimumIskonto6Yuzdesi);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1301);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisMaksimumIskonto5Yuzdesi);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl877);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisMaksimumIskonto4Yuzdesi);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl872);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisMaksimumIskonto3Yuzdesi);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl871);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisMaksimumIskonto2Yuzdesi);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl870);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisMaksimumIskonto1Yuzdesi);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl869);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisKaynakDepoDegistirebilir);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1191);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl1192);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisKaynakDepoNo);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl868);
      this.xtraTabPage27.Controls.Add((Control) this.EkleyebilecegiSezonKodlariAlinanSiparis);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl867);
      this.xtraTabPage27.Controls.Add((Control) this.EkleyebilecegiKategorilerAlinanSiparis);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl866);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl228);
      this.xtraTabPage27.Controls.Add((Control) this.EkleyebilecegiReyonlarAlinanSiparis);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl245);
      this.xtraTabPage27.Controls.Add((Control) this.EkleyebilecegiMarkalarAlinanSiparis);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl246);
      this.xtraTabPage27.Controls.Add((Control) this.EkleyebilecegiUreticilerAlinanSiparis);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl247);
      this.xtraTabPage27.Controls.Add((Control) this.EkleyebilecegiAnaGruplarAlinanSiparis);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl865);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisPartiLotEksiyeDusemez);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisSerinoAktif);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisCokluDovizKullan);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl494);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl);
      this.xtraTabPage27.Controls.Add((Control) this.EvrakGirisiSiparisCagrilabilir);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl16);
      this.xtraTabPage27.Controls.Add((Control) this.EvrakSeri_AlinanSiparis);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl23);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl255);
      this.xtraTabPage27.Controls.Add((Control) this.EvrakKayitMinimumAlinanSiparisTutari);
      this.xtraTabPage27.Controls.Add((Control) this.Goster_AnaMenu_Alinan_Siparis);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl);
      this.xtraTabPage27.Controls.Add((Control) this.AlinanSiparisStokEksiyeDusemez);
      this.xtraTabPage27.Controls.Add((Control) this.CariKilitliIseSiparisAlma);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl325);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl326);
      this.xtraTabPage27.Controls.Add((Control) this.YazdirmaAlinanSiparisSatirlarArasiBeklemeSuresi);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl327);
      this.xtraTabPage27.Controls.Add((Control) this.YazdirmaAlinanSiparisSayfaSatirSayisi);
      this.xtraTabPage27.Controls.Add((Control) this.YazdirmaAlinanSiparisBluetoothAygitIsmi);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl328);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl329);
      this.xtraTabPage27.Controls.Add((Control) this.YazdirmaAlinanSiparisSablonAdi);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl330);
      this.xtraTabPage27.Controls.Add((Control) this.YazdirmaAlinanSiparisSadeceAktarilanlariYazdirabilir);
      this.xtraTabPage27.Controls.Add((Control) this.SiparisIkinciBirimMiktarUstunuYuvarla);
      this.xtraTabPage27.Controls.Add((Control) this.labelControl89);
      this.xtraTabPage27.Name = "xtraTabPage27";
      this.xtraTabPage27.Size = new Size(818, 622);
      this.xtraTabPage27.Text = "Alınan sipariş";
      this.labelControl1310.Appearance.Options.UseTextOptions = true;
      this.labelControl1310.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      this.labelControl1310.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl1310.Location = new Point(349, 440);
      this.labelControl1310.Name = "labelControl1310";
      this.labelControl1310.Size = new Size(428, 35);
      this.labelControl1310.TabIndex = 446;
      this.labelControl1310.Text = "Stok kartında seçilen alana 20,10,0,0,0,0 şeklinde altı iskonto için değer girilmesi gerekir.\r\nFormata uygun değer girilmediği taktirde üstteki değerler kullanılır.";
      this.labelControl1309.Appearance.Options.UseTextOptions = true;
      this.labelControl1309.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      this.labelControl1309.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl1309.Location = new Point(557, 392);
      this.labelControl1309.Name = "labelControl1309";
      this.labelControl1309.Size = new Size(169, 19);
      this.labelControl1309.TabIndex = 445;
      this.labelControl1309.Text = "Sıfır verilirse ekranda gösterilmez.";
      this.labelControl1308.Appearance.Options.UseTextOptions = true;
      this.labelControl1308.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      this.labelControl1308.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl1308.Location = new Point(557, 367);
      this.labelControl1308.Name = "labelControl1308";
      this.labelControl1308.Size = new Size(169, 19);
      this.labelControl1308.TabIndex = 444;
      this.labelControl1308.Text = "Sıfır verilirse ekranda gösterilmez.";
      this.labelControl1307.Appearance.Options.UseTextOptions = true;
      this.labelControl1307.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      this.labelControl1307.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl1307.Location = new Point(557, 340);
      this.labelControl1307.Name = "labelControl1307";
      this.labelControl1307.Size = new Size(169, 19);
      this.labelControl1307.TabIndex = 443;
      this.labelControl1307.Text = "Sıfır verilirse ekranda gösterilmez.";
      this.labelControl1306.Appearance.Options.UseTextOptions = true;
      this.labelControl1306.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      this.labelControl1306.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl1306.Location = new Point(557, 317);
      this.labelControl1306.Name = "labelControl1306";
      this.labelControl1306.Size = new Size(169, 19);
      this.labelControl1306.TabIndex = 442;
      this.labelControl1306.Text = "Sıfır verilirse ekranda gösterilmez.";
      this.labelControl1305.Appearance.Options.UseTextOptions = true;
      this.labelControl1305.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
      this.labelControl1305.AutoSizeMode = LabelAutoSizeMode.Horizontal;
      this.labelControl1305.Location = new Point(557, 289);
      this.labelControl1305.Name = "labelControl1305";
    }
  }
}
