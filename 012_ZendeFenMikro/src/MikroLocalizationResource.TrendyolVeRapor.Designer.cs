namespace ZendeFen.Mikro {
    public partial class MikroLocalizationResource {
        
        public static string web_proje {
            get {
                return ResourceManager.GetString("web_proje", resourceCulture);
            }
        }
        
        public static string web_sorumluluk_merkezi {
            get {
                return ResourceManager.GetString("web_sorumluluk_merkezi", resourceCulture);
            }
        }
        
        public static string web_kur {
            get {
                return ResourceManager.GetString("web_kur", resourceCulture);
            }
        }
        
        public static string web_odeme_plani {
            get {
                return ResourceManager.GetString("web_odeme_plani", resourceCulture);
            }
        }
        
        public static string web_alan_secimi_baglanmadi {
            get {
                return ResourceManager.GetString("web_alan_secimi_baglanmadi", resourceCulture);
            }
        }
        
        public static string web_stok_ekleme_baglanmadi {
            get {
                return ResourceManager.GetString("web_stok_ekleme_baglanmadi", resourceCulture);
            }
        }
        
        public static string web_kayit_baglanmadi {
            get {
                return ResourceManager.GetString("web_kayit_baglanmadi", resourceCulture);
            }
        }
        
        public static string genel_ara_toplam {
            get {
                return ResourceManager.GetString("genel_ara_toplam", resourceCulture);
            }
        }
        
        public static string web_stok_karti_alinamadi {
            get {
                return ResourceManager.GetString("web_stok_karti_alinamadi", resourceCulture);
            }
        }
        
        public static string web_satir_sil {
            get {
                return ResourceManager.GetString("web_satir_sil", resourceCulture);
            }
        }
        
        public static string genel_kayit_basarili {
            get {
                return ResourceManager.GetString("genel_kayit_basarili", resourceCulture);
            }
        }
        
        public static string genel_kaydediliyor {
            get {
                return ResourceManager.GetString("genel_kaydediliyor", resourceCulture);
            }
        }
        
        public static string genel_sec {
            get {
                return ResourceManager.GetString("genel_sec", resourceCulture);
            }
        }
        
        public static string genel_kodu {
            get {
                return ResourceManager.GetString("genel_kodu", resourceCulture);
            }
        }
        
        public static string genel_depo_miktari {
            get {
                return ResourceManager.GetString("genel_depo_miktari", resourceCulture);
            }
        }
        
        public static string web_ilk_n_kayit {
            get {
                return ResourceManager.GetString("web_ilk_n_kayit", resourceCulture);
            }
        }
        
        public static string genel_kilitli {
            get {
                return ResourceManager.GetString("genel_kilitli", resourceCulture);
            }
        }
        
        public static string genel_efatura {
            get {
                return ResourceManager.GetString("genel_efatura", resourceCulture);
            }
        }
        
        public static string web_daha_fazla {
            get {
                return ResourceManager.GetString("web_daha_fazla", resourceCulture);
            }
        }
        
        public static string web_secili_adet {
            get {
                return ResourceManager.GetString("web_secili_adet", resourceCulture);
            }
        }
        
        public static string web_kisayol_tekli {
            get {
                return ResourceManager.GetString("web_kisayol_tekli", resourceCulture);
            }
        }
        
        public static string web_kisayol_coklu {
            get {
                return ResourceManager.GetString("web_kisayol_coklu", resourceCulture);
            }
        }
        
        public static string web_arama_pencerede {
            get {
                return ResourceManager.GetString("web_arama_pencerede", resourceCulture);
            }
        }
        
        public static string web_karsilama_bos {
            get {
                return ResourceManager.GetString("web_karsilama_bos", resourceCulture);
            }
        }
        
        public static string web_rapor_yapilacak_tahsilatlar {
            get {
                return ResourceManager.GetString("web_rapor_yapilacak_tahsilatlar", resourceCulture);
            }
        }
        
        public static string web_rapor_yapilacak_odemeler {
            get {
                return ResourceManager.GetString("web_rapor_yapilacak_odemeler", resourceCulture);
            }
        }
        
        public static string genel_minimum_bakiye {
            get {
                return ResourceManager.GetString("genel_minimum_bakiye", resourceCulture);
            }
        }
        
        public static string genel_sorumluluk_merkezi_detayli {
            get {
                return ResourceManager.GetString("genel_sorumluluk_merkezi_detayli", resourceCulture);
            }
        }
        
        public static string genel_proje_detayli {
            get {
                return ResourceManager.GetString("genel_proje_detayli", resourceCulture);
            }
        }
        
        public static string genel_vade_gunu {
            get {
                return ResourceManager.GetString("genel_vade_gunu", resourceCulture);
            }
        }
        
        public static string web_rapor_ozet_bakiye {
            get {
                return ResourceManager.GetString("web_rapor_ozet_bakiye", resourceCulture);
            }
        }
        
        public static string web_rapor_bos_ipucu_bakiye {
            get {
                return ResourceManager.GetString("web_rapor_bos_ipucu_bakiye", resourceCulture);
            }
        }
        
        public static string web_rapor_satinalma_analizi {
            get {
                return ResourceManager.GetString("web_rapor_satinalma_analizi", resourceCulture);
            }
        }
        
        public static string web_rapor_verilen_siparis_analizi {
            get {
                return ResourceManager.GetString("web_rapor_verilen_siparis_analizi", resourceCulture);
            }
        }
        
        public static string anamenu_veritabani_kontrolu {
            get {
                return ResourceManager.GetString("anamenu_veritabani_kontrolu", resourceCulture);
            }
        }
        
        public static string anamenu_trendyol_siparis {
            get {
                return ResourceManager.GetString("anamenu_trendyol_siparis", resourceCulture);
            }
        }
        
        public static string anamenu_gorevler {
            get {
                return ResourceManager.GetString("anamenu_gorevler", resourceCulture);
            }
        }
        
        public static string anamenu_yapilacak_tahsilatlar_analizi {
            get {
                return ResourceManager.GetString("anamenu_yapilacak_tahsilatlar_analizi", resourceCulture);
            }
        }
        
        public static string anamenu_kasa_durum_analizi {
            get {
                return ResourceManager.GetString("anamenu_kasa_durum_analizi", resourceCulture);
            }
        }
        
        public static string anamenu_banka_durum_analizi {
            get {
                return ResourceManager.GetString("anamenu_banka_durum_analizi", resourceCulture);
            }
        }
        
        public static string anamenu_satinalma_analizi {
            get {
                return ResourceManager.GetString("anamenu_satinalma_analizi", resourceCulture);
            }
        }
        
        public static string anamenu_verilen_siparis_analizi {
            get {
                return ResourceManager.GetString("anamenu_verilen_siparis_analizi", resourceCulture);
            }
        }
        
        public static string anamenu_yapilacak_odemeler_analizi {
            get {
                return ResourceManager.GetString("anamenu_yapilacak_odemeler_analizi", resourceCulture);
            }
        }
        
        public static string rapor_baslik_brut_alis_miktari {
            get {
                return ResourceManager.GetString("rapor_baslik_brut_alis_miktari", resourceCulture);
            }
        }
        
        public static string rapor_baslik_cari_adres_sayisi {
            get {
                return ResourceManager.GetString("rapor_baslik_cari_adres_sayisi", resourceCulture);
            }
        }
        
        public static string rapor_baslik_iade_miktari {
            get {
                return ResourceManager.GetString("rapor_baslik_iade_miktari", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_alis_miktari {
            get {
                return ResourceManager.GetString("rapor_baslik_net_alis_miktari", resourceCulture);
            }
        }
        
        public static string rapor_baslik_brut_satis_miktari {
            get {
                return ResourceManager.GetString("rapor_baslik_brut_satis_miktari", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_satis_miktari {
            get {
                return ResourceManager.GetString("rapor_baslik_net_satis_miktari", resourceCulture);
            }
        }
        
        public static string rapor_baslik_brut_tutar {
            get {
                return ResourceManager.GetString("rapor_baslik_brut_tutar", resourceCulture);
            }
        }
        
        public static string rapor_baslik_iskonto_tutari {
            get {
                return ResourceManager.GetString("rapor_baslik_iskonto_tutari", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_kar_tutari {
            get {
                return ResourceManager.GetString("rapor_baslik_net_kar_tutari", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_kar_yuzdesi {
            get {
                return ResourceManager.GetString("rapor_baslik_net_kar_yuzdesi", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_maliyet {
            get {
                return ResourceManager.GetString("rapor_baslik_net_maliyet", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_tutar {
            get {
                return ResourceManager.GetString("rapor_baslik_net_tutar", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_tutar_kdv_dahil {
            get {
                return ResourceManager.GetString("rapor_baslik_net_tutar_kdv_dahil", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_satis_miktari_birim2 {
            get {
                return ResourceManager.GetString("rapor_baslik_net_satis_miktari_birim2", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_satis_miktari_birim3 {
            get {
                return ResourceManager.GetString("rapor_baslik_net_satis_miktari_birim3", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_alis_miktari_birim2 {
            get {
                return ResourceManager.GetString("rapor_baslik_net_alis_miktari_birim2", resourceCulture);
            }
        }
        
        public static string rapor_baslik_net_alis_miktari_birim3 {
            get {
                return ResourceManager.GetString("rapor_baslik_net_alis_miktari_birim3", resourceCulture);
            }
        }
        
        public static string hucre_bagimsiz_birim {
            get {
                return ResourceManager.GetString("hucre_bagimsiz_birim", resourceCulture);
            }
        }
        
        public static string hucre_karlilik {
            get {
                return ResourceManager.GetString("hucre_karlilik", resourceCulture);
            }
        }
        
        public static string hucre_karsi_hesap {
            get {
                return ResourceManager.GetString("hucre_karsi_hesap", resourceCulture);
            }
        }

        public static string hucre_karsi_hesap_cinsi {
            get {
                return ResourceManager.GetString("hucre_karsi_hesap_cinsi", resourceCulture);
            }
        }
        
        public static string temsilci_siparis_tutari {
            get {
                return ResourceManager.GetString("temsilci_siparis_tutari", resourceCulture);
            }
        }
        
        public static string temsilci_proforma_siparis_tutari {
            get {
                return ResourceManager.GetString("temsilci_proforma_siparis_tutari", resourceCulture);
            }
        }
        
        public static string temsilci_satis_faturasi_tutari {
            get {
                return ResourceManager.GetString("temsilci_satis_faturasi_tutari", resourceCulture);
            }
        }
        
        public static string temsilci_nakit_tahsilat_tutari {
            get {
                return ResourceManager.GetString("temsilci_nakit_tahsilat_tutari", resourceCulture);
            }
        }
        
        public static string temsilci_cek_tahsilat_tutari {
            get {
                return ResourceManager.GetString("temsilci_cek_tahsilat_tutari", resourceCulture);
            }
        }
        
        public static string temsilci_senet_tahsilat_tutari {
            get {
                return ResourceManager.GetString("temsilci_senet_tahsilat_tutari", resourceCulture);
            }
        }
        
        public static string temsilci_kredi_karti_tutari {
            get {
                return ResourceManager.GetString("temsilci_kredi_karti_tutari", resourceCulture);
            }
        }
        
        public static string temsilci_tahsilat_genel_toplami {
            get {
                return ResourceManager.GetString("temsilci_tahsilat_genel_toplami", resourceCulture);
            }
        }
        
        public static string evrak_yekun {
            get {
                return ResourceManager.GetString("evrak_yekun", resourceCulture);
            }
        }
        
        public static string evrak_kar_orani {
            get {
                return ResourceManager.GetString("evrak_kar_orani", resourceCulture);
            }
        }
        
        public static string evrak_teslim_turu {
            get {
                return ResourceManager.GetString("evrak_teslim_turu", resourceCulture);
            }
        }
        
        public static string stok_renk_beden_depo_seciniz {
            get {
                return ResourceManager.GetString("stok_renk_beden_depo_seciniz", resourceCulture);
            }
        }
        
        public static string evrakgirisi_kapanis_muhuru_oku {
            get {
                return ResourceManager.GetString("evrakgirisi_kapanis_muhuru_oku", resourceCulture);
            }
        }
        
        public static string evrakgirisi_dip_iskonto_duzenle {
            get {
                return ResourceManager.GetString("evrakgirisi_dip_iskonto_duzenle", resourceCulture);
            }
        }
        
        public static string evrakgirisi_promosyon {
            get {
                return ResourceManager.GetString("evrakgirisi_promosyon", resourceCulture);
            }
        }
        
        public static string evrakgirisi_fiyat_etiketi_yazdir {
            get {
                return ResourceManager.GetString("evrakgirisi_fiyat_etiketi_yazdir", resourceCulture);
            }
        }
        
        public static string evrakgirisi_yazdiriliyor {
            get {
                return ResourceManager.GetString("evrakgirisi_yazdiriliyor", resourceCulture);
            }
        }
        
        public static string evrakgirisi_dip_iskonto_sinir_disinda {
            get {
                return ResourceManager.GetString("evrakgirisi_dip_iskonto_sinir_disinda", resourceCulture);
            }
        }
        
        public static string evrakgirisi_kapanis_muhuru_gerekli {
            get {
                return ResourceManager.GetString("evrakgirisi_kapanis_muhuru_gerekli", resourceCulture);
            }
        }

        public static string evrakgirisi_acilis_muhuru_gerekli {
            get {
                return ResourceManager.GetString("evrakgirisi_acilis_muhuru_gerekli", resourceCulture);
            }
        }

        public static string evrakgirisi_promosyonlu_evrak_degistirilemez {
            get {
                return ResourceManager.GetString("evrakgirisi_promosyonlu_evrak_degistirilemez", resourceCulture);
            }
        }

        public static string evrakgirisi_renk_beden_stok_eklenmedi {
            get {
                return ResourceManager.GetString("evrakgirisi_renk_beden_stok_eklenmedi", resourceCulture);
            }
        }

        public static string evrakgirisi_paket_ekleme_secenekleri {
            get {
                return ResourceManager.GetString("evrakgirisi_paket_ekleme_secenekleri", resourceCulture);
            }
        }

        public static string evrakgirisi_paket_urunu_duzenlenemez {
            get {
                return ResourceManager.GetString("evrakgirisi_paket_urunu_duzenlenemez", resourceCulture);
            }
        }

        public static string evrakgirisi_paket_secimi {
            get {
                return ResourceManager.GetString("evrakgirisi_paket_secimi", resourceCulture);
            }
        }

        public static string evrakgirisi_tediye_girisi {
            get {
                return ResourceManager.GetString("evrakgirisi_tediye_girisi", resourceCulture);
            }
        }

        public static string evrakgirisi_barkod_datasi_alinamadi {
            get {
                return ResourceManager.GetString("evrakgirisi_barkod_datasi_alinamadi", resourceCulture);
            }
        }

        public static string evrakgirisi_etiket_tipi_secimi {
            get {
                return ResourceManager.GetString("evrakgirisi_etiket_tipi_secimi", resourceCulture);
            }
        }

        public static string evrakgirisi_ithalat_secimi {
            get {
                return ResourceManager.GetString("evrakgirisi_ithalat_secimi", resourceCulture);
            }
        }

        public static string evrakgirisi_hareket_grubu_secimi {
            get {
                return ResourceManager.GetString("evrakgirisi_hareket_grubu_secimi", resourceCulture);
            }
        }

        public static string evrakgirisi_hareket_grubu_tanimi_yok {
            get {
                return ResourceManager.GetString("evrakgirisi_hareket_grubu_tanimi_yok", resourceCulture);
            }
        }

        public static string evrakyazdirma_mal_kabulu_basligi {
            get {
                return ResourceManager.GetString("evrakyazdirma_mal_kabulu_basligi", resourceCulture);
            }
        }

        public static string evrakyazdirma_magaza_yetkilisi {
            get {
                return ResourceManager.GetString("evrakyazdirma_magaza_yetkilisi", resourceCulture);
            }
        }

        public static string evrakyazdirma_acilis_muhuru {
            get {
                return ResourceManager.GetString("evrakyazdirma_acilis_muhuru", resourceCulture);
            }
        }

        public static string evrakyazdirma_kapanis_muhuru {
            get {
                return ResourceManager.GetString("evrakyazdirma_kapanis_muhuru", resourceCulture);
            }
        }

        public static string isemri_secimi {
            get {
                return ResourceManager.GetString("isemri_secimi", resourceCulture);
            }
        }

        public static string isemri_bulunamadi {
            get {
                return ResourceManager.GetString("isemri_bulunamadi", resourceCulture);
            }
        }

        public static string isemri_acik_bulunamadi {
            get {
                return ResourceManager.GetString("isemri_acik_bulunamadi", resourceCulture);
            }
        }

        public static string isemri_tanim_aciklamasi {
            get {
                return ResourceManager.GetString("isemri_tanim_aciklamasi", resourceCulture);
            }
        }

        public static string isemri_uretim_miktari {
            get {
                return ResourceManager.GetString("isemri_uretim_miktari", resourceCulture);
            }
        }

        public static string pashabank_musteri_tesdiq_etmedi {
            get {
                return ResourceManager.GetString("pashabank_musteri_tesdiq_etmedi", resourceCulture);
            }
        }

        public static string pashabank_sorgu_kabul_edilmedi {
            get {
                return ResourceManager.GetString("pashabank_sorgu_kabul_edilmedi", resourceCulture);
            }
        }

        public static string pashabank_odeme_kabul_edildi {
            get {
                return ResourceManager.GetString("pashabank_odeme_kabul_edildi", resourceCulture);
            }
        }

        public static string pashabank_odeme_bekleniyor {
            get {
                return ResourceManager.GetString("pashabank_odeme_bekleniyor", resourceCulture);
            }
        }

        public static string tt_kod_ulasilamadi {
            get {
                return ResourceManager.GetString("tt_kod_ulasilamadi", resourceCulture);
            }
        }

        public static string tt_kod_tanimsiz {
            get {
                return ResourceManager.GetString("tt_kod_tanimsiz", resourceCulture);
            }
        }

        public static string tt_kod_aktif_degil {
            get {
                return ResourceManager.GetString("tt_kod_aktif_degil", resourceCulture);
            }
        }

        public static string tt_kod_cekilmis {
            get {
                return ResourceManager.GetString("tt_kod_cekilmis", resourceCulture);
            }
        }

        public static string tt_kod_stok_bulunamadi {
            get {
                return ResourceManager.GetString("tt_kod_stok_bulunamadi", resourceCulture);
            }
        }

        public static string tt_kod_sepette_var {
            get {
                return ResourceManager.GetString("tt_kod_sepette_var", resourceCulture);
            }
        }

        public static string tt_gonderim_reddedildi {
            get {
                return ResourceManager.GetString("tt_gonderim_reddedildi", resourceCulture);
            }
        }

        public static string pashabank_sorgu_alinamadi {
            get {
                return ResourceManager.GetString("pashabank_sorgu_alinamadi", resourceCulture);
            }
        }

        public static string pashabank_odeme_gerekli {
            get {
                return ResourceManager.GetString("pashabank_odeme_gerekli", resourceCulture);
            }
        }

        public static string pashabank_odeme_dogrulaniyor {
            get {
                return ResourceManager.GetString("pashabank_odeme_dogrulaniyor", resourceCulture);
            }
        }

        public static string lisans_bilgisi_okunamadi {
            get {
                return ResourceManager.GetString("lisans_bilgisi_okunamadi", resourceCulture);
            }
        }

        public static string lisans_iptal_edilmis {
            get {
                return ResourceManager.GetString("lisans_iptal_edilmis", resourceCulture);
            }
        }

        public static string lisans_statusu {
            get {
                return ResourceManager.GetString("lisans_statusu", resourceCulture);
            }
        }

        public static string lisans_mikro_surumu {
            get {
                return ResourceManager.GetString("lisans_mikro_surumu", resourceCulture);
            }
        }

        public static string lisans_mikro_surumu_aciklama {
            get {
                return ResourceManager.GetString("lisans_mikro_surumu_aciklama", resourceCulture);
            }
        }

        public static string lisans_bitisi {
            get {
                return ResourceManager.GetString("lisans_bitisi", resourceCulture);
            }
        }

        public static string lisans_suresiz {
            get {
                return ResourceManager.GetString("lisans_suresiz", resourceCulture);
            }
        }

        public static string lisans_yillik_uyelik_bitisi {
            get {
                return ResourceManager.GetString("lisans_yillik_uyelik_bitisi", resourceCulture);
            }
        }

        public static string lisans_bitis_tarihi {
            get {
                return ResourceManager.GetString("lisans_bitis_tarihi", resourceCulture);
            }
        }

        public static string lisans_kalan_sure {
            get {
                return ResourceManager.GetString("lisans_kalan_sure", resourceCulture);
            }
        }

        public static string lisans_suresi_gecti {
            get {
                return ResourceManager.GetString("lisans_suresi_gecti", resourceCulture);
            }
        }

        public static string lisans_gun {
            get {
                return ResourceManager.GetString("lisans_gun", resourceCulture);
            }
        }

        public static string lisans_son_guncelleme {
            get {
                return ResourceManager.GetString("lisans_son_guncelleme", resourceCulture);
            }
        }

        public static string lisans_bilinmiyor {
            get {
                return ResourceManager.GetString("lisans_bilinmiyor", resourceCulture);
            }
        }

        public static string surum_gecmisi_ulasilamiyor {
            get {
                return ResourceManager.GetString("surum_gecmisi_ulasilamiyor", resourceCulture);
            }
        }

        public static string kayit_silme_yetkiniz_yok {
            get {
                return ResourceManager.GetString("kayit_silme_yetkiniz_yok", resourceCulture);
            }
        }

        public static string cari_aktarim_bos {
            get {
                return ResourceManager.GetString("cari_aktarim_bos", resourceCulture);
            }
        }

        public static string cari_servis_adresi_cozulemedi {
            get {
                return ResourceManager.GetString("cari_servis_adresi_cozulemedi", resourceCulture);
            }
        }

        public static string cari_sunucu_hatasi {
            get {
                return ResourceManager.GetString("cari_sunucu_hatasi", resourceCulture);
            }
        }

        public static string cari_gecersiz_cevap {
            get {
                return ResourceManager.GetString("cari_gecersiz_cevap", resourceCulture);
            }
        }

        public static string cari_iptal_veya_zaman_asimi {
            get {
                return ResourceManager.GetString("cari_iptal_veya_zaman_asimi", resourceCulture);
            }
        }

        public static string cari_sunucuya_baglanilamadi {
            get {
                return ResourceManager.GetString("cari_sunucuya_baglanilamadi", resourceCulture);
            }
        }

        public static string trendyol_cari_kodu_tanimli_degil {
            get {
                return ResourceManager.GetString("trendyol_cari_kodu_tanimli_degil", resourceCulture);
            }
        }

        public static string trendyol_cari_bulunamadi {
            get {
                return ResourceManager.GetString("trendyol_cari_bulunamadi", resourceCulture);
            }
        }

        public static string trendyol_cari_aktarilamadi {
            get {
                return ResourceManager.GetString("trendyol_cari_aktarilamadi", resourceCulture);
            }
        }

        public static string trendyol_cari_cozumlenemedi {
            get {
                return ResourceManager.GetString("trendyol_cari_cozumlenemedi", resourceCulture);
            }
        }

        public static string trendyol_hicbir_satir_eslesmedi {
            get {
                return ResourceManager.GetString("trendyol_hicbir_satir_eslesmedi", resourceCulture);
            }
        }

        public static string trendyol_aktarilacak_kalem_yok {
            get {
                return ResourceManager.GetString("trendyol_aktarilacak_kalem_yok", resourceCulture);
            }
        }

        public static string trendyol_sunucu_adresi_cozulemedi {
            get {
                return ResourceManager.GetString("trendyol_sunucu_adresi_cozulemedi", resourceCulture);
            }
        }

        public static string trendyol_aktarim_kapali_baslik {
            get {
                return ResourceManager.GetString("trendyol_aktarim_kapali_baslik", resourceCulture);
            }
        }

        public static string trendyol_aktarim_kapali {
            get {
                return ResourceManager.GetString("trendyol_aktarim_kapali", resourceCulture);
            }
        }

        public static string trendyol_zaten_aktarilmis_baslik {
            get {
                return ResourceManager.GetString("trendyol_zaten_aktarilmis_baslik", resourceCulture);
            }
        }

        public static string trendyol_zaten_aktarilmis {
            get {
                return ResourceManager.GetString("trendyol_zaten_aktarilmis", resourceCulture);
            }
        }

        public static string trendyol_kabulu_tekrar_dene {
            get {
                return ResourceManager.GetString("trendyol_kabulu_tekrar_dene", resourceCulture);
            }
        }

        public static string trendyol_siparisi_kabul_et {
            get {
                return ResourceManager.GetString("trendyol_siparisi_kabul_et", resourceCulture);
            }
        }

        public static string trendyol_kabul_onayi {
            get {
                return ResourceManager.GetString("trendyol_kabul_onayi", resourceCulture);
            }
        }

        public static string trendyol_cari_aktarilamadi_baslik {
            get {
                return ResourceManager.GetString("trendyol_cari_aktarilamadi_baslik", resourceCulture);
            }
        }

        public static string trendyol_cari_durduruldu {
            get {
                return ResourceManager.GetString("trendyol_cari_durduruldu", resourceCulture);
            }
        }

        public static string trendyol_aktarim_yapilamadi {
            get {
                return ResourceManager.GetString("trendyol_aktarim_yapilamadi", resourceCulture);
            }
        }

        public static string trendyol_aktarim_yapilamadi_baslik {
            get {
                return ResourceManager.GetString("trendyol_aktarim_yapilamadi_baslik", resourceCulture);
            }
        }

        public static string trendyol_bazi_satirlar_eklenmedi_baslik {
            get {
                return ResourceManager.GetString("trendyol_bazi_satirlar_eklenmedi_baslik", resourceCulture);
            }
        }

        public static string trendyol_eslesmeyen_satirlar {
            get {
                return ResourceManager.GetString("trendyol_eslesmeyen_satirlar", resourceCulture);
            }
        }

        public static string trendyol_siparis_giris_ekrani {
            get {
                return ResourceManager.GetString("trendyol_siparis_giris_ekrani", resourceCulture);
            }
        }

        public static string trendyol_on_izleme_sorusu {
            get {
                return ResourceManager.GetString("trendyol_on_izleme_sorusu", resourceCulture);
            }
        }

        public static string trendyol_siparis_kaydedilemedi {
            get {
                return ResourceManager.GetString("trendyol_siparis_kaydedilemedi", resourceCulture);
            }
        }

        public static string trendyol_aktarildi_kabul_edildi {
            get {
                return ResourceManager.GetString("trendyol_aktarildi_kabul_edildi", resourceCulture);
            }
        }

        public static string trendyol_kabul_basarisiz_http {
            get {
                return ResourceManager.GetString("trendyol_kabul_basarisiz_http", resourceCulture);
            }
        }

        public static string trendyol_kabul_basarisiz {
            get {
                return ResourceManager.GetString("trendyol_kabul_basarisiz", resourceCulture);
            }
        }

        public static string trendyol_kimlik_yapilandirilmamis {
            get {
                return ResourceManager.GetString("trendyol_kimlik_yapilandirilmamis", resourceCulture);
            }
        }

        public static string trendyol_listede_kalan_aktarilan {
            get {
                return ResourceManager.GetString("trendyol_listede_kalan_aktarilan", resourceCulture);
            }
        }

        public static string trendyol_siparisler_getiriliyor {
            get {
                return ResourceManager.GetString("trendyol_siparisler_getiriliyor", resourceCulture);
            }
        }

        public static string trendyol_sayfa_ozeti {
            get {
                return ResourceManager.GetString("trendyol_sayfa_ozeti", resourceCulture);
            }
        }

        public static string trendyol_siparisler_getirilemedi {
            get {
                return ResourceManager.GetString("trendyol_siparisler_getirilemedi", resourceCulture);
            }
        }

        public static string trendyol_api_hatasi_baslik {
            get {
                return ResourceManager.GetString("trendyol_api_hatasi_baslik", resourceCulture);
            }
        }

        public static string trendyol_http_govde {
            get {
                return ResourceManager.GetString("trendyol_http_govde", resourceCulture);
            }
        }

        public static string trendyol_hata_olustu {
            get {
                return ResourceManager.GetString("trendyol_hata_olustu", resourceCulture);
            }
        }

        public static string trendyol_aktarim_kapali_kisa {
            get {
                return ResourceManager.GetString("trendyol_aktarim_kapali_kisa", resourceCulture);
            }
        }

        public static string trendyol_aktarilacak_siparis_yok_baslik {
            get {
                return ResourceManager.GetString("trendyol_aktarilacak_siparis_yok_baslik", resourceCulture);
            }
        }

        public static string trendyol_listede_yeni_siparis_yok {
            get {
                return ResourceManager.GetString("trendyol_listede_yeni_siparis_yok", resourceCulture);
            }
        }

        public static string trendyol_toplu_onay {
            get {
                return ResourceManager.GetString("trendyol_toplu_onay", resourceCulture);
            }
        }

        public static string trendyol_aktariliyor_ilerleme {
            get {
                return ResourceManager.GetString("trendyol_aktariliyor_ilerleme", resourceCulture);
            }
        }

        public static string trendyol_toplu_bitti {
            get {
                return ResourceManager.GetString("trendyol_toplu_bitti", resourceCulture);
            }
        }

        public static string trendyol_ozet_aktarildi {
            get {
                return ResourceManager.GetString("trendyol_ozet_aktarildi", resourceCulture);
            }
        }

        public static string trendyol_ozet_kismi {
            get {
                return ResourceManager.GetString("trendyol_ozet_kismi", resourceCulture);
            }
        }

        public static string trendyol_ozet_cari_hata {
            get {
                return ResourceManager.GetString("trendyol_ozet_cari_hata", resourceCulture);
            }
        }

        public static string trendyol_ozet_eslesme_hata {
            get {
                return ResourceManager.GetString("trendyol_ozet_eslesme_hata", resourceCulture);
            }
        }

        public static string trendyol_ozet_kayit_hata {
            get {
                return ResourceManager.GetString("trendyol_ozet_kayit_hata", resourceCulture);
            }
        }

        public static string trendyol_ozet_picking_hata {
            get {
                return ResourceManager.GetString("trendyol_ozet_picking_hata", resourceCulture);
            }
        }

        public static string trendyol_toplu_sonuc_baslik {
            get {
                return ResourceManager.GetString("trendyol_toplu_sonuc_baslik", resourceCulture);
            }
        }

        public static string trendyol_siparis_no_format {
            get {
                return ResourceManager.GetString("trendyol_siparis_no_format", resourceCulture);
            }
        }

        public static string trendyol_eksik_bilgi_baslik {
            get {
                return ResourceManager.GetString("trendyol_eksik_bilgi_baslik", resourceCulture);
            }
        }

        public static string trendyol_satici_id_girin {
            get {
                return ResourceManager.GetString("trendyol_satici_id_girin", resourceCulture);
            }
        }

        public static string trendyol_listede_kalan_kabul {
            get {
                return ResourceManager.GetString("trendyol_listede_kalan_kabul", resourceCulture);
            }
        }

        public static string trendyol_urunler_getiriliyor {
            get {
                return ResourceManager.GetString("trendyol_urunler_getiriliyor", resourceCulture);
            }
        }

        public static string trendyol_urun_bulunamadi {
            get {
                return ResourceManager.GetString("trendyol_urun_bulunamadi", resourceCulture);
            }
        }

        public static string trendyol_urun_sayfa_ozeti {
            get {
                return ResourceManager.GetString("trendyol_urun_sayfa_ozeti", resourceCulture);
            }
        }

        public static string trendyol_api_istegi_basarisiz {
            get {
                return ResourceManager.GetString("trendyol_api_istegi_basarisiz", resourceCulture);
            }
        }
    }
}
