using System.Drawing;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart36()
        {
            StokFiyatGorKameraFiyatListesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            StokFiyatGorKameraFiyatListesi.Properties.IsFloatValue = false;
            StokFiyatGorKameraFiyatListesi.Properties.Mask.EditMask = "N00";
            StokFiyatGorKameraFiyatListesi.Size = new Size(45, 20);
            StokFiyatGorKameraFiyatListesi.TabIndex = 265;
            StokFiyatGorKameraFiyatListesi.KeyDown += ParametreTextEdit_KeyDown;
            StokFiyatGorKameraFiyatListesi.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Stok_Fiyat_Gor_Kamera.Location = new Point(42, 164);
            Goster_AnaMenu_Stok_Fiyat_Gor_Kamera.Name = "Goster_AnaMenu_Stok_Fiyat_Gor_Kamera";
            Goster_AnaMenu_Stok_Fiyat_Gor_Kamera.Properties.Caption = "Fiyat Gör (Barkod)";
            Goster_AnaMenu_Stok_Fiyat_Gor_Kamera.Size = new Size(113, 20);
            Goster_AnaMenu_Stok_Fiyat_Gor_Kamera.TabIndex = 33;
            Goster_AnaMenu_Stok_Fiyat_Gor_Kamera.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Stok_Fiyat_Gor_Kamera.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Hareket_Gormeyen_Cariler.Location = new Point(42, 364);
            Goster_AnaMenu_Hareket_Gormeyen_Cariler.Name = "Goster_AnaMenu_Hareket_Gormeyen_Cariler";
            Goster_AnaMenu_Hareket_Gormeyen_Cariler.Properties.Caption = "Hareket görmeyen cariler";
            Goster_AnaMenu_Hareket_Gormeyen_Cariler.Size = new Size(155, 20);
            Goster_AnaMenu_Hareket_Gormeyen_Cariler.TabIndex = 32;
            Goster_AnaMenu_Hareket_Gormeyen_Cariler.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Hareket_Gormeyen_Cariler.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Temsilci.Location = new Point(23, 16);
            Goster_AnaMenu_Temsilci.Name = "Goster_AnaMenu_Temsilci";
            Goster_AnaMenu_Temsilci.Properties.Caption = "Temsilci";
            Goster_AnaMenu_Temsilci.Size = new Size(75, 20);
            Goster_AnaMenu_Temsilci.TabIndex = 0;
            Goster_AnaMenu_Temsilci.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Temsilci.MouseClick += ParametreCheckEditMouseClick;

            PersonelRaporYetkisi.Location = new Point(42, 415);
            PersonelRaporYetkisi.Name = "PersonelRaporYetkisi";
            PersonelRaporYetkisi.Properties.Caption = "Personel/İK raporlarını görebilir";
            PersonelRaporYetkisi.Size = new Size(300, 20);
            PersonelRaporYetkisi.TabIndex = 0;
            PersonelRaporYetkisi.KeyDown += ParametreTextEdit_KeyDown;
            PersonelRaporYetkisi.MouseClick += ParametreCheckEditMouseClick;

            AnimasyonOynat.Location = new Point(575, 578);
            AnimasyonOynat.Name = "AnimasyonOynat";
            AnimasyonOynat.Properties.Caption = "Sayfa geçişlerinde animasyon oynat";
            AnimasyonOynat.Size = new Size(208, 20);
            AnimasyonOynat.TabIndex = 31;
            AnimasyonOynat.KeyDown += ParametreTextEdit_KeyDown;
            AnimasyonOynat.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Gune_Basla.Location = new Point(42, 41);
            Goster_AnaMenu_Gune_Basla.Name = "Goster_AnaMenu_Gune_Basla";
            Goster_AnaMenu_Gune_Basla.Properties.Caption = "Güne başla";
            Goster_AnaMenu_Gune_Basla.Size = new Size(155, 20);
            Goster_AnaMenu_Gune_Basla.TabIndex = 1;
            Goster_AnaMenu_Gune_Basla.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Gune_Basla.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Hakkinda.Location = new Point(42, 523);
            Goster_AnaMenu_Hakkinda.Name = "Goster_AnaMenu_Hakkinda";
            Goster_AnaMenu_Hakkinda.Properties.Caption = "Hakkında";
            Goster_AnaMenu_Hakkinda.Size = new Size(155, 20);
            Goster_AnaMenu_Hakkinda.TabIndex = 30;
            Goster_AnaMenu_Hakkinda.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Hakkinda.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Gunu_Bitir.Location = new Point(42, 66);
            Goster_AnaMenu_Gunu_Bitir.Name = "Goster_AnaMenu_Gunu_Bitir";
            Goster_AnaMenu_Gunu_Bitir.Properties.Caption = "Günü bitir";
            Goster_AnaMenu_Gunu_Bitir.Size = new Size(155, 20);
            Goster_AnaMenu_Gunu_Bitir.TabIndex = 2;
            Goster_AnaMenu_Gunu_Bitir.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Gunu_Bitir.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Ayarlar.Location = new Point(42, 498);
            Goster_AnaMenu_Ayarlar.Name = "Goster_AnaMenu_Ayarlar";
            Goster_AnaMenu_Ayarlar.Properties.Caption = "Ayarlar";
            Goster_AnaMenu_Ayarlar.Size = new Size(155, 20);
            Goster_AnaMenu_Ayarlar.TabIndex = 29;
            Goster_AnaMenu_Ayarlar.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Ayarlar.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Ziyarete_Basla.Location = new Point(42, 91);
            Goster_AnaMenu_Ziyarete_Basla.Name = "Goster_AnaMenu_Ziyarete_Basla";
            Goster_AnaMenu_Ziyarete_Basla.Properties.Caption = "Ziyarete başla";
            Goster_AnaMenu_Ziyarete_Basla.Size = new Size(155, 20);
            Goster_AnaMenu_Ziyarete_Basla.TabIndex = 3;
            Goster_AnaMenu_Ziyarete_Basla.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Ziyarete_Basla.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_KayitHikayesi.Location = new Point(42, 473);
            Goster_AnaMenu_KayitHikayesi.Name = "Goster_AnaMenu_KayitHikayesi";
            Goster_AnaMenu_KayitHikayesi.Properties.Caption = "Kayıt hikayesi";
            Goster_AnaMenu_KayitHikayesi.Size = new Size(96, 20);
            Goster_AnaMenu_KayitHikayesi.TabIndex = 28;
            Goster_AnaMenu_KayitHikayesi.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_KayitHikayesi.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Ziyareti_Bitir.Location = new Point(42, 116);
            Goster_AnaMenu_Ziyareti_Bitir.Name = "Goster_AnaMenu_Ziyareti_Bitir";
            Goster_AnaMenu_Ziyareti_Bitir.Properties.Caption = "Ziyareti bitir";
            Goster_AnaMenu_Ziyareti_Bitir.Size = new Size(155, 20);
            Goster_AnaMenu_Ziyareti_Bitir.TabIndex = 4;
            Goster_AnaMenu_Ziyareti_Bitir.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Ziyareti_Bitir.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Diger.Location = new Point(23, 448);
            Goster_AnaMenu_Diger.Name = "Goster_AnaMenu_Diger";
            Goster_AnaMenu_Diger.Properties.Caption = "Diğer";
            Goster_AnaMenu_Diger.Size = new Size(75, 20);
            Goster_AnaMenu_Diger.TabIndex = 27;
            Goster_AnaMenu_Diger.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Diger.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Gorevler.Location = new Point(23, 553);
            Goster_AnaMenu_Gorevler.Name = "Goster_AnaMenu_Gorevler";
            Goster_AnaMenu_Gorevler.Properties.Caption = "Görev yönetimi";
            Goster_AnaMenu_Gorevler.Size = new Size(110, 20);
            Goster_AnaMenu_Gorevler.TabIndex = 669;
            Goster_AnaMenu_Gorevler.KeyDown += ParametreTextEdit_KeyDown;

            Goster_AnaMenu_Stok.Location = new Point(23, 141);
            Goster_AnaMenu_Stok.Name = "Goster_AnaMenu_Stok";
            Goster_AnaMenu_Stok.Properties.Caption = "Stok";
            Goster_AnaMenu_Stok.Size = new Size(75, 20);
            Goster_AnaMenu_Stok.TabIndex = 5;
            Goster_AnaMenu_Stok.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Stok.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Varlik_Raporu.Location = new Point(42, 339);
            Goster_AnaMenu_Varlik_Raporu.Name = "Goster_AnaMenu_Varlik_Raporu";
            Goster_AnaMenu_Varlik_Raporu.Properties.Caption = "Varlık analizi";
            Goster_AnaMenu_Varlik_Raporu.Size = new Size(155, 20);
            Goster_AnaMenu_Varlik_Raporu.TabIndex = 26;
            Goster_AnaMenu_Varlik_Raporu.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Varlik_Raporu.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Cari.Location = new Point(23, 189);
            Goster_AnaMenu_Cari.Name = "Goster_AnaMenu_Cari";
            Goster_AnaMenu_Cari.Properties.Caption = "Cari";
            Goster_AnaMenu_Cari.Size = new Size(75, 20);
            Goster_AnaMenu_Cari.TabIndex = 6;
            Goster_AnaMenu_Cari.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Cari.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Kasa_Varliklari.Location = new Point(42, 314);
            Goster_AnaMenu_Kasa_Varliklari.Name = "Goster_AnaMenu_Kasa_Varliklari";
            Goster_AnaMenu_Kasa_Varliklari.Properties.Caption = "Kasa varlıkları";
            Goster_AnaMenu_Kasa_Varliklari.Size = new Size(155, 20);
            Goster_AnaMenu_Kasa_Varliklari.TabIndex = 25;
            Goster_AnaMenu_Kasa_Varliklari.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Kasa_Varliklari.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_EvrakGirisi.Location = new Point(23, 214);
            Goster_AnaMenu_EvrakGirisi.Name = "Goster_AnaMenu_EvrakGirisi";
            Goster_AnaMenu_EvrakGirisi.Properties.Caption = "Evrak girişi";
            Goster_AnaMenu_EvrakGirisi.Size = new Size(94, 20);
            Goster_AnaMenu_EvrakGirisi.TabIndex = 7;
            Goster_AnaMenu_EvrakGirisi.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_EvrakGirisi.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Stok_Envanter_Analizi.Location = new Point(42, 289);
            Goster_AnaMenu_Stok_Envanter_Analizi.Name = "Goster_AnaMenu_Stok_Envanter_Analizi";
            Goster_AnaMenu_Stok_Envanter_Analizi.Properties.Caption = "Stok envanter analizi";
            Goster_AnaMenu_Stok_Envanter_Analizi.Size = new Size(155, 20);
            Goster_AnaMenu_Stok_Envanter_Analizi.TabIndex = 24;
            Goster_AnaMenu_Stok_Envanter_Analizi.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Stok_Envanter_Analizi.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Analizler.Location = new Point(23, 239);
            Goster_AnaMenu_Analizler.Name = "Goster_AnaMenu_Analizler";
            Goster_AnaMenu_Analizler.Properties.Caption = "Analizler";
            Goster_AnaMenu_Analizler.Size = new Size(75, 20);
            Goster_AnaMenu_Analizler.TabIndex = 20;
            Goster_AnaMenu_Analizler.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Analizler.MouseClick += ParametreCheckEditMouseClick;

            Goster_AnaMenu_Borc_Alacak_Analizi.Location = new Point(42, 264);
            Goster_AnaMenu_Borc_Alacak_Analizi.Name = "Goster_AnaMenu_Borc_Alacak_Analizi";
            Goster_AnaMenu_Borc_Alacak_Analizi.Properties.Caption = "Borç alacak analizi";
            Goster_AnaMenu_Borc_Alacak_Analizi.Size = new Size(155, 20);
            Goster_AnaMenu_Borc_Alacak_Analizi.TabIndex = 23;
            Goster_AnaMenu_Borc_Alacak_Analizi.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Borc_Alacak_Analizi.MouseClick += ParametreCheckEditMouseClick;

            xtraTabPage28.Controls.Add(xtraTabControl10);
            xtraTabPage28.Name = "xtraTabPage28";
            xtraTabPage28.Size = new Size(820, 647);
            xtraTabPage28.Text = "Stok";

            xtraTabControl10.Dock = DockStyle.Fill;
            xtraTabControl10.Location = new Point(0, 0);
            xtraTabControl10.Name = "xtraTabControl10";
            xtraTabControl10.SelectedTabPage = xtraTabPage6;
            xtraTabControl10.Size = new Size(820, 647);
            xtraTabControl10.TabIndex = 0;
            xtraTabControl10.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage6, xtraTabPage7, xtraTabPage35, xtraTabPage47, xtraTabPage55, xtraTabPage74 });

            xtraTabPage6.Controls.Add(StokListelemeWebSayfasinaGonderilecekBarkodOkutuncaDikkateAlma);
            xtraTabPage6.Controls.Add(HakListelemeStokSektor);
            xtraTabPage6.Controls.Add(labelControl646);
            xtraTabPage6.Controls.Add(labelControl645);
            xtraTabPage6.Controls.Add(labelControl623);
            xtraTabPage6.Controls.Add(DefaultFiyatListeNo);
            xtraTabPage6.Controls.Add(labelControl622);
            xtraTabPage6.Controls.Add(StokListelemeOdemePlani);
            xtraTabPage6.Controls.Add(labelControl170);
            xtraTabPage6.Controls.Add(StokListelemeDepoNo);
            xtraTabPage6.Controls.Add(labelControl57);
            xtraTabPage6.Controls.Add(StokListelemeOlmayanStokKirmiziGoster);
            xtraTabPage6.Controls.Add(labelControl108);
            xtraTabPage6.Controls.Add(DepoMiktarGosterimSekli);
            xtraTabPage6.Controls.Add(labelControl107);
            xtraTabPage6.Controls.Add(DepoMiktarEksileriSifirGoster);
            xtraTabPage6.Controls.Add(StokListelemeFullTextKullan);
            xtraTabPage6.Controls.Add(StokAramaBarkodlardaAra);
            xtraTabPage6.Controls.Add(StokAramaVarsayilanSiralamaSekli);
            xtraTabPage6.Controls.Add(labelControl234);
            xtraTabPage6.Controls.Add(HakListelemeStokKategori);
            xtraTabPage6.Controls.Add(HakListelemeStokAltGrup);
            xtraTabPage6.Controls.Add(labelControl123);
            xtraTabPage6.Controls.Add(HakListelemeStokMarka);
            xtraTabPage6.Controls.Add(HakListelemeStokReyon);
            xtraTabPage6.Controls.Add(HakListelemeStokUretici);
            xtraTabPage6.Controls.Add(HakListelemeStokAnaGrup);
            xtraTabPage6.Controls.Add(HakListelemeStokTum);
            xtraTabPage6.Controls.Add(StokListelemeWebSayfasinaGonderilecek);
            xtraTabPage6.Controls.Add(labelControl69);
            xtraTabPage6.Controls.Add(StokListelemeFiyatCins);
            xtraTabPage6.Controls.Add(labelControl67);
            xtraTabPage6.Controls.Add(StokSecimiDefaultSecenek);
            xtraTabPage6.Controls.Add(labelControl104);
            xtraTabPage6.Controls.Add(labelControl103);
            xtraTabPage6.Controls.Add(StokSecimiDefaultAktifAltGrup);
            xtraTabPage6.Controls.Add(labelControl101);
            xtraTabPage6.Controls.Add(StokSecimiDefaultAktifGrup);
            xtraTabPage6.Controls.Add(labelControl99);
            xtraTabPage6.Controls.Add(labelControl100);
            xtraTabPage6.Name = "xtraTabPage6";
            xtraTabPage6.Size = new Size(818, 622);
            xtraTabPage6.Text = "Listeleme seçenekleri";

            StokListelemeWebSayfasinaGonderilecekBarkodOkutuncaDikkateAlma.Location = new Point(547, 126);
            StokListelemeWebSayfasinaGonderilecekBarkodOkutuncaDikkateAlma.Name = "StokListelemeWebSayfasinaGonderilecekBarkodOkutuncaDikkateAlma";
            StokListelemeWebSayfasinaGonderilecekBarkodOkutuncaDikkateAlma.Properties.Caption = "Barkod okutunca dikkate alma";
            StokListelemeWebSayfasinaGonderilecekBarkodOkutuncaDikkateAlma.Size = new Size(179, 20);
            StokListelemeWebSayfasinaGonderilecekBarkodOkutuncaDikkateAlma.TabIndex = 280;

            HakListelemeStokSektor.Location = new Point(189, 122);
            HakListelemeStokSektor.Name = "HakListelemeStokSektor";
            HakListelemeStokSektor.Properties.Caption = "Sektörlere göre";
            HakListelemeStokSektor.Size = new Size(127, 20);
            HakListelemeStokSektor.TabIndex = 279;

            labelControl646.Appearance.Options.UseTextOptions = true;
            labelControl646.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl646.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelControl646.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl646.Location = new Point(314, 274);
            labelControl646.Name = "labelControl646";
            labelControl646.Size = new Size(204, 14);
            labelControl646.TabIndex = 278;
            labelControl646.Text = "Birden fazla seçenek virgül ile ayrılabilir.";

            labelControl645.Appearance.Options.UseTextOptions = true;
            labelControl645.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl645.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelControl645.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl645.Location = new Point(314, 222);
            labelControl645.Name = "labelControl645";
            labelControl645.Size = new Size(204, 14);
            labelControl645.TabIndex = 277;
            labelControl645.Text = "Birden fazla seçenek virgül ile ayrılabilir.";

            labelControl623.Appearance.Options.UseTextOptions = true;
            labelControl623.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl623.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl623.Location = new Point(100, 386);
            labelControl623.Name = "labelControl623";
            labelControl623.Size = new Size(85, 13);
            labelControl623.TabIndex = 276;
            labelControl623.Text = "Fiyat liste no : ";

            DefaultFiyatListeNo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            DefaultFiyatListeNo.Location = new Point(191, 383);
            DefaultFiyatListeNo.Name = "DefaultFiyatListeNo";
            DefaultFiyatListeNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DefaultFiyatListeNo.Properties.IsFloatValue = false;
            DefaultFiyatListeNo.Properties.Mask.EditMask = "N00";
            DefaultFiyatListeNo.Size = new Size(45, 20);
            DefaultFiyatListeNo.TabIndex = 275;

            labelControl622.Appearance.Options.UseTextOptions = true;
            labelControl622.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl622.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl622.Location = new Point(100, 438);
            labelControl622.Name = "labelControl622";
            labelControl622.Size = new Size(85, 13);
            labelControl622.TabIndex = 273;
            labelControl622.Text = "Ödeme planı : ";

            StokListelemeOdemePlani.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            StokListelemeOdemePlani.Location = new Point(191, 435);
            StokListelemeOdemePlani.Name = "StokListelemeOdemePlani";
            StokListelemeOdemePlani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            StokListelemeOdemePlani.Properties.IsFloatValue = false;
            StokListelemeOdemePlani.Properties.Mask.EditMask = "N00";
            StokListelemeOdemePlani.Size = new Size(45, 20);
            StokListelemeOdemePlani.TabIndex = 272;

            labelControl170.Appearance.Options.UseTextOptions = true;
            labelControl170.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl170.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl170.Location = new Point(100, 412);
            labelControl170.Name = "labelControl170";
            labelControl170.Size = new Size(85, 13);
            labelControl170.TabIndex = 271;
            labelControl170.Text = "Fiyat depo no : ";

            StokListelemeDepoNo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            StokListelemeDepoNo.Location = new Point(191, 409);
            StokListelemeDepoNo.Name = "StokListelemeDepoNo";
            StokListelemeDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            StokListelemeDepoNo.Properties.IsFloatValue = false;
            StokListelemeDepoNo.Properties.Mask.EditMask = "N00";
            StokListelemeDepoNo.Size = new Size(45, 20);
            StokListelemeDepoNo.TabIndex = 270;
            StokListelemeDepoNo.KeyDown += ParametreTextEdit_KeyDown;
            StokListelemeDepoNo.MouseClick += ParametreCheckEditMouseClick;

            labelControl57.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            labelControl57.Appearance.Options.UseFont = true;
            labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl57.Location = new Point(524, 24);
            labelControl57.Name = "labelControl57";
            labelControl57.Size = new Size(173, 19);
            labelControl57.TabIndex = 217;
            labelControl57.Text = "Arama seçenekleri";

            StokListelemeOlmayanStokKirmiziGoster.Location = new Point(191, 487);
            StokListelemeOlmayanStokKirmiziGoster.Name = "StokListelemeOlmayanStokKirmiziGoster";
            StokListelemeOlmayanStokKirmiziGoster.Properties.Caption = "Depoda olmayan stokların miktarlarını kırmızı göster";
            StokListelemeOlmayanStokKirmiziGoster.Size = new Size(285, 20);
            StokListelemeOlmayanStokKirmiziGoster.TabIndex = 216;
            StokListelemeOlmayanStokKirmiziGoster.KeyDown += ParametreTextEdit_KeyDown;
            StokListelemeOlmayanStokKirmiziGoster.MouseClick += ParametreCheckEditMouseClick;

            labelControl108.Appearance.Options.UseTextOptions = true;
            labelControl108.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl108.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelControl108.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl108.Location = new Point(193, 538);
            labelControl108.Name = "labelControl108";
            labelControl108.Size = new Size(474, 26);
            labelControl108.TabIndex = 215;
            labelControl108.Text = "0 verilirse direk depo miktarını gösterir. 5,10,20,50,100 şeklinde virgül ile ayrılmış değerler yazılırsa 1 2 3 4 +5 +10 +20 +50 +100 şeklinde gösterir.";

            DepoMiktarGosterimSekli.Location = new Point(193, 516);
            DepoMiktarGosterimSekli.Name = "DepoMiktarGosterimSekli";
            DepoMiktarGosterimSekli.Size = new Size(294, 20);
            DepoMiktarGosterimSekli.TabIndex = 214;
            DepoMiktarGosterimSekli.KeyDown += ParametreTextEdit_KeyDown;
            DepoMiktarGosterimSekli.MouseClick += ParametreCheckEditMouseClick;

            labelControl107.Appearance.Options.UseTextOptions = true;
            labelControl107.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl107.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl107.Location = new Point(24, 519);
            labelControl107.Name = "labelControl107";
            labelControl107.Size = new Size(163, 13);
            labelControl107.TabIndex = 213;
            labelControl107.Text = "Depo miktarı gösterim şekli :";

            DepoMiktarEksileriSifirGoster.Location = new Point(191, 462);
            DepoMiktarEksileriSifirGoster.Name = "DepoMiktarEksileriSifirGoster";
            DepoMiktarEksileriSifirGoster.Properties.Caption = "Depo miktarı eksi olanları sıfır göster";
            DepoMiktarEksileriSifirGoster.Size = new Size(369, 20);
            DepoMiktarEksileriSifirGoster.TabIndex = 212;
            DepoMiktarEksileriSifirGoster.KeyDown += ParametreTextEdit_KeyDown;
            DepoMiktarEksileriSifirGoster.MouseClick += ParametreCheckEditMouseClick;

            StokListelemeFullTextKullan.Location = new Point(522, 74);
            StokListelemeFullTextKullan.Name = "StokListelemeFullTextKullan";
            StokListelemeFullTextKullan.Properties.Caption = "Arama yapılırken Full Text kullan";
            StokListelemeFullTextKullan.Size = new Size(188, 20);
            StokListelemeFullTextKullan.TabIndex = 211;
            StokListelemeFullTextKullan.KeyDown += ParametreTextEdit_KeyDown;
            StokListelemeFullTextKullan.MouseClick += ParametreCheckEditMouseClick;

            StokAramaBarkodlardaAra.Location = new Point(522, 49);
            StokAramaBarkodlardaAra.Name = "StokAramaBarkodlardaAra";
            StokAramaBarkodlardaAra.Properties.Caption = "Barkodlarda ara";
            StokAramaBarkodlardaAra.Size = new Size(119, 20);
            StokAramaBarkodlardaAra.TabIndex = 210;
            StokAramaBarkodlardaAra.KeyDown += ParametreTextEdit_KeyDown;
            StokAramaBarkodlardaAra.MouseClick += ParametreCheckEditMouseClick;

            StokAramaVarsayilanSiralamaSekli.DropDownStyle = ComboBoxStyle.DropDownList;
            StokAramaVarsayilanSiralamaSekli.FormattingEnabled = true;
            StokAramaVarsayilanSiralamaSekli.Location = new Point(524, 164);
            StokAramaVarsayilanSiralamaSekli.Name = "StokAramaVarsayilanSiralamaSekli";
            StokAramaVarsayilanSiralamaSekli.Size = new Size(143, 21);
            StokAramaVarsayilanSiralamaSekli.TabIndex = 209;
            StokAramaVarsayilanSiralamaSekli.KeyDown += ParametreTextEdit_KeyDown;
            StokAramaVarsayilanSiralamaSekli.MouseClick += ParametreCheckEditMouseClick;

            labelControl234.Appearance.Options.UseTextOptions = true;
            labelControl234.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl234.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl234.Location = new Point(387, 168);
            labelControl234.Name = "labelControl234";
            labelControl234.Size = new Size(131, 13);
            labelControl234.TabIndex = 208;
            labelControl234.Text = "Varsayılan sıralama şekli :";

            HakListelemeStokKategori.Location = new Point(189, 99);
            HakListelemeStokKategori.Name = "HakListelemeStokKategori";
            HakListelemeStokKategori.Properties.Caption = "Kategorilere göre";
            HakListelemeStokKategori.Size = new Size(127, 20);
            HakListelemeStokKategori.TabIndex = 207;
            HakListelemeStokKategori.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeStokKategori.MouseClick += ParametreCheckEditMouseClick;

            HakListelemeStokAltGrup.Location = new Point(49, 99);
            HakListelemeStokAltGrup.Name = "HakListelemeStokAltGrup";
            HakListelemeStokAltGrup.Properties.Caption = "Alt gruba göre";
            HakListelemeStokAltGrup.Size = new Size(127, 20);
            HakListelemeStokAltGrup.TabIndex = 206;
            HakListelemeStokAltGrup.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeStokAltGrup.MouseClick += ParametreCheckEditMouseClick;

            labelControl123.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            labelControl123.Appearance.Options.UseFont = true;
            labelControl123.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl123.Location = new Point(51, 24);
            labelControl123.Name = "labelControl123";
            labelControl123.Size = new Size(173, 19);
            labelControl123.TabIndex = 205;
            labelControl123.Text = "Filitreleme seçenekleri";

            HakListelemeStokMarka.Location = new Point(189, 74);
            HakListelemeStokMarka.Name = "HakListelemeStokMarka";
            HakListelemeStokMarka.Properties.Caption = "Markalara göre";
            HakListelemeStokMarka.Size = new Size(127, 20);
            HakListelemeStokMarka.TabIndex = 204;
            HakListelemeStokMarka.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeStokMarka.MouseClick += ParametreCheckEditMouseClick;

            HakListelemeStokReyon.Location = new Point(189, 49);
            HakListelemeStokReyon.Name = "HakListelemeStokReyon";
            HakListelemeStokReyon.Properties.Caption = "Reyonlara göre";
            HakListelemeStokReyon.Size = new Size(127, 20);
            HakListelemeStokReyon.TabIndex = 203;
            HakListelemeStokReyon.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeStokReyon.MouseClick += ParametreCheckEditMouseClick;

            HakListelemeStokUretici.Location = new Point(49, 122);
            HakListelemeStokUretici.Name = "HakListelemeStokUretici";
            HakListelemeStokUretici.Properties.Caption = "Üreticilere göre";
            HakListelemeStokUretici.Size = new Size(127, 20);
            HakListelemeStokUretici.TabIndex = 202;
            HakListelemeStokUretici.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeStokUretici.MouseClick += ParametreCheckEditMouseClick;

            HakListelemeStokAnaGrup.Location = new Point(49, 74);
            HakListelemeStokAnaGrup.Name = "HakListelemeStokAnaGrup";
            HakListelemeStokAnaGrup.Properties.Caption = "Ana gruba göre";
            HakListelemeStokAnaGrup.Size = new Size(127, 20);
            HakListelemeStokAnaGrup.TabIndex = 201;
            HakListelemeStokAnaGrup.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeStokAnaGrup.MouseClick += ParametreCheckEditMouseClick;

            HakListelemeStokTum.Location = new Point(49, 49);
            HakListelemeStokTum.Name = "HakListelemeStokTum";
            HakListelemeStokTum.Properties.Caption = "Tüm stoklar";
            HakListelemeStokTum.Size = new Size(127, 20);
            HakListelemeStokTum.TabIndex = 200;
            HakListelemeStokTum.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeStokTum.MouseClick += ParametreCheckEditMouseClick;

            StokListelemeWebSayfasinaGonderilecek.DropDownStyle = ComboBoxStyle.DropDownList;
            StokListelemeWebSayfasinaGonderilecek.FormattingEnabled = true;
            StokListelemeWebSayfasinaGonderilecek.Location = new Point(524, 99);
            StokListelemeWebSayfasinaGonderilecek.Name = "StokListelemeWebSayfasinaGonderilecek";
            StokListelemeWebSayfasinaGonderilecek.Size = new Size(202, 21);
            StokListelemeWebSayfasinaGonderilecek.TabIndex = 199;
            StokListelemeWebSayfasinaGonderilecek.KeyDown += ParametreTextEdit_KeyDown;
            StokListelemeWebSayfasinaGonderilecek.MouseClick += ParametreCheckEditMouseClick;

            labelControl69.Appearance.Options.UseTextOptions = true;
            labelControl69.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl69.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl69.Location = new Point(355, 102);
            labelControl69.Name = "labelControl69";
            labelControl69.Size = new Size(163, 13);
            labelControl69.TabIndex = 198;
            labelControl69.Text = "Web sayfasına gönderilecekler :";

            StokListelemeFiyatCins.DropDownStyle = ComboBoxStyle.DropDownList;
            StokListelemeFiyatCins.FormattingEnabled = true;
            StokListelemeFiyatCins.Location = new Point(191, 351);
            StokListelemeFiyatCins.Name = "StokListelemeFiyatCins";
            StokListelemeFiyatCins.Size = new Size(117, 21);
            StokListelemeFiyatCins.TabIndex = 197;
            StokListelemeFiyatCins.KeyDown += ParametreTextEdit_KeyDown;
            StokListelemeFiyatCins.MouseClick += ParametreCheckEditMouseClick;

            labelControl67.Appearance.Options.UseTextOptions = true;
            labelControl67.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl67.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl67.Location = new Point(22, 355);
            labelControl67.Name = "labelControl67";
            labelControl67.Size = new Size(163, 13);
            labelControl67.TabIndex = 196;
            labelControl67.Text = "Fiyat gösterim şekli :";

            StokSecimiDefaultSecenek.DropDownStyle = ComboBoxStyle.DropDownList;
            StokSecimiDefaultSecenek.FormattingEnabled = true;
            StokSecimiDefaultSecenek.Location = new Point(191, 194);
            StokSecimiDefaultSecenek.Name = "StokSecimiDefaultSecenek";
            StokSecimiDefaultSecenek.Size = new Size(117, 21);
            StokSecimiDefaultSecenek.TabIndex = 195;
            StokSecimiDefaultSecenek.KeyDown += ParametreTextEdit_KeyDown;
            StokSecimiDefaultSecenek.MouseClick += ParametreCheckEditMouseClick;

            labelControl104.Appearance.Options.UseTextOptions = true;
            labelControl104.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl104.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelControl104.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl104.Location = new Point(191, 298);
            labelControl104.Name = "labelControl104";
            labelControl104.Size = new Size(472, 20);
            labelControl104.TabIndex = 194;
            labelControl104.Text = "Varsayılan seçenek AnaAltGrubaGore seçili ise bu alana varsayılan alt grup yazılabilir.";

            labelControl103.Appearance.Options.UseTextOptions = true;
            labelControl103.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl103.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelControl103.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl103.Location = new Point(191, 246);
            labelControl103.Name = "labelControl103";
            labelControl103.Size = new Size(472, 20);
            labelControl103.TabIndex = 193;
            labelControl103.Text = "Varsayılan seçeneğe göre değişkenlik gösterir. Örnek; üreticiler seçili ise üretici kodları yazılabilir.";

            StokSecimiDefaultAktifAltGrup.Location = new Point(191, 272);
        }
    }
}
