namespace ZendeFen.Mikro {
    public partial class MikroLocalizationResource {
        
        public static string trendyol_gecersiz_tarih_baslik {
            get {
                return ResourceManager.GetString("trendyol_gecersiz_tarih_baslik", resourceCulture);
            }
        }
        
        public static string trendyol_baslangic_bitisten_sonra {
            get {
                return ResourceManager.GetString("trendyol_baslangic_bitisten_sonra", resourceCulture);
            }
        }
        
        public static string trendyol_gecersiz_aralik_baslik {
            get {
                return ResourceManager.GetString("trendyol_gecersiz_aralik_baslik", resourceCulture);
            }
        }
        
        public static string trendyol_en_fazla_iki_hafta {
            get {
                return ResourceManager.GetString("trendyol_en_fazla_iki_hafta", resourceCulture);
            }
        }
        
        public static string trendyol_stage_gerekli_baslik {
            get {
                return ResourceManager.GetString("trendyol_stage_gerekli_baslik", resourceCulture);
            }
        }
        
        public static string trendyol_test_yalniz_stage {
            get {
                return ResourceManager.GetString("trendyol_test_yalniz_stage", resourceCulture);
            }
        }
        
        public static string trendyol_test_barkod_girin {
            get {
                return ResourceManager.GetString("trendyol_test_barkod_girin", resourceCulture);
            }
        }
        
        public static string trendyol_test_olusturuluyor {
            get {
                return ResourceManager.GetString("trendyol_test_olusturuluyor", resourceCulture);
            }
        }
        
        public static string trendyol_test_olusturuldu_durum {
            get {
                return ResourceManager.GetString("trendyol_test_olusturuldu_durum", resourceCulture);
            }
        }
        
        public static string trendyol_test_olusturuldu_detay {
            get {
                return ResourceManager.GetString("trendyol_test_olusturuldu_detay", resourceCulture);
            }
        }
        
        public static string trendyol_test_olusturulamadi {
            get {
                return ResourceManager.GetString("trendyol_test_olusturulamadi", resourceCulture);
            }
        }
        
        public static string trendyol_created_siparis_yok {
            get {
                return ResourceManager.GetString("trendyol_created_siparis_yok", resourceCulture);
            }
        }
        
        public static string trendyol_toplu_onay_ekransiz {
            get {
                return ResourceManager.GetString("trendyol_toplu_onay_ekransiz", resourceCulture);
            }
        }
        
        public static string trendyol_ozet_picking_hata_kisa {
            get {
                return ResourceManager.GetString("trendyol_ozet_picking_hata_kisa", resourceCulture);
            }
        }
        
        public static string trendyol_siparis_bulunamadi {
            get {
                return ResourceManager.GetString("trendyol_siparis_bulunamadi", resourceCulture);
            }
        }
        
        public static string genel_basarili {
            get {
                return ResourceManager.GetString("genel_basarili", resourceCulture);
            }
        }
        
        public static string anamenu_satis_analizi {
            get {
                return ResourceManager.GetString("anamenu_satis_analizi", resourceCulture);
            }
        }
        
        public static string anamenu_siparis_analizi {
            get {
                return ResourceManager.GetString("anamenu_siparis_analizi", resourceCulture);
            }
        }
        
        public static string anamenu_siparis_onaylama {
            get {
                return ResourceManager.GetString("anamenu_siparis_onaylama", resourceCulture);
            }
        }
        
        public static string anamenu_stok_fiyat_gor {
            get {
                return ResourceManager.GetString("anamenu_stok_fiyat_gor", resourceCulture);
            }
        }
        
        public static string genel_dusunme_sureci {
            get {
                return ResourceManager.GetString("genel_dusunme_sureci", resourceCulture);
            }
        }
        
        public static string genel_dusunme_sureci_2 {
            get {
                return ResourceManager.GetString("genel_dusunme_sureci_2", resourceCulture);
            }
        }
        
        public static string stok_giris_cikis {
            get {
                return ResourceManager.GetString("stok_giris_cikis", resourceCulture);
            }
        }
        
        public static string stok_bagimsiz_miktar {
            get {
                return ResourceManager.GetString("stok_bagimsiz_miktar", resourceCulture);
            }
        }
        
        public static string stok_cikis_rafi_barkodu {
            get {
                return ResourceManager.GetString("stok_cikis_rafi_barkodu", resourceCulture);
            }
        }
        
        public static string stok_giris_rafi_barkodu {
            get {
                return ResourceManager.GetString("stok_giris_rafi_barkodu", resourceCulture);
            }
        }
        
        public static string genel_evrak_detayi_ac {
            get {
                return ResourceManager.GetString("genel_evrak_detayi_ac", resourceCulture);
            }
        }
        
        public static string stok_paket_miktari {
            get {
                return ResourceManager.GetString("stok_paket_miktari", resourceCulture);
            }
        }
        
        public static string stok_paket_fiyati {
            get {
                return ResourceManager.GetString("stok_paket_fiyati", resourceCulture);
            }
        }
        
        public static string yz_gorsel_veya_pdf_ekleyebilirsiniz {
            get {
                return ResourceManager.GetString("yz_gorsel_veya_pdf_ekleyebilirsiniz", resourceCulture);
            }
        }
        
        public static string yz_fotograflar {
            get {
                return ResourceManager.GetString("yz_fotograflar", resourceCulture);
            }
        }
        
        public static string yz_galeriden_sec {
            get {
                return ResourceManager.GetString("yz_galeriden_sec", resourceCulture);
            }
        }
        
        public static string yz_gorsel_pdf_dosyasi_sec {
            get {
                return ResourceManager.GetString("yz_gorsel_pdf_dosyasi_sec", resourceCulture);
            }
        }
        
        public static string yz_yardim_neler_sorabilirsiniz {
            get {
                return ResourceManager.GetString("yz_yardim_neler_sorabilirsiniz", resourceCulture);
            }
        }
        
        public static string yz_bir_soruya_dokunun_mesaj_kutusuna_eklenir_otomat {
            get {
                return ResourceManager.GetString("yz_bir_soruya_dokunun_mesaj_kutusuna_eklenir_otomat", resourceCulture);
            }
        }
        
        public static string yz_yapay_zeka_hata_yapabilir_onemli_bilgileri_dogru {
            get {
                return ResourceManager.GetString("yz_yapay_zeka_hata_yapabilir_onemli_bilgileri_dogru", resourceCulture);
            }
        }
        
        public static string yz_kullanim_senaryosu {
            get {
                return ResourceManager.GetString("yz_kullanim_senaryosu", resourceCulture);
            }
        }
        
        public static string yz_rol_secin {
            get {
                return ResourceManager.GetString("yz_rol_secin", resourceCulture);
            }
        }
        
        public static string cari_acik_taninan_kredi {
            get {
                return ResourceManager.GetString("cari_acik_taninan_kredi", resourceCulture);
            }
        }
        
        public static string cari_gayrimenkul_ipotegi {
            get {
                return ResourceManager.GetString("cari_gayrimenkul_ipotegi", resourceCulture);
            }
        }
        
        public static string cari_sahsi_kefalet {
            get {
                return ResourceManager.GetString("cari_sahsi_kefalet", resourceCulture);
            }
        }
        
        public static string cari_diger_teminatlar_1 {
            get {
                return ResourceManager.GetString("cari_diger_teminatlar_1", resourceCulture);
            }
        }
        
        public static string cari_diger_teminatlar_2 {
            get {
                return ResourceManager.GetString("cari_diger_teminatlar_2", resourceCulture);
            }
        }
        
        public static string cari_diger_teminatlar_3 {
            get {
                return ResourceManager.GetString("cari_diger_teminatlar_3", resourceCulture);
            }
        }
        
        public static string cari_diger_teminatlar_4 {
            get {
                return ResourceManager.GetString("cari_diger_teminatlar_4", resourceCulture);
            }
        }
        
        public static string cari_toplam_teminat_tutari {
            get {
                return ResourceManager.GetString("cari_toplam_teminat_tutari", resourceCulture);
            }
        }
        
        public static string cari_iskonto_kodu {
            get {
                return ResourceManager.GetString("cari_iskonto_kodu", resourceCulture);
            }
        }
        
        public static string genel_hareket_gormeyen_cariler {
            get {
                return ResourceManager.GetString("genel_hareket_gormeyen_cariler", resourceCulture);
            }
        }
        
        public static string genel_yazici_bluetooth_aygit_adi {
            get {
                return ResourceManager.GetString("genel_yazici_bluetooth_aygit_adi", resourceCulture);
            }
        }
        
        public static string genel_genis_tarama {
            get {
                return ResourceManager.GetString("genel_genis_tarama", resourceCulture);
            }
        }
        
        public static string trendyol_trendyol_daki_yeni_onay_bekleyen_siparisleriniz_ {
            get {
                return ResourceManager.GetString("trendyol_trendyol_daki_yeni_onay_bekleyen_siparisleriniz_", resourceCulture);
            }
        }
        
        public static string trendyol_siparisleri_yenile {
            get {
                return ResourceManager.GetString("trendyol_siparisleri_yenile", resourceCulture);
            }
        }
        
        public static string trendyol_tumunu_aktar {
            get {
                return ResourceManager.GetString("trendyol_tumunu_aktar", resourceCulture);
            }
        }
        
        public static string trendyol_aktarilacak_yeni_siparis_bulunamadi {
            get {
                return ResourceManager.GetString("trendyol_aktarilacak_yeni_siparis_bulunamadi", resourceCulture);
            }
        }
        
        public static string trendyol_satici_id_seller_id {
            get {
                return ResourceManager.GetString("trendyol_satici_id_seller_id", resourceCulture);
            }
        }
        
        public static string trendyol_mikro_cari_kodu_trendyol_carisi_aktarim_icin {
            get {
                return ResourceManager.GetString("trendyol_mikro_cari_kodu_trendyol_carisi_aktarim_icin", resourceCulture);
            }
        }
        
        public static string trendyol_urunler {
            get {
                return ResourceManager.GetString("trendyol_urunler", resourceCulture);
            }
        }
        
        public static string trendyol_siparisler {
            get {
                return ResourceManager.GetString("trendyol_siparisler", resourceCulture);
            }
        }
        
        public static string trendyol_urunleri_listele {
            get {
                return ResourceManager.GetString("trendyol_urunleri_listele", resourceCulture);
            }
        }
        
        public static string trendyol_henuz_urun_listelenmedi {
            get {
                return ResourceManager.GetString("trendyol_henuz_urun_listelenmedi", resourceCulture);
            }
        }
        
        public static string trendyol_tarih_araligi_kullan {
            get {
                return ResourceManager.GetString("trendyol_tarih_araligi_kullan", resourceCulture);
            }
        }
        
        public static string trendyol_tarih_kapaliyken_son_1_hafta_gelir_aralik_en_faz {
            get {
                return ResourceManager.GetString("trendyol_tarih_kapaliyken_son_1_hafta_gelir_aralik_en_faz", resourceCulture);
            }
        }
        
        public static string trendyol_siparisleri_listele {
            get {
                return ResourceManager.GetString("trendyol_siparisleri_listele", resourceCulture);
            }
        }
        
        public static string trendyol_tum_siparisleri_aktar {
            get {
                return ResourceManager.GetString("trendyol_tum_siparisleri_aktar", resourceCulture);
            }
        }
        
        public static string trendyol_test_siparisi_olustur_yalniz_stage {
            get {
                return ResourceManager.GetString("trendyol_test_siparisi_olustur_yalniz_stage", resourceCulture);
            }
        }
        
        public static string trendyol_urun_barkodu_urunler_sekmesinden_kopyala {
            get {
                return ResourceManager.GetString("trendyol_urun_barkodu_urunler_sekmesinden_kopyala", resourceCulture);
            }
        }
        
        public static string trendyol_henuz_siparis_listelenmedi {
            get {
                return ResourceManager.GetString("trendyol_henuz_siparis_listelenmedi", resourceCulture);
            }
        }
        
        public static string trendyol_siparis_detayi {
            get {
                return ResourceManager.GetString("trendyol_siparis_detayi", resourceCulture);
            }
        }
        
        public static string trendyol_siparisi_kabul_et_mikro_ya_aktar {
            get {
                return ResourceManager.GetString("trendyol_siparisi_kabul_et_mikro_ya_aktar", resourceCulture);
            }
        }
        
        public static string trendyol_brut_tutar {
            get {
                return ResourceManager.GetString("trendyol_brut_tutar", resourceCulture);
            }
        }
        
        public static string trendyol_indirim {
            get {
                return ResourceManager.GetString("trendyol_indirim", resourceCulture);
            }
        }
        
        public static string evrakgirisi_basim_tipi_secimi {
            get {
                return ResourceManager.GetString("evrakgirisi_basim_tipi_secimi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_proje_ozel_1 {
            get {
                return ResourceManager.GetString("evrakgirisi_proje_ozel_1", resourceCulture);
            }
        }
        
        public static string evrakgirisi_proje_ozel_2 {
            get {
                return ResourceManager.GetString("evrakgirisi_proje_ozel_2", resourceCulture);
            }
        }
        
        public static string evrakgirisi_proje_ozel_3 {
            get {
                return ResourceManager.GetString("evrakgirisi_proje_ozel_3", resourceCulture);
            }
        }
        
        public static string evrakgirisi_e_irsaliye_detaylari {
            get {
                return ResourceManager.GetString("evrakgirisi_e_irsaliye_detaylari", resourceCulture);
            }
        }
        
        public static string evrakgirisi_matbu_evrak_mi {
            get {
                return ResourceManager.GetString("evrakgirisi_matbu_evrak_mi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_asil_teslim_tarihi {
            get {
                return ResourceManager.GetString("evrakgirisi_asil_teslim_tarihi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_tasiyici_firma {
            get {
                return ResourceManager.GetString("evrakgirisi_tasiyici_firma", resourceCulture);
            }
        }
        
        public static string evrakgirisi_zincir_toptanci {
            get {
                return ResourceManager.GetString("evrakgirisi_zincir_toptanci", resourceCulture);
            }
        }
        
        public static string evrakgirisi_asama_numarasi {
            get {
                return ResourceManager.GetString("evrakgirisi_asama_numarasi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_tasima_yontemi {
            get {
                return ResourceManager.GetString("evrakgirisi_tasima_yontemi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_arac_tipi {
            get {
                return ResourceManager.GetString("evrakgirisi_arac_tipi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_guzergah_kodu {
            get {
                return ResourceManager.GetString("evrakgirisi_guzergah_kodu", resourceCulture);
            }
        }
        
        public static string evrakgirisi_baslama_tarihi {
            get {
                return ResourceManager.GetString("evrakgirisi_baslama_tarihi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_baslama_zamani {
            get {
                return ResourceManager.GetString("evrakgirisi_baslama_zamani", resourceCulture);
            }
        }
        
        public static string evrakgirisi_bitis_zamani {
            get {
                return ResourceManager.GetString("evrakgirisi_bitis_zamani", resourceCulture);
            }
        }
        
        public static string evrakgirisi_sofor_1_adi {
            get {
                return ResourceManager.GetString("evrakgirisi_sofor_1_adi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_sofor_1_soyadi {
            get {
                return ResourceManager.GetString("evrakgirisi_sofor_1_soyadi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_sofor_1_tckn {
            get {
                return ResourceManager.GetString("evrakgirisi_sofor_1_tckn", resourceCulture);
            }
        }
        
        public static string evrakgirisi_sofor_2_adi {
            get {
                return ResourceManager.GetString("evrakgirisi_sofor_2_adi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_sofor_2_soyadi {
            get {
                return ResourceManager.GetString("evrakgirisi_sofor_2_soyadi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_sofor_2_tckn {
            get {
                return ResourceManager.GetString("evrakgirisi_sofor_2_tckn", resourceCulture);
            }
        }
        
        public static string evrakgirisi_arac_plakasi {
            get {
                return ResourceManager.GetString("evrakgirisi_arac_plakasi", resourceCulture);
            }
        }
        
        public static string evrakgirisi_dorse_plakasi_1 {
            get {
                return ResourceManager.GetString("evrakgirisi_dorse_plakasi_1", resourceCulture);
            }
        }
        
        public static string evrakgirisi_dorse_plakasi_2 {
            get {
                return ResourceManager.GetString("evrakgirisi_dorse_plakasi_2", resourceCulture);
            }
        }
        
        public static string evrakgirisi_acilis_muhuru {
            get {
                return ResourceManager.GetString("evrakgirisi_acilis_muhuru", resourceCulture);
            }
        }
        
        public static string evrakgirisi_kapanis_muhuru {
            get {
                return ResourceManager.GetString("evrakgirisi_kapanis_muhuru", resourceCulture);
            }
        }
        
        public static string evrakgirisi_cikan_tutar {
            get {
                return ResourceManager.GetString("evrakgirisi_cikan_tutar", resourceCulture);
            }
        }
        
        public static string gorev_gorev_takip_panelinize_hosgeldiniz {
            get {
                return ResourceManager.GetString("gorev_gorev_takip_panelinize_hosgeldiniz", resourceCulture);
            }
        }
        
        public static string gorev_toplam_gorev {
            get {
                return ResourceManager.GetString("gorev_toplam_gorev", resourceCulture);
            }
        }
        
        public static string gorev_basari {
            get {
                return ResourceManager.GetString("gorev_basari", resourceCulture);
            }
        }
        
        public static string gorev_genel_tamamlanma_orani {
            get {
                return ResourceManager.GetString("gorev_genel_tamamlanma_orani", resourceCulture);
            }
        }
        
        public static string gorev_benim_gorevlerim {
            get {
                return ResourceManager.GetString("gorev_benim_gorevlerim", resourceCulture);
            }
        }
        
        public static string gorev_size_atanmis_gorev_yok {
            get {
                return ResourceManager.GetString("gorev_size_atanmis_gorev_yok", resourceCulture);
            }
        }
        
        public static string gorev_son_eklenen_gorevler {
            get {
                return ResourceManager.GetString("gorev_son_eklenen_gorevler", resourceCulture);
            }
        }
        
        public static string gorev_gorev_yok {
            get {
                return ResourceManager.GetString("gorev_gorev_yok", resourceCulture);
            }
        }
        
        public static string gorev_yeni_gorev_2 {
            get {
                return ResourceManager.GetString("gorev_yeni_gorev_2", resourceCulture);
            }
        }
        
        public static string gorev_tum_gorevler_2 {
            get {
                return ResourceManager.GetString("gorev_tum_gorevler_2", resourceCulture);
            }
        }
        
        public static string gorev_denetim_kaydi {
            get {
                return ResourceManager.GetString("gorev_denetim_kaydi", resourceCulture);
            }
        }
        
        public static string gorev_bu_gorevde_yapilan_tum_islemlerin_degismez_kaydi {
            get {
                return ResourceManager.GetString("gorev_bu_gorevde_yapilan_tum_islemlerin_degismez_kaydi", resourceCulture);
            }
        }
        
        public static string gorev_henuz_denetim_kaydi_yok {
            get {
                return ResourceManager.GetString("gorev_henuz_denetim_kaydi_yok", resourceCulture);
            }
        }
        
        public static string gorev_gorev_detayi {
            get {
                return ResourceManager.GetString("gorev_gorev_detayi", resourceCulture);
            }
        }
        
        public static string gorev_asama_durumu {
            get {
                return ResourceManager.GetString("gorev_asama_durumu", resourceCulture);
            }
        }
        
        public static string gorev_tekrarlayan_gorev {
            get {
                return ResourceManager.GetString("gorev_tekrarlayan_gorev", resourceCulture);
            }
        }
        
        public static string gorev_bagli_veriler {
            get {
                return ResourceManager.GetString("gorev_bagli_veriler", resourceCulture);
            }
        }
        
        public static string gorev_henuz_kimse_atanmamis {
            get {
                return ResourceManager.GetString("gorev_henuz_kimse_atanmamis", resourceCulture);
            }
        }
        
        public static string gorev_asamalar {
            get {
                return ResourceManager.GetString("gorev_asamalar", resourceCulture);
            }
        }
        
        public static string gorev_gorev_aksiyonlari {
            get {
                return ResourceManager.GetString("gorev_gorev_aksiyonlari", resourceCulture);
            }
        }
        
        public static string gorev_gorev_gunlugu {
            get {
                return ResourceManager.GetString("gorev_gorev_gunlugu", resourceCulture);
            }
        }
        
        public static string gorev_gorevi_guncelle {
            get {
                return ResourceManager.GetString("gorev_gorevi_guncelle", resourceCulture);
            }
        }
        
        public static string gorev_gorevi_sil {
            get {
                return ResourceManager.GetString("gorev_gorevi_sil", resourceCulture);
            }
        }
        
        public static string gorev_gorev_duzenle {
            get {
                return ResourceManager.GetString("gorev_gorev_duzenle", resourceCulture);
            }
        }
        
        public static string gorev_gorev_bilgileri {
            get {
                return ResourceManager.GetString("gorev_gorev_bilgileri", resourceCulture);
            }
        }
        
        public static string gorev_baslik {
            get {
                return ResourceManager.GetString("gorev_baslik", resourceCulture);
            }
        }
        
        public static string gorev_gorev_basligi {
            get {
                return ResourceManager.GetString("gorev_gorev_basligi", resourceCulture);
            }
        }
        
        public static string gorev_aciklama_opsiyonel {
            get {
                return ResourceManager.GetString("gorev_aciklama_opsiyonel", resourceCulture);
            }
        }
        
        public static string gorev_gorev_tipi_2 {
            get {
                return ResourceManager.GetString("gorev_gorev_tipi_2", resourceCulture);
            }
        }
        
        public static string gorev_genel_gorev {
            get {
                return ResourceManager.GetString("gorev_genel_gorev", resourceCulture);
            }
        }
        
        public static string gorev_tip_secin {
            get {
                return ResourceManager.GetString("gorev_tip_secin", resourceCulture);
            }
        }
        
        public static string gorev_baslangic_tarih_saat {
            get {
                return ResourceManager.GetString("gorev_baslangic_tarih_saat", resourceCulture);
            }
        }
        
        public static string gorev_bitis_tarih_saat_2 {
            get {
                return ResourceManager.GetString("gorev_bitis_tarih_saat_2", resourceCulture);
            }
        }
        
        public static string gorev_bitis_tarihi_tekrar_periyoduna_gore_otomatik_bel {
            get {
                return ResourceManager.GetString("gorev_bitis_tarihi_tekrar_periyoduna_gore_otomatik_bel", resourceCulture);
            }
        }
        
        public static string gorev_gorev_turu {
            get {
                return ResourceManager.GetString("gorev_gorev_turu", resourceCulture);
            }
        }
        
        public static string gorev_tek_asamali {
            get {
                return ResourceManager.GetString("gorev_tek_asamali", resourceCulture);
            }
        }
        
        public static string gorev_cok_asamali {
            get {
                return ResourceManager.GetString("gorev_cok_asamali", resourceCulture);
            }
        }
        
        public static string gorev_goreve_veri_baglayin_cari_depo_stok_gorev_tipi_s {
            get {
                return ResourceManager.GetString("gorev_goreve_veri_baglayin_cari_depo_stok_gorev_tipi_s", resourceCulture);
            }
        }
        
        public static string gorev_veri_alani_ekle {
            get {
                return ResourceManager.GetString("gorev_veri_alani_ekle", resourceCulture);
            }
        }
        
        public static string gorev_zamana_bagli_otomatik_uretim_henuz_aktif_degildi {
            get {
                return ResourceManager.GetString("gorev_zamana_bagli_otomatik_uretim_henuz_aktif_degildi", resourceCulture);
            }
        }
        
        public static string gorev_hangi_gunler {
            get {
                return ResourceManager.GetString("gorev_hangi_gunler", resourceCulture);
            }
        }
        
        public static string gorev_car {
            get {
                return ResourceManager.GetString("gorev_car", resourceCulture);
            }
        }
        
        public static string gorev_ayin {
            get {
                return ResourceManager.GetString("gorev_ayin", resourceCulture);
            }
        }
        
        public static string gorev_gunu {
            get {
                return ResourceManager.GetString("gorev_gunu", resourceCulture);
            }
        }
        
        public static string gorev_kere_gunler_otomatik {
            get {
                return ResourceManager.GetString("gorev_kere_gunler_otomatik", resourceCulture);
            }
        }
        
        public static string gorev_bitis_kosulu {
            get {
                return ResourceManager.GetString("gorev_bitis_kosulu", resourceCulture);
            }
        }
        
        public static string gorev_bitis_tarih_saat {
            get {
                return ResourceManager.GetString("gorev_bitis_tarih_saat", resourceCulture);
            }
        }
        
        public static string gorev_orn_10 {
            get {
                return ResourceManager.GetString("gorev_orn_10", resourceCulture);
            }
        }
        
        public static string gorev_asamalar_2 {
            get {
                return ResourceManager.GetString("gorev_asamalar_2", resourceCulture);
            }
        }
        
        public static string gorev_her_asama_tek_kisi_tarafindan_yapilir_sirayla_ta {
            get {
                return ResourceManager.GetString("gorev_her_asama_tek_kisi_tarafindan_yapilir_sirayla_ta", resourceCulture);
            }
        }
        
        public static string gorev_yeni_asama_ekle {
            get {
                return ResourceManager.GetString("gorev_yeni_asama_ekle", resourceCulture);
            }
        }
        
        public static string gorev_atama_ayarlari {
            get {
                return ResourceManager.GetString("gorev_atama_ayarlari", resourceCulture);
            }
        }
        
        public static string gorev_gorevli_kisi_ekle {
            get {
                return ResourceManager.GetString("gorev_gorevli_kisi_ekle", resourceCulture);
            }
        }
        
        public static string gorev_henuz_kimse_secilmedi_yukaridan_arayip_ekleyin {
            get {
                return ResourceManager.GetString("gorev_henuz_kimse_secilmedi_yukaridan_arayip_ekleyin", resourceCulture);
            }
        }
        
        public static string gorev_gunluk_ve_ekler_salt_okunur_bu_gorevde_artik_ekl {
            get {
                return ResourceManager.GetString("gorev_gunluk_ve_ekler_salt_okunur_bu_gorevde_artik_ekl", resourceCulture);
            }
        }
        
        public static string gorev_gunluk_notlar {
            get {
                return ResourceManager.GetString("gorev_gunluk_notlar", resourceCulture);
            }
        }
        
        public static string gorev_henuz_not_yok {
            get {
                return ResourceManager.GetString("gorev_henuz_not_yok", resourceCulture);
            }
        }
        
        public static string gorev_fotograf {
            get {
                return ResourceManager.GetString("gorev_fotograf", resourceCulture);
            }
        }
        
        public static string gorev_benim_atadiklarim {
            get {
                return ResourceManager.GetString("gorev_benim_atadiklarim", resourceCulture);
            }
        }
        
        public static string gorev_tum_gorevler {
            get {
                return ResourceManager.GetString("gorev_tum_gorevler", resourceCulture);
            }
        }
        
        public static string gorev_gorev_ara_baslik_kod {
            get {
                return ResourceManager.GetString("gorev_gorev_ara_baslik_kod", resourceCulture);
            }
        }
        
        public static string gorev_yapilacak {
            get {
                return ResourceManager.GetString("gorev_yapilacak", resourceCulture);
            }
        }
        
        public static string gorev_tekrarli {
            get {
                return ResourceManager.GetString("gorev_tekrarli", resourceCulture);
            }
        }
        
        public static string gorev_bagli_veri {
            get {
                return ResourceManager.GetString("gorev_bagli_veri", resourceCulture);
            }
        }
        
        public static string gorev_suresi_gecmis_gorev {
            get {
                return ResourceManager.GetString("gorev_suresi_gecmis_gorev", resourceCulture);
            }
        }
        
        public static string gorev_yeni_gorev_olustur {
            get {
                return ResourceManager.GetString("gorev_yeni_gorev_olustur", resourceCulture);
            }
        }
        
        public static string gorev_yeni_gorev {
            get {
                return ResourceManager.GetString("gorev_yeni_gorev", resourceCulture);
            }
        }
        
        public static string gorev_gorevi_olustur {
            get {
                return ResourceManager.GetString("gorev_gorevi_olustur", resourceCulture);
            }
        }
        
        public static string gorev_yil {
            get {
                return ResourceManager.GetString("gorev_yil", resourceCulture);
            }
        }
        
        public static string gorev_ozel {
            get {
                return ResourceManager.GetString("gorev_ozel", resourceCulture);
            }
        }
        
        public static string gorev_tarih_araligi_sec {
            get {
                return ResourceManager.GetString("gorev_tarih_araligi_sec", resourceCulture);
            }
        }
        
        public static string gorev_benim_raporlarim {
            get {
                return ResourceManager.GetString("gorev_benim_raporlarim", resourceCulture);
            }
        }
        
        public static string gorev_takim_raporu {
            get {
                return ResourceManager.GetString("gorev_takim_raporu", resourceCulture);
            }
        }
        
        public static string gorev_henuz_performans_verisi_yok {
            get {
                return ResourceManager.GetString("gorev_henuz_performans_verisi_yok", resourceCulture);
            }
        }
        
        public static string gorev_gorevler_tamamlandikca_performans_skorunuz_burad {
            get {
                return ResourceManager.GetString("gorev_gorevler_tamamlandikca_performans_skorunuz_burad", resourceCulture);
            }
        }
        
        public static string gorev_zamaninda {
            get {
                return ResourceManager.GetString("gorev_zamaninda", resourceCulture);
            }
        }
        
        public static string gorev_tamamlanma_orani {
            get {
                return ResourceManager.GetString("gorev_tamamlanma_orani", resourceCulture);
            }
        }
        
        public static string gorev_ortalama_tamamlama_suresi {
            get {
                return ResourceManager.GetString("gorev_ortalama_tamamlama_suresi", resourceCulture);
            }
        }
        
        public static string gorev_takim_ozeti {
            get {
                return ResourceManager.GetString("gorev_takim_ozeti", resourceCulture);
            }
        }
        
        public static string gorev_kisi {
            get {
                return ResourceManager.GetString("gorev_kisi", resourceCulture);
            }
        }
        
        public static string gorev_kullanici_performanslari {
            get {
                return ResourceManager.GetString("gorev_kullanici_performanslari", resourceCulture);
            }
        }
        
        public static string gorev_detay_icin_kullaniciya_tiklayin {
            get {
                return ResourceManager.GetString("gorev_detay_icin_kullaniciya_tiklayin", resourceCulture);
            }
        }
        
        public static string gorev_takim_verisi_bulunamadi {
            get {
                return ResourceManager.GetString("gorev_takim_verisi_bulunamadi", resourceCulture);
            }
        }
        
        public static string gorev_takim_raporuna_don {
            get {
                return ResourceManager.GetString("gorev_takim_raporuna_don", resourceCulture);
            }
        }
        
        public static string gorev_kullanici_performans_detayi {
            get {
                return ResourceManager.GetString("gorev_kullanici_performans_detayi", resourceCulture);
            }
        }
        
        public static string gorev_gorev_tipi {
            get {
                return ResourceManager.GetString("gorev_gorev_tipi", resourceCulture);
            }
        }
        
        public static string gorev_tip_adi {
            get {
                return ResourceManager.GetString("gorev_tip_adi", resourceCulture);
            }
        }
        
        public static string gorev_orn_musteri_ziyareti {
            get {
                return ResourceManager.GetString("gorev_orn_musteri_ziyareti", resourceCulture);
            }
        }
        
        public static string gorev_ikon_emoji_opsiyonel {
            get {
                return ResourceManager.GetString("gorev_ikon_emoji_opsiyonel", resourceCulture);
            }
        }
        
        public static string gorev_orn {
            get {
                return ResourceManager.GetString("gorev_orn", resourceCulture);
            }
        }
        
        public static string gorev_aktif_yeni_gorevde_secilebilir {
            get {
                return ResourceManager.GetString("gorev_aktif_yeni_gorevde_secilebilir", resourceCulture);
            }
        }
        
        public static string gorev_veri_alanlari {
            get {
                return ResourceManager.GetString("gorev_veri_alanlari", resourceCulture);
            }
        }
    }
}
