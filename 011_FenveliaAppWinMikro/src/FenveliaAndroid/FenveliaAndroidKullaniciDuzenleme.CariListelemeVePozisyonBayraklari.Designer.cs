namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart39()
        {
            xtraTabPage74.Controls.Add(stok_pozisyon_bayrak_evrak_depolar_arasi_sevk);
            xtraTabPage74.Controls.Add(stok_pozisyon_bayrak_evrak_depolar_arasi_siparis);
            xtraTabPage74.Controls.Add(stok_pozisyon_bayrak_evrak_satis_irsaliyesi);
            xtraTabPage74.Controls.Add(stok_pozisyon_bayrak_evrak_satis_faturasi);
            xtraTabPage74.Controls.Add(stok_pozisyon_bayrak_evrak_verilen_teklif);
            xtraTabPage74.Controls.Add(stok_pozisyon_bayrak_evrak_proforma_alinan_siparis);
            xtraTabPage74.Controls.Add(stok_pozisyon_bayrak_evrak_alinan_siparis);
            xtraTabPage74.Controls.Add(labelControl770);
            xtraTabPage74.Margin = new System.Windows.Forms.Padding(2);
            xtraTabPage74.Name = "xtraTabPage74";
            xtraTabPage74.Size = new System.Drawing.Size(818, 622);
            xtraTabPage74.Text = "Pozisyon bayrakları";
            // 
            // labelControl784
            // 
            labelControl784.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl784.Location = new System.Drawing.Point(201, 366);
            labelControl784.Name = "labelControl784";
            labelControl784.Size = new System.Drawing.Size(133, 13);
            labelControl784.TabIndex = 293;
            labelControl784.Text = "olanlar dursun.";
            // 
            // labelControl783
            // 
            labelControl783.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl783.Location = new System.Drawing.Point(259, 299);
            labelControl783.Name = "labelControl783";
            labelControl783.Size = new System.Drawing.Size(133, 13);
            labelControl783.TabIndex = 292;
            labelControl783.Text = "olanlar dursun.";
            // 
            // stok_pozisyon_bayrak_tasfiyede_dikkate_al
            // 
            stok_pozisyon_bayrak_tasfiyede_dikkate_al.Location = new System.Drawing.Point(13, 338);
            stok_pozisyon_bayrak_tasfiyede_dikkate_al.Name = "stok_pozisyon_bayrak_tasfiyede_dikkate_al";
            stok_pozisyon_bayrak_tasfiyede_dikkate_al.Properties.Caption = "Tasfiyede dikkate al";
            stok_pozisyon_bayrak_tasfiyede_dikkate_al.Size = new System.Drawing.Size(200, 20);
            stok_pozisyon_bayrak_tasfiyede_dikkate_al.TabIndex = 291;
            // 
            // stok_pozisyon_bayrak_franchise_siparis_dikkate_al
            // 
            stok_pozisyon_bayrak_franchise_siparis_dikkate_al.Location = new System.Drawing.Point(13, 271);
            stok_pozisyon_bayrak_franchise_siparis_dikkate_al.Name = "stok_pozisyon_bayrak_franchise_siparis_dikkate_al";
            stok_pozisyon_bayrak_franchise_siparis_dikkate_al.Properties.Caption = "Franchise sipariş dursun dikkate al";
            stok_pozisyon_bayrak_franchise_siparis_dikkate_al.Size = new System.Drawing.Size(200, 20);
            stok_pozisyon_bayrak_franchise_siparis_dikkate_al.TabIndex = 290;
            // 
            // stok_pozisyon_bayrak_tasfiyede
            // 
            stok_pozisyon_bayrak_tasfiyede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            stok_pozisyon_bayrak_tasfiyede.FormattingEnabled = true;
            stok_pozisyon_bayrak_tasfiyede.Location = new System.Drawing.Point(94, 363);
            stok_pozisyon_bayrak_tasfiyede.Name = "stok_pozisyon_bayrak_tasfiyede";
            stok_pozisyon_bayrak_tasfiyede.Size = new System.Drawing.Size(101, 21);
            stok_pozisyon_bayrak_tasfiyede.TabIndex = 289;
            // 
            // labelControl782
            // 
            labelControl782.Appearance.Options.UseTextOptions = true;
            labelControl782.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl782.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl782.Location = new System.Drawing.Point(31, 365);
            labelControl782.Name = "labelControl782";
            labelControl782.Size = new System.Drawing.Size(57, 13);
            labelControl782.TabIndex = 288;
            labelControl782.Text = "Tasfiyede";
            // 
            // stok_pozisyon_bayrak_franchise_siparis_dursun
            // 
            stok_pozisyon_bayrak_franchise_siparis_dursun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            stok_pozisyon_bayrak_franchise_siparis_dursun.FormattingEnabled = true;
            stok_pozisyon_bayrak_franchise_siparis_dursun.Location = new System.Drawing.Point(152, 296);
            stok_pozisyon_bayrak_franchise_siparis_dursun.Name = "stok_pozisyon_bayrak_franchise_siparis_dursun";
            stok_pozisyon_bayrak_franchise_siparis_dursun.Size = new System.Drawing.Size(101, 21);
            stok_pozisyon_bayrak_franchise_siparis_dursun.TabIndex = 287;
            // 
            // labelControl781
            // 
            labelControl781.Appearance.Options.UseTextOptions = true;
            labelControl781.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl781.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl781.Location = new System.Drawing.Point(13, 298);
            labelControl781.Name = "labelControl781";
            labelControl781.Size = new System.Drawing.Size(133, 13);
            labelControl781.TabIndex = 286;
            labelControl781.Text = "Franchise sipariş dursun";
            // 
            // stok_pozisyon_bayrak_siparis_gunlerini_dikkate_al
            // 
            stok_pozisyon_bayrak_siparis_gunlerini_dikkate_al.Location = new System.Drawing.Point(13, 236);
            stok_pozisyon_bayrak_siparis_gunlerini_dikkate_al.Name = "stok_pozisyon_bayrak_siparis_gunlerini_dikkate_al";
            stok_pozisyon_bayrak_siparis_gunlerini_dikkate_al.Properties.Caption = "Sipariş günlerini dikkate al";
            stok_pozisyon_bayrak_siparis_gunlerini_dikkate_al.Size = new System.Drawing.Size(200, 20);
            stok_pozisyon_bayrak_siparis_gunlerini_dikkate_al.TabIndex = 227;
            // 
            // labelControl780
            // 
            labelControl780.Appearance.Options.UseTextOptions = true;
            labelControl780.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl780.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl780.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl780.Location = new System.Drawing.Point(13, 174);
            labelControl780.Name = "labelControl780";
            labelControl780.Size = new System.Drawing.Size(459, 21);
            labelControl780.TabIndex = 226;
            labelControl780.Text = "Birden fazla seçenek virgül ile ayrılabilir. Boş bırakıldığı zaman tüm carilerde uygulanır.";
            // 
            // stok_pozisyon_bayrak_uygulanacak_cari_kodlari
            // 
            stok_pozisyon_bayrak_uygulanacak_cari_kodlari.Location = new System.Drawing.Point(13, 149);
            stok_pozisyon_bayrak_uygulanacak_cari_kodlari.Name = "stok_pozisyon_bayrak_uygulanacak_cari_kodlari";
            stok_pozisyon_bayrak_uygulanacak_cari_kodlari.Size = new System.Drawing.Size(569, 20);
            stok_pozisyon_bayrak_uygulanacak_cari_kodlari.TabIndex = 225;
            // 
            // labelControl779
            // 
            labelControl779.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl779.Appearance.Options.UseFont = true;
            labelControl779.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl779.Location = new System.Drawing.Point(13, 125);
            labelControl779.Name = "labelControl779";
            labelControl779.Size = new System.Drawing.Size(173, 19);
            labelControl779.TabIndex = 223;
            labelControl779.Text = "Uygulanacak cari kodları";
            // 
            // stok_pozisyon_bayrak_evrak_sayim_sonuclari_giris_fisi
            // 
            stok_pozisyon_bayrak_evrak_sayim_sonuclari_giris_fisi.Location = new System.Drawing.Point(370, 90);
            stok_pozisyon_bayrak_evrak_sayim_sonuclari_giris_fisi.Name = "stok_pozisyon_bayrak_evrak_sayim_sonuclari_giris_fisi";
            stok_pozisyon_bayrak_evrak_sayim_sonuclari_giris_fisi.Properties.Caption = "Sayımsonuçları giriş fişi";
            stok_pozisyon_bayrak_evrak_sayim_sonuclari_giris_fisi.Size = new System.Drawing.Size(173, 20);
            stok_pozisyon_bayrak_evrak_sayim_sonuclari_giris_fisi.TabIndex = 222;
            // 
            // stok_pozisyon_bayrak_evrak_satis_iade_talep_fisi
            // 
            stok_pozisyon_bayrak_evrak_satis_iade_talep_fisi.Location = new System.Drawing.Point(191, 90);
            stok_pozisyon_bayrak_evrak_satis_iade_talep_fisi.Name = "stok_pozisyon_bayrak_evrak_satis_iade_talep_fisi";
            stok_pozisyon_bayrak_evrak_satis_iade_talep_fisi.Properties.Caption = "Satış iade talep fişi (Alışın iadesi)";
            stok_pozisyon_bayrak_evrak_satis_iade_talep_fisi.Size = new System.Drawing.Size(173, 20);
            stok_pozisyon_bayrak_evrak_satis_iade_talep_fisi.TabIndex = 221;
            // 
            // stok_pozisyon_bayrak_evrak_alis_iade_talep_fisi
            // 
            stok_pozisyon_bayrak_evrak_alis_iade_talep_fisi.Location = new System.Drawing.Point(13, 90);
            stok_pozisyon_bayrak_evrak_alis_iade_talep_fisi.Name = "stok_pozisyon_bayrak_evrak_alis_iade_talep_fisi";
            stok_pozisyon_bayrak_evrak_alis_iade_talep_fisi.Properties.Caption = "Alış iade talep fişi (Satışın iadesi)";
            stok_pozisyon_bayrak_evrak_alis_iade_talep_fisi.Size = new System.Drawing.Size(173, 20);
            stok_pozisyon_bayrak_evrak_alis_iade_talep_fisi.TabIndex = 220;
            // 
            // stok_pozisyon_bayrak_evrak_stok_etiket_basimi_evragi
            // 
            stok_pozisyon_bayrak_evrak_stok_etiket_basimi_evragi.Location = new System.Drawing.Point(515, 67);
            stok_pozisyon_bayrak_evrak_stok_etiket_basimi_evragi.Name = "stok_pozisyon_bayrak_evrak_stok_etiket_basimi_evragi";
            stok_pozisyon_bayrak_evrak_stok_etiket_basimi_evragi.Properties.Caption = "Stok etiket basımı evrağı";
            stok_pozisyon_bayrak_evrak_stok_etiket_basimi_evragi.Size = new System.Drawing.Size(139, 20);
            stok_pozisyon_bayrak_evrak_stok_etiket_basimi_evragi.TabIndex = 219;
            // 
            // stok_pozisyon_bayrak_evrak_satin_alma_talep_fisi
            // 
            stok_pozisyon_bayrak_evrak_satin_alma_talep_fisi.Location = new System.Drawing.Point(394, 67);
            stok_pozisyon_bayrak_evrak_satin_alma_talep_fisi.Name = "stok_pozisyon_bayrak_evrak_satin_alma_talep_fisi";
            stok_pozisyon_bayrak_evrak_satin_alma_talep_fisi.Properties.Caption = "Satın alma talep fişi";
            stok_pozisyon_bayrak_evrak_satin_alma_talep_fisi.Size = new System.Drawing.Size(115, 20);
            stok_pozisyon_bayrak_evrak_satin_alma_talep_fisi.TabIndex = 218;
            // 
            // stok_pozisyon_bayrak_evrak_verilen_siparis
            // 
            stok_pozisyon_bayrak_evrak_verilen_siparis.Location = new System.Drawing.Point(306, 67);
            stok_pozisyon_bayrak_evrak_verilen_siparis.Name = "stok_pozisyon_bayrak_evrak_verilen_siparis";
            stok_pozisyon_bayrak_evrak_verilen_siparis.Properties.Caption = "Verilen sipariş";
            stok_pozisyon_bayrak_evrak_verilen_siparis.Size = new System.Drawing.Size(83, 20);
            stok_pozisyon_bayrak_evrak_verilen_siparis.TabIndex = 217;
            // 
            // stok_pozisyon_bayrak_evrak_alis_irsaliyesi
            // 
            stok_pozisyon_bayrak_evrak_alis_irsaliyesi.Location = new System.Drawing.Point(218, 67);
            stok_pozisyon_bayrak_evrak_alis_irsaliyesi.Name = "stok_pozisyon_bayrak_evrak_alis_irsaliyesi";
            stok_pozisyon_bayrak_evrak_alis_irsaliyesi.Properties.Caption = "Alış irsaliyesi";
            stok_pozisyon_bayrak_evrak_alis_irsaliyesi.Size = new System.Drawing.Size(83, 20);
            stok_pozisyon_bayrak_evrak_alis_irsaliyesi.TabIndex = 216;
            // 
            // stok_pozisyon_bayrak_evrak_alis_faturasi
            // 
            stok_pozisyon_bayrak_evrak_alis_faturasi.Location = new System.Drawing.Point(136, 67);
            stok_pozisyon_bayrak_evrak_alis_faturasi.Name = "stok_pozisyon_bayrak_evrak_alis_faturasi";
            stok_pozisyon_bayrak_evrak_alis_faturasi.Properties.Caption = "Alış faturası";
            stok_pozisyon_bayrak_evrak_alis_faturasi.Size = new System.Drawing.Size(77, 20);
            stok_pozisyon_bayrak_evrak_alis_faturasi.TabIndex = 215;
            // 
            // stok_pozisyon_bayrak_evrak_depolar_arasi_nakliye
            // 
            stok_pozisyon_bayrak_evrak_depolar_arasi_nakliye.Location = new System.Drawing.Point(13, 67);
            stok_pozisyon_bayrak_evrak_depolar_arasi_nakliye.Name = "stok_pozisyon_bayrak_evrak_depolar_arasi_nakliye";
            stok_pozisyon_bayrak_evrak_depolar_arasi_nakliye.Properties.Caption = "Depolar arası nakliye";
            stok_pozisyon_bayrak_evrak_depolar_arasi_nakliye.Size = new System.Drawing.Size(118, 20);
            stok_pozisyon_bayrak_evrak_depolar_arasi_nakliye.TabIndex = 214;
            // 
            // stok_pozisyon_bayrak_evrak_depolar_arasi_sevk
            // 
            stok_pozisyon_bayrak_evrak_depolar_arasi_sevk.Location = new System.Drawing.Point(625, 44);
            stok_pozisyon_bayrak_evrak_depolar_arasi_sevk.Name = "stok_pozisyon_bayrak_evrak_depolar_arasi_sevk";
            stok_pozisyon_bayrak_evrak_depolar_arasi_sevk.Properties.Caption = "Depolar arası sevk";
            stok_pozisyon_bayrak_evrak_depolar_arasi_sevk.Size = new System.Drawing.Size(118, 20);
            stok_pozisyon_bayrak_evrak_depolar_arasi_sevk.TabIndex = 213;
            // 
            // stok_pozisyon_bayrak_evrak_depolar_arasi_siparis
            // 
            stok_pozisyon_bayrak_evrak_depolar_arasi_siparis.Location = new System.Drawing.Point(501, 44);
            stok_pozisyon_bayrak_evrak_depolar_arasi_siparis.Name = "stok_pozisyon_bayrak_evrak_depolar_arasi_siparis";
            stok_pozisyon_bayrak_evrak_depolar_arasi_siparis.Properties.Caption = "Depolar arası sipariş";
            stok_pozisyon_bayrak_evrak_depolar_arasi_siparis.Size = new System.Drawing.Size(118, 20);
            stok_pozisyon_bayrak_evrak_depolar_arasi_siparis.TabIndex = 212;
            // 
            // stok_pozisyon_bayrak_evrak_satis_irsaliyesi
            // 
            stok_pozisyon_bayrak_evrak_satis_irsaliyesi.Location = new System.Drawing.Point(416, 44);
            stok_pozisyon_bayrak_evrak_satis_irsaliyesi.Name = "stok_pozisyon_bayrak_evrak_satis_irsaliyesi";
            stok_pozisyon_bayrak_evrak_satis_irsaliyesi.Properties.Caption = "Satış irsaliyesi";
            stok_pozisyon_bayrak_evrak_satis_irsaliyesi.Size = new System.Drawing.Size(80, 20);
            stok_pozisyon_bayrak_evrak_satis_irsaliyesi.TabIndex = 211;
            // 
            // stok_pozisyon_bayrak_evrak_satis_faturasi
            // 
            stok_pozisyon_bayrak_evrak_satis_faturasi.Location = new System.Drawing.Point(331, 44);
            stok_pozisyon_bayrak_evrak_satis_faturasi.Name = "stok_pozisyon_bayrak_evrak_satis_faturasi";
            stok_pozisyon_bayrak_evrak_satis_faturasi.Properties.Caption = "Satış faturası";
            stok_pozisyon_bayrak_evrak_satis_faturasi.Size = new System.Drawing.Size(80, 20);
            stok_pozisyon_bayrak_evrak_satis_faturasi.TabIndex = 210;
            // 
            // stok_pozisyon_bayrak_evrak_verilen_teklif
            // 
            stok_pozisyon_bayrak_evrak_verilen_teklif.Location = new System.Drawing.Point(238, 44);
            stok_pozisyon_bayrak_evrak_verilen_teklif.Name = "stok_pozisyon_bayrak_evrak_verilen_teklif";
            stok_pozisyon_bayrak_evrak_verilen_teklif.Properties.Caption = "Verilen teklif";
            stok_pozisyon_bayrak_evrak_verilen_teklif.Size = new System.Drawing.Size(87, 20);
            stok_pozisyon_bayrak_evrak_verilen_teklif.TabIndex = 209;
            // 
            // stok_pozisyon_bayrak_evrak_proforma_alinan_siparis
            // 
            stok_pozisyon_bayrak_evrak_proforma_alinan_siparis.Location = new System.Drawing.Point(105, 44);
            stok_pozisyon_bayrak_evrak_proforma_alinan_siparis.Name = "stok_pozisyon_bayrak_evrak_proforma_alinan_siparis";
            stok_pozisyon_bayrak_evrak_proforma_alinan_siparis.Properties.Caption = "Proforma alınan sipariş";
            stok_pozisyon_bayrak_evrak_proforma_alinan_siparis.Size = new System.Drawing.Size(128, 20);
            stok_pozisyon_bayrak_evrak_proforma_alinan_siparis.TabIndex = 208;
            // 
            // stok_pozisyon_bayrak_evrak_alinan_siparis
            // 
            stok_pozisyon_bayrak_evrak_alinan_siparis.Location = new System.Drawing.Point(13, 44);
            stok_pozisyon_bayrak_evrak_alinan_siparis.Name = "stok_pozisyon_bayrak_evrak_alinan_siparis";
            stok_pozisyon_bayrak_evrak_alinan_siparis.Properties.Caption = "Alınan sipariş";
            stok_pozisyon_bayrak_evrak_alinan_siparis.Size = new System.Drawing.Size(87, 20);
            stok_pozisyon_bayrak_evrak_alinan_siparis.TabIndex = 207;
            // 
            // labelControl770
            // 
            labelControl770.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl770.Appearance.Options.UseFont = true;
            labelControl770.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl770.Location = new System.Drawing.Point(13, 14);
            labelControl770.Name = "labelControl770";
            labelControl770.Size = new System.Drawing.Size(173, 19);
            labelControl770.TabIndex = 206;
            labelControl770.Text = "Uygulanacak evraklar";
            // 
            // xtraTabPage9
            // 
            xtraTabPage9.Controls.Add(xtraTabControl11);
            xtraTabPage9.Name = "xtraTabPage9";
            xtraTabPage9.Size = new System.Drawing.Size(820, 647);
            xtraTabPage9.Text = "Cari";
            // 
            // xtraTabControl11
            // 
            xtraTabControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl11.Location = new System.Drawing.Point(0, 0);
            xtraTabControl11.Name = "xtraTabControl11";
            xtraTabControl11.SelectedTabPage = xtraTabPage45;
            xtraTabControl11.Size = new System.Drawing.Size(820, 647);
            xtraTabControl11.TabIndex = 0;
            xtraTabControl11.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage45, xtraTabPage2, xtraTabPage48, xtraTabPage57 });
            // 
            // xtraTabPage45
            // 
            xtraTabPage45.Controls.Add(ListelemeCariSiralamaSekli);
            xtraTabPage45.Controls.Add(labelControl766);
            xtraTabPage45.Controls.Add(labelControl715);
            xtraTabPage45.Controls.Add(GorebilecegiTemsilciler);
            xtraTabPage45.Controls.Add(labelControl717);
            xtraTabPage45.Controls.Add(HakListelemeRotayaGoreTemsilciSecimli);
            xtraTabPage45.Controls.Add(TemsilciCariKartMiAdresMi);
            xtraTabPage45.Controls.Add(labelControl621);
            xtraTabPage45.Controls.Add(labelControl394);
            xtraTabPage45.Controls.Add(HakListelemeCariSektorTumSektorler);
            xtraTabPage45.Controls.Add(HakListelemeCariTemsilciTumTemsilciler);
            xtraTabPage45.Controls.Add(HakListelemeCariSektor);
            xtraTabPage45.Controls.Add(labelControl56);
            xtraTabPage45.Controls.Add(HakListelemeCariRota);
            xtraTabPage45.Controls.Add(HakListelemeCariTemsilci);
            xtraTabPage45.Controls.Add(HakListelemeCariGrupTumGruplar);
            xtraTabPage45.Controls.Add(HakListelemeCariGrup);
            xtraTabPage45.Controls.Add(HakListelemeCariBolgeTumBolgeler);
            xtraTabPage45.Controls.Add(HakListelemeCariBolge);
            xtraTabPage45.Controls.Add(HakListelemeCariTum);
            xtraTabPage45.Controls.Add(CariSecimiDefaultSecenek);
            xtraTabPage45.Controls.Add(labelControl63);
            xtraTabPage45.Controls.Add(CariSecimiDefaultAktifGrup);
            xtraTabPage45.Controls.Add(labelControl62);
            xtraTabPage45.Controls.Add(labelControl61);
            xtraTabPage45.Controls.Add(labelControl59);
            xtraTabPage45.Name = "xtraTabPage45";
            xtraTabPage45.Size = new System.Drawing.Size(818, 622);
            xtraTabPage45.Text = "Listeleme seçenekleri";
            // 
            // ListelemeCariSiralamaSekli
            // 
            ListelemeCariSiralamaSekli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ListelemeCariSiralamaSekli.FormattingEnabled = true;
            ListelemeCariSiralamaSekli.Location = new System.Drawing.Point(528, 68);
            ListelemeCariSiralamaSekli.Name = "ListelemeCariSiralamaSekli";
            ListelemeCariSiralamaSekli.Size = new System.Drawing.Size(143, 21);
            ListelemeCariSiralamaSekli.TabIndex = 211;
            // 
            // labelControl766
            // 
            labelControl766.Appearance.Options.UseTextOptions = true;
            labelControl766.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl766.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl766.Location = new System.Drawing.Point(391, 73);
            labelControl766.Name = "labelControl766";
            labelControl766.Size = new System.Drawing.Size(131, 13);
            labelControl766.TabIndex = 210;
            labelControl766.Text = "Varsayılan sıralama şekli :";
            // 
            // labelControl715
            // 
            labelControl715.Appearance.Options.UseTextOptions = true;
            labelControl715.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl715.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl715.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl715.Location = new System.Drawing.Point(189, 359);
            labelControl715.Name = "labelControl715";
            labelControl715.Size = new System.Drawing.Size(403, 31);
            labelControl715.TabIndex = 159;
            labelControl715.Text = "Birden fazla seçenek virgül ile ayrılabilir. Tüm temsilcileri görebilir parametresinin işaretlenmesi gerekmektedir. Boş bırakıldığı zaman tüm temsilciler listelenir.";
            // 
            // GorebilecegiTemsilciler
            // 
            GorebilecegiTemsilciler.Location = new System.Drawing.Point(189, 333);
            GorebilecegiTemsilciler.Name = "GorebilecegiTemsilciler";
            GorebilecegiTemsilciler.Size = new System.Drawing.Size(569, 20);
            GorebilecegiTemsilciler.TabIndex = 157;
            // 
            // labelControl717
            // 
            labelControl717.Appearance.Options.UseTextOptions = true;
            labelControl717.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl717.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl717.Location = new System.Drawing.Point(20, 336);
            labelControl717.Name = "labelControl717";
            labelControl717.Size = new System.Drawing.Size(163, 13);
            labelControl717.TabIndex = 156;
            labelControl717.Text = "Görebileceği temsilciler :";
            // 
            // HakListelemeRotayaGoreTemsilciSecimli
            // 
            HakListelemeRotayaGoreTemsilciSecimli.Location = new System.Drawing.Point(42, 195);
            HakListelemeRotayaGoreTemsilciSecimli.Name = "HakListelemeRotayaGoreTemsilciSecimli";
            HakListelemeRotayaGoreTemsilciSecimli.Properties.Caption = "Rotaya göre (Temsilci seçimli)";
            HakListelemeRotayaGoreTemsilciSecimli.Size = new System.Drawing.Size(244, 20);
            HakListelemeRotayaGoreTemsilciSecimli.TabIndex = 155;
            // 
            // TemsilciCariKartMiAdresMi
            // 
            TemsilciCariKartMiAdresMi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TemsilciCariKartMiAdresMi.FormattingEnabled = true;
            TemsilciCariKartMiAdresMi.Location = new System.Drawing.Point(528, 43);
            TemsilciCariKartMiAdresMi.Name = "TemsilciCariKartMiAdresMi";
            TemsilciCariKartMiAdresMi.Size = new System.Drawing.Size(143, 21);
            TemsilciCariKartMiAdresMi.TabIndex = 154;
            // 
            // labelControl621
            // 
            labelControl621.Appearance.Options.UseTextOptions = true;
            labelControl621.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl621.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl621.Location = new System.Drawing.Point(359, 46);
            labelControl621.Name = "labelControl621";
            labelControl621.Size = new System.Drawing.Size(163, 13);
            labelControl621.TabIndex = 153;
            labelControl621.Text = "Temsilci alanı :";
            // 
            // labelControl394
            // 
            labelControl394.Appearance.Options.UseTextOptions = true;
            labelControl394.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl394.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl394.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl394.Location = new System.Drawing.Point(189, 298);
            labelControl394.Name = "labelControl394";
            labelControl394.Size = new System.Drawing.Size(490, 14);
            labelControl394.TabIndex = 152;
            labelControl394.Text = "Birden fazla seçenek virgül ile ayrılabilir. Temsilci kodu seçilip boş bırakılırsa Cari Personel kodu kullanılır";
            // 
            // HakListelemeCariSektorTumSektorler
            // 
            HakListelemeCariSektorTumSektorler.Location = new System.Drawing.Point(175, 145);
            HakListelemeCariSektorTumSektorler.Name = "HakListelemeCariSektorTumSektorler";
            HakListelemeCariSektorTumSektorler.Properties.Caption = "Tüm sektörleri görebilir";
            HakListelemeCariSektorTumSektorler.Size = new System.Drawing.Size(150, 20);
            HakListelemeCariSektorTumSektorler.TabIndex = 151;
            HakListelemeCariSektorTumSektorler.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariSektorTumSektorler.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakListelemeCariTemsilciTumTemsilciler
            // 
            HakListelemeCariTemsilciTumTemsilciler.Location = new System.Drawing.Point(175, 120);
            HakListelemeCariTemsilciTumTemsilciler.Name = "HakListelemeCariTemsilciTumTemsilciler";
            HakListelemeCariTemsilciTumTemsilciler.Properties.Caption = "Tüm temsilcileri görebilir";
            HakListelemeCariTemsilciTumTemsilciler.Size = new System.Drawing.Size(150, 20);
            HakListelemeCariTemsilciTumTemsilciler.TabIndex = 150;
            HakListelemeCariTemsilciTumTemsilciler.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariTemsilciTumTemsilciler.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakListelemeCariSektor
            // 
            HakListelemeCariSektor.Location = new System.Drawing.Point(42, 145);
            HakListelemeCariSektor.Name = "HakListelemeCariSektor";
            HakListelemeCariSektor.Properties.Caption = "Sektör koduna göre";
            HakListelemeCariSektor.Size = new System.Drawing.Size(127, 20);
            HakListelemeCariSektor.TabIndex = 149;
            HakListelemeCariSektor.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariSektor.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl56
            // 
            labelControl56.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl56.Appearance.Options.UseFont = true;
            labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl56.Location = new System.Drawing.Point(44, 20);
            labelControl56.Name = "labelControl56";
            labelControl56.Size = new System.Drawing.Size(186, 19);
            labelControl56.TabIndex = 148;
            labelControl56.Text = "Filitreleme seçenekleri";
            // 
            // HakListelemeCariRota
            // 
            HakListelemeCariRota.Location = new System.Drawing.Point(42, 170);
            HakListelemeCariRota.Name = "HakListelemeCariRota";
            HakListelemeCariRota.Properties.Caption = "Rotaya göre";
            HakListelemeCariRota.Size = new System.Drawing.Size(127, 20);
            HakListelemeCariRota.TabIndex = 147;
            HakListelemeCariRota.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariRota.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakListelemeCariTemsilci
            // 
            HakListelemeCariTemsilci.Location = new System.Drawing.Point(42, 120);
            HakListelemeCariTemsilci.Name = "HakListelemeCariTemsilci";
            HakListelemeCariTemsilci.Properties.Caption = "Temsilci koduna göre";
            HakListelemeCariTemsilci.Size = new System.Drawing.Size(127, 20);
            HakListelemeCariTemsilci.TabIndex = 146;
            HakListelemeCariTemsilci.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariTemsilci.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakListelemeCariGrupTumGruplar
            // 
            HakListelemeCariGrupTumGruplar.Location = new System.Drawing.Point(175, 95);
            HakListelemeCariGrupTumGruplar.Name = "HakListelemeCariGrupTumGruplar";
            HakListelemeCariGrupTumGruplar.Properties.Caption = "Tüm grupları görebilir";
            HakListelemeCariGrupTumGruplar.Size = new System.Drawing.Size(150, 20);
            HakListelemeCariGrupTumGruplar.TabIndex = 145;
            HakListelemeCariGrupTumGruplar.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariGrupTumGruplar.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakListelemeCariGrup
            // 
            HakListelemeCariGrup.Location = new System.Drawing.Point(42, 95);
            HakListelemeCariGrup.Name = "HakListelemeCariGrup";
            HakListelemeCariGrup.Properties.Caption = "Grup koduna göre";
            HakListelemeCariGrup.Size = new System.Drawing.Size(127, 20);
            HakListelemeCariGrup.TabIndex = 144;
            HakListelemeCariGrup.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariGrup.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakListelemeCariBolgeTumBolgeler
            // 
            HakListelemeCariBolgeTumBolgeler.Location = new System.Drawing.Point(175, 70);
            HakListelemeCariBolgeTumBolgeler.Name = "HakListelemeCariBolgeTumBolgeler";
            HakListelemeCariBolgeTumBolgeler.Properties.Caption = "Tüm bölgeleri görebilir";
            HakListelemeCariBolgeTumBolgeler.Size = new System.Drawing.Size(150, 20);
            HakListelemeCariBolgeTumBolgeler.TabIndex = 143;
            HakListelemeCariBolgeTumBolgeler.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariBolgeTumBolgeler.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakListelemeCariBolge
            // 
            HakListelemeCariBolge.Location = new System.Drawing.Point(42, 70);
            HakListelemeCariBolge.Name = "HakListelemeCariBolge";
            HakListelemeCariBolge.Properties.Caption = "Bölge koduna göre";
            HakListelemeCariBolge.Size = new System.Drawing.Size(127, 20);
            HakListelemeCariBolge.TabIndex = 142;
            HakListelemeCariBolge.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariBolge.MouseClick += ParametreCheckEditMouseClick;
            // 
            // HakListelemeCariTum
            // 
            HakListelemeCariTum.Location = new System.Drawing.Point(42, 45);
            HakListelemeCariTum.Name = "HakListelemeCariTum";
            HakListelemeCariTum.Properties.Caption = "Tüm cariler";
            HakListelemeCariTum.Size = new System.Drawing.Size(127, 20);
            HakListelemeCariTum.TabIndex = 141;
            HakListelemeCariTum.KeyDown += ParametreTextEdit_KeyDown;
            HakListelemeCariTum.MouseClick += ParametreCheckEditMouseClick;
            // 
            // CariSecimiDefaultSecenek
            // 
            CariSecimiDefaultSecenek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CariSecimiDefaultSecenek.FormattingEnabled = true;
            CariSecimiDefaultSecenek.Location = new System.Drawing.Point(189, 245);
            CariSecimiDefaultSecenek.Name = "CariSecimiDefaultSecenek";
            CariSecimiDefaultSecenek.Size = new System.Drawing.Size(117, 21);
            CariSecimiDefaultSecenek.TabIndex = 140;
            CariSecimiDefaultSecenek.KeyDown += ParametreTextEdit_KeyDown;
            CariSecimiDefaultSecenek.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl63
            // 
            labelControl63.Appearance.Options.UseTextOptions = true;
            labelControl63.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl63.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl63.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl63.Location = new System.Drawing.Point(312, 266);
            labelControl63.Name = "labelControl63";
            labelControl63.Size = new System.Drawing.Size(334, 32);
            labelControl63.TabIndex = 139;
            labelControl63.Text = "Varsayılan seçeneğe göre değişkenlik gösterir. Örneğin cari grubu ise cari grupu yazılabilir. Boş olursa seçenekler gösterilir.(Hakkı varsa)";
            // 
            // CariSecimiDefaultAktifGrup
            // 
            CariSecimiDefaultAktifGrup.Location = new System.Drawing.Point(189, 272);
            CariSecimiDefaultAktifGrup.Name = "CariSecimiDefaultAktifGrup";
            CariSecimiDefaultAktifGrup.Size = new System.Drawing.Size(117, 20);
            CariSecimiDefaultAktifGrup.TabIndex = 138;
            CariSecimiDefaultAktifGrup.KeyDown += ParametreTextEdit_KeyDown;
            CariSecimiDefaultAktifGrup.MouseClick += ParametreCheckEditMouseClick;
            // 
            // labelControl62
            // 
            labelControl62.Appearance.Options.UseTextOptions = true;
            labelControl62.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl62.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl62.Location = new System.Drawing.Point(20, 275);
            labelControl62.Name = "labelControl62";
            labelControl62.Size = new System.Drawing.Size(163, 13);
            labelControl62.TabIndex = 137;
            labelControl62.Text = "Cari seçimi varsayılan aktif grup :";
            // 
            // labelControl61
            // 
            labelControl61.Appearance.Options.UseTextOptions = true;
            labelControl61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl61.Location = new System.Drawing.Point(312, 248);
            labelControl61.Name = "labelControl61";
            labelControl61.Size = new System.Drawing.Size(399, 13);
            labelControl61.TabIndex = 136;
            labelControl61.Text = "Cari listesi ilk açıldığında listelenecek cariler";
            // 
            // labelControl59
            // 
            labelControl59.Appearance.Options.UseTextOptions = true;
            labelControl59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl59.Location = new System.Drawing.Point(20, 248);
            labelControl59.Name = "labelControl59";
            labelControl59.Size = new System.Drawing.Size(163, 13);
            labelControl59.TabIndex = 135;
            labelControl59.Text = "Cari seçimi varsayılan seçenek :";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(CariListelemeBakiyeIrsaliyeDahilMi);
            xtraTabPage2.Controls.Add(ListelemeCariUnvan2Goster);
            xtraTabPage2.Controls.Add(ListelemeCariUnvan1Goster);
            xtraTabPage2.Controls.Add(ListelemeCariBakiyeGoster);
            xtraTabPage2.Controls.Add(ListelemeCariKilitlileriKirmiziGoster);
            xtraTabPage2.Controls.Add(ListelemeCariIsmiGoster);
            xtraTabPage2.Controls.Add(ListelemeCariKoduGoster);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(818, 622);
            xtraTabPage2.Text = "Listeleme görünümü";
            // 
            // CariListelemeBakiyeIrsaliyeDahilMi
            // 
            CariListelemeBakiyeIrsaliyeDahilMi.Location = new System.Drawing.Point(21, 165);
            CariListelemeBakiyeIrsaliyeDahilMi.Name = "CariListelemeBakiyeIrsaliyeDahilMi";
            CariListelemeBakiyeIrsaliyeDahilMi.Properties.Caption = "Cari bakiyeye irsaliye bakiyesini dahil et";
            CariListelemeBakiyeIrsaliyeDahilMi.Size = new System.Drawing.Size(244, 20);
            CariListelemeBakiyeIrsaliyeDahilMi.TabIndex = 142;
            // 
            // ListelemeCariUnvan2Goster
            // 
            ListelemeCariUnvan2Goster.Location = new System.Drawing.Point(43, 93);
            ListelemeCariUnvan2Goster.Name = "ListelemeCariUnvan2Goster";
            ListelemeCariUnvan2Goster.Properties.Caption = "Ünvan 2";
            ListelemeCariUnvan2Goster.Size = new System.Drawing.Size(69, 20);
            ListelemeCariUnvan2Goster.TabIndex = 141;
            // 
            // ListelemeCariUnvan1Goster
            // 
            ListelemeCariUnvan1Goster.Location = new System.Drawing.Point(43, 70);
            ListelemeCariUnvan1Goster.Name = "ListelemeCariUnvan1Goster";
            ListelemeCariUnvan1Goster.Properties.Caption = "Ünvan 1";
            ListelemeCariUnvan1Goster.Size = new System.Drawing.Size(69, 20);
            ListelemeCariUnvan1Goster.TabIndex = 140;
            // 
            // ListelemeCariBakiyeGoster
            // 
            ListelemeCariBakiyeGoster.Location = new System.Drawing.Point(21, 140);
            ListelemeCariBakiyeGoster.Name = "ListelemeCariBakiyeGoster";
            ListelemeCariBakiyeGoster.Properties.Caption = "Cari bakiye bilgisini göster";
            ListelemeCariBakiyeGoster.Size = new System.Drawing.Size(159, 20);
            ListelemeCariBakiyeGoster.TabIndex = 139;
            ListelemeCariBakiyeGoster.KeyDown += ParametreTextEdit_KeyDown;
            ListelemeCariBakiyeGoster.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ListelemeCariKilitlileriKirmiziGoster
            // 
            ListelemeCariKilitlileriKirmiziGoster.Location = new System.Drawing.Point(21, 116);
            ListelemeCariKilitlileriKirmiziGoster.Name = "ListelemeCariKilitlileriKirmiziGoster";
            ListelemeCariKilitlileriKirmiziGoster.Properties.Caption = "Kilitli carileri kırmızı göster";
            ListelemeCariKilitlileriKirmiziGoster.Size = new System.Drawing.Size(159, 20);
            ListelemeCariKilitlileriKirmiziGoster.TabIndex = 138;
            ListelemeCariKilitlileriKirmiziGoster.KeyDown += ParametreTextEdit_KeyDown;
            ListelemeCariKilitlileriKirmiziGoster.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ListelemeCariIsmiGoster
            // 
            ListelemeCariIsmiGoster.Location = new System.Drawing.Point(21, 48);
            ListelemeCariIsmiGoster.Name = "ListelemeCariIsmiGoster";
            ListelemeCariIsmiGoster.Properties.Caption = "Cari ismi göster";
            ListelemeCariIsmiGoster.Size = new System.Drawing.Size(159, 20);
            ListelemeCariIsmiGoster.TabIndex = 136;
            ListelemeCariIsmiGoster.KeyDown += ParametreTextEdit_KeyDown;
            ListelemeCariIsmiGoster.MouseClick += ParametreCheckEditMouseClick;
            // 
            // ListelemeCariKoduGoster
            // 
            ListelemeCariKoduGoster.Location = new System.Drawing.Point(21, 24);
            ListelemeCariKoduGoster.Name = "ListelemeCariKoduGoster";
            ListelemeCariKoduGoster.Properties.Caption = "Cari kodu göster";
            ListelemeCariKoduGoster.Size = new System.Drawing.Size(159, 20);
            ListelemeCariKoduGoster.TabIndex = 135;
            ListelemeCariKoduGoster.KeyDown += ParametreTextEdit_KeyDown;
            ListelemeCariKoduGoster.MouseClick += ParametreCheckEditMouseClick;
            // 
            // xtraTabPage48
            // 
            xtraTabPage48.Controls.Add(CariDetayAcilisEkrani);
            xtraTabPage48.Controls.Add(labelControl1521);
            xtraTabPage48.Controls.Add(labelControl441);
            xtraTabPage48.Controls.Add(labelControl440);
            xtraTabPage48.Controls.Add(CariDetayVarsayilanSorumlulukMerkezi);
            xtraTabPage48.Controls.Add(labelControl439);
            xtraTabPage48.Controls.Add(labelControl438);
            xtraTabPage48.Controls.Add(CariDetayVarsayilanSubeNo);
            xtraTabPage48.Controls.Add(labelControl437);
            xtraTabPage48.Controls.Add(labelControl436);
            xtraTabPage48.Controls.Add(CariDetayVarsayilanFirmaNo);
            xtraTabPage48.Controls.Add(HakDegistirmeCariYazBozTahtasi);
            xtraTabPage48.Controls.Add(HakGormeCariYazBozTahtasi);
            xtraTabPage48.Controls.Add(HakGormeCariOncekiSiparisler);
            xtraTabPage48.Controls.Add(HakGormeCariAdatVadesi);
            xtraTabPage48.Controls.Add(HakGormeCariYapilacakTahsilatlar);
            xtraTabPage48.Controls.Add(HakGormeCariEkstre);
            xtraTabPage48.Controls.Add(HakGormeCariYetkililer);
            xtraTabPage48.Controls.Add(HakGormeCariSonAlacakHareketi);
            xtraTabPage48.Controls.Add(HakGormeCariSonBorcHareketi);
            xtraTabPage48.Controls.Add(HakGormeCariGecenYilCirosu);
            xtraTabPage48.Controls.Add(HakGormeCariBuYilCirosu);
            xtraTabPage48.Controls.Add(HakGormeCariKalanKredisi);
            xtraTabPage48.Controls.Add(HakGormeCariTanimliKredisi);
        }
    }
}
