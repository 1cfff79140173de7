namespace ZendeFen.Mikro {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class MikroLocalizationResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MikroLocalizationResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZendeFen.Mikro.MikroLocalizationResource", typeof(MikroLocalizationResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string anamenu_aktif_ziyaret {
            get {
                return ResourceManager.GetString("anamenu_aktif_ziyaret", resourceCulture);
            }
        }
        
        public static string anamenu_aktif_ziyareti_sil {
            get {
                return ResourceManager.GetString("anamenu_aktif_ziyareti_sil", resourceCulture);
            }
        }
        
        public static string anamenu_aktif_ziyareti_sil_mesaj {
            get {
                return ResourceManager.GetString("anamenu_aktif_ziyareti_sil_mesaj", resourceCulture);
            }
        }
        
        public static string anamenu_alinan_siparis {
            get {
                return ResourceManager.GetString("anamenu_alinan_siparis", resourceCulture);
            }
        }
        
        public static string anamenu_alis_faturasi {
            get {
                return ResourceManager.GetString("anamenu_alis_faturasi", resourceCulture);
            }
        }
        
        public static string anamenu_alis_irsaliyesi {
            get {
                return ResourceManager.GetString("anamenu_alis_irsaliyesi", resourceCulture);
            }
        }
        
        public static string anamenu_analizler {
            get {
                return ResourceManager.GetString("anamenu_analizler", resourceCulture);
            }
        }
        
        public static string anamenu_anamenu {
            get {
                return ResourceManager.GetString("anamenu_anamenu", resourceCulture);
            }
        }
        
        public static string anamenu_alinan_siparis_karsilama {
            get {
                return ResourceManager.GetString("anamenu_alinan_siparis_karsilama", resourceCulture);
            }
        }
        
        public static string anamenu_alis_iade_talep_faturalastirma {
            get {
                return ResourceManager.GetString("anamenu_alis_iade_talep_faturalastirma", resourceCulture);
            }
        }
        
        public static string anamenu_anasayfa {
            get {
                return ResourceManager.GetString("anamenu_anasayfa", resourceCulture);
            }
        }
        
        public static string anamenu_barkod_kontrollu_fatura_onaylama {
            get {
                return ResourceManager.GetString("anamenu_barkod_kontrollu_fatura_onaylama", resourceCulture);
            }
        }
        
        public static string anamenu_barkod_tanilama {
            get {
                return ResourceManager.GetString("anamenu_barkod_tanilama", resourceCulture);
            }
        }
        
        public static string anamenu_yazici_tanilama {
            get {
                return ResourceManager.GetString("anamenu_yazici_tanilama", resourceCulture);
            }
        }
        
        public static string anamenu_bilgi_guncelle {
            get {
                return ResourceManager.GetString("anamenu_bilgi_guncelle", resourceCulture);
            }
        }
        
        public static string anamenu_cari {
            get {
                return ResourceManager.GetString("anamenu_cari", resourceCulture);
            }
        }
        
        public static string anamenu_cari_bilgileri {
            get {
                return ResourceManager.GetString("anamenu_cari_bilgileri", resourceCulture);
            }
        }
        
        public static string anamenu_cari_detayi {
            get {
                return ResourceManager.GetString("anamenu_cari_detayi", resourceCulture);
            }
        }
        
        public static string anamenu_cari_hesaplar {
            get {
                return ResourceManager.GetString("anamenu_cari_hesaplar", resourceCulture);
            }
        }
        
        public static string anamenu_depo_yonetimi {
            get {
                return ResourceManager.GetString("anamenu_depo_yonetimi", resourceCulture);
            }
        }
        
        public static string anamenu_depolar_arasi_nakliye {
            get {
                return ResourceManager.GetString("anamenu_depolar_arasi_nakliye", resourceCulture);
            }
        }
        
        public static string anamenu_depolar_arasi_nakliye_onaylama {
            get {
                return ResourceManager.GetString("anamenu_depolar_arasi_nakliye_onaylama", resourceCulture);
            }
        }
        
        public static string anamenu_depolar_arasi_sevk {
            get {
                return ResourceManager.GetString("anamenu_depolar_arasi_sevk", resourceCulture);
            }
        }
        
        public static string anamenu_depolar_arasi_siparis {
            get {
                return ResourceManager.GetString("anamenu_depolar_arasi_siparis", resourceCulture);
            }
        }
        
        public static string anamenu_depolar_arasi_siparis_karsilama {
            get {
                return ResourceManager.GetString("anamenu_depolar_arasi_siparis_karsilama", resourceCulture);
            }
        }
        
        public static string anamenu_diger {
            get {
                return ResourceManager.GetString("anamenu_diger", resourceCulture);
            }
        }
        
        public static string anamenu_diger_islemler {
            get {
                return ResourceManager.GetString("anamenu_diger_islemler", resourceCulture);
            }
        }
        
        public static string anamenu_entegrasyon {
            get {
                return ResourceManager.GetString("anamenu_entegrasyon", resourceCulture);
            }
        }
        
        public static string anamenu_evrak_girisi {
            get {
                return ResourceManager.GetString("anamenu_evrak_girisi", resourceCulture);
            }
        }
        
        public static string anamenu_evrak_girisi_islemleri {
            get {
                return ResourceManager.GetString("anamenu_evrak_girisi_islemleri", resourceCulture);
            }
        }
        
        public static string anamenu_finans_yonetimi {
            get {
                return ResourceManager.GetString("anamenu_finans_yonetimi", resourceCulture);
            }
        }
        
        public static string anamenu_fiyat_gor_barkod {
            get {
                return ResourceManager.GetString("anamenu_fiyat_gor_barkod", resourceCulture);
            }
        }
        
        public static string anamenu_form_dosyasi_guncelle {
            get {
                return ResourceManager.GetString("anamenu_form_dosyasi_guncelle", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_bildirimler {
            get {
                return ResourceManager.GetString("anamenu_gorev_bildirimler", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_performans_uzun {
            get {
                return ResourceManager.GetString("anamenu_gorev_performans_uzun", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_genel_tablo_uzun {
            get {
                return ResourceManager.GetString("anamenu_gorev_genel_tablo_uzun", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_bildirimler_uzun {
            get {
                return ResourceManager.GetString("anamenu_gorev_bildirimler_uzun", resourceCulture);
            }
        }
        
        public static string anamenu_alt_raporlar {
            get {
                return ResourceManager.GetString("anamenu_alt_raporlar", resourceCulture);
            }
        }
        
        public static string anamenu_alt_operasyonlar {
            get {
                return ResourceManager.GetString("anamenu_alt_operasyonlar", resourceCulture);
            }
        }
        
        public static string anamenu_alt_evraklar {
            get {
                return ResourceManager.GetString("anamenu_alt_evraklar", resourceCulture);
            }
        }
        
        public static string anamenu_alt_kartlar {
            get {
                return ResourceManager.GetString("anamenu_alt_kartlar", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_ekle {
            get {
                return ResourceManager.GetString("anamenu_gorev_ekle", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_genel_tablo {
            get {
                return ResourceManager.GetString("anamenu_gorev_genel_tablo", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_listesi {
            get {
                return ResourceManager.GetString("anamenu_gorev_listesi", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_performans {
            get {
                return ResourceManager.GetString("anamenu_gorev_performans", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_tipleri {
            get {
                return ResourceManager.GetString("anamenu_gorev_tipleri", resourceCulture);
            }
        }
        
        public static string anamenu_gorev_yonetimi {
            get {
                return ResourceManager.GetString("anamenu_gorev_yonetimi", resourceCulture);
            }
        }
        
        public static string anamenu_gorunum {
            get {
                return ResourceManager.GetString("anamenu_gorunum", resourceCulture);
            }
        }
        
        public static string anamenu_gorunum_kart {
            get {
                return ResourceManager.GetString("anamenu_gorunum_kart", resourceCulture);
            }
        }
        
        public static string anamenu_gorunum_liste {
            get {
                return ResourceManager.GetString("anamenu_gorunum_liste", resourceCulture);
            }
        }
        
        public static string anamenu_gune_basla {
            get {
                return ResourceManager.GetString("anamenu_gune_basla", resourceCulture);
            }
        }
        
        public static string anamenu_gunu_bitir {
            get {
                return ResourceManager.GetString("anamenu_gunu_bitir", resourceCulture);
            }
        }
        
        public static string anamenu_hakkinda {
            get {
                return ResourceManager.GetString("anamenu_hakkinda", resourceCulture);
            }
        }
        
        public static string anamenu_hareket_gormeyen_cariler {
            get {
                return ResourceManager.GetString("anamenu_hareket_gormeyen_cariler", resourceCulture);
            }
        }
        
        public static string anamenu_kayit_hikayesi {
            get {
                return ResourceManager.GetString("anamenu_kayit_hikayesi", resourceCulture);
            }
        }
        
        public static string anamenu_masraf_fisi {
            get {
                return ResourceManager.GetString("anamenu_masraf_fisi", resourceCulture);
            }
        }
        
        public static string anamenu_menuyu_kapat {
            get {
                return ResourceManager.GetString("anamenu_menuyu_kapat", resourceCulture);
            }
        }
        
        public static string anamenu_oturumu_kapat {
            get {
                return ResourceManager.GetString("anamenu_oturumu_kapat", resourceCulture);
            }
        }
        
        public static string anamenu_oturumu_kapat_onay {
            get {
                return ResourceManager.GetString("anamenu_oturumu_kapat_onay", resourceCulture);
            }
        }
        
        public static string anamenu_proforma_siparis {
            get {
                return ResourceManager.GetString("anamenu_proforma_siparis", resourceCulture);
            }
        }
        
        public static string anamenu_satinalma_yonetimi {
            get {
                return ResourceManager.GetString("anamenu_satinalma_yonetimi", resourceCulture);
            }
        }
        
        public static string anamenu_satis_faturasi {
            get {
                return ResourceManager.GetString("anamenu_satis_faturasi", resourceCulture);
            }
        }
        
        public static string anamenu_satis_irsaliyesi {
            get {
                return ResourceManager.GetString("anamenu_satis_irsaliyesi", resourceCulture);
            }
        }
        
        public static string anamenu_proforma_siparis_onaylama {
            get {
                return ResourceManager.GetString("anamenu_proforma_siparis_onaylama", resourceCulture);
            }
        }
        
        public static string anamenu_satis_yonetimi {
            get {
                return ResourceManager.GetString("anamenu_satis_yonetimi", resourceCulture);
            }
        }
        
        public static string anamenu_sayim_sonuclari_giris_fisi {
            get {
                return ResourceManager.GetString("anamenu_sayim_sonuclari_giris_fisi", resourceCulture);
            }
        }
        
        public static string anamenu_senkronize_etmek_istiyormusunuz {
            get {
                return ResourceManager.GetString("anamenu_senkronize_etmek_istiyormusunuz", resourceCulture);
            }
        }
        
        public static string anamenu_servis_kontrolu {
            get {
                return ResourceManager.GetString("anamenu_servis_kontrolu", resourceCulture);
            }
        }
        
        public static string anamenu_stok {
            get {
                return ResourceManager.GetString("anamenu_stok", resourceCulture);
            }
        }
        
        public static string anamenu_stok_bilgileri {
            get {
                return ResourceManager.GetString("anamenu_stok_bilgileri", resourceCulture);
            }
        }
        
        public static string anamenu_stok_detayi {
            get {
                return ResourceManager.GetString("anamenu_stok_detayi", resourceCulture);
            }
        }
        
        public static string anamenu_stok_fotograf_guncelle {
            get {
                return ResourceManager.GetString("anamenu_stok_fotograf_guncelle", resourceCulture);
            }
        }
        
        public static string anamenu_stoklar {
            get {
                return ResourceManager.GetString("anamenu_stoklar", resourceCulture);
            }
        }
        
        public static string anamenu_tahsilat_makbuzu {
            get {
                return ResourceManager.GetString("anamenu_tahsilat_makbuzu", resourceCulture);
            }
        }
        
        public static string anamenu_stok_envanter_analizi {
            get {
                return ResourceManager.GetString("anamenu_stok_envanter_analizi", resourceCulture);
            }
        }
        
        public static string anamenu_surum_gecmisi {
            get {
                return ResourceManager.GetString("anamenu_surum_gecmisi", resourceCulture);
            }
        }
        
        public static string anamenu_lisans_durumu {
            get {
                return ResourceManager.GetString("anamenu_lisans_durumu", resourceCulture);
            }
        }
        
        public static string anamenu_temsilci {
            get {
                return ResourceManager.GetString("anamenu_temsilci", resourceCulture);
            }
        }
        
        public static string anamenu_temsilci_islemleri {
            get {
                return ResourceManager.GetString("anamenu_temsilci_islemleri", resourceCulture);
            }
        }
        
        public static string anamenu_temsilci_raporu {
            get {
                return ResourceManager.GetString("anamenu_temsilci_raporu", resourceCulture);
            }
        }
        
        public static string anamenu_trendyol_siparis_aktarimi {
            get {
                return ResourceManager.GetString("anamenu_trendyol_siparis_aktarimi", resourceCulture);
            }
        }
        
        public static string anamenu_trendyol_siparisleri_getir {
            get {
                return ResourceManager.GetString("anamenu_trendyol_siparisleri_getir", resourceCulture);
            }
        }
        
        public static string anamenu_uretim {
            get {
                return ResourceManager.GetString("anamenu_uretim", resourceCulture);
            }
        }
        
        public static string anamenu_yeni_cari_olustur {
            get {
                return ResourceManager.GetString("anamenu_yeni_cari_olustur", resourceCulture);
            }
        }
        
        public static string anamenu_ziyaret_yok {
            get {
                return ResourceManager.GetString("anamenu_ziyaret_yok", resourceCulture);
            }
        }
        
        public static string anamenu_ziyaret_yok_mesaj {
            get {
                return ResourceManager.GetString("anamenu_ziyaret_yok_mesaj", resourceCulture);
            }
        }
        
        public static string anamenu_ziyarete_basla {
            get {
                return ResourceManager.GetString("anamenu_ziyarete_basla", resourceCulture);
            }
        }
        
        public static string anamenu_ziyareti_bitir {
            get {
                return ResourceManager.GetString("anamenu_ziyareti_bitir", resourceCulture);
            }
        }
        
        public static string anasayfa_menu_sekmesi {
            get {
                return ResourceManager.GetString("anasayfa_menu_sekmesi", resourceCulture);
            }
        }

        public static string anasayfa_widget_yok_uyarisi {
            get {
                return ResourceManager.GetString("anasayfa_widget_yok_uyarisi", resourceCulture);
            }
        }

        public static string cari_adres {
            get {
                return ResourceManager.GetString("cari_adres", resourceCulture);
            }
        }
        
        public static string cari_adres_konum_tanimli_degil {
            get {
                return ResourceManager.GetString("cari_adres_konum_tanimli_degil", resourceCulture);
            }
        }
        
        public static string cari_adres_lokasyon_guncelleme_onay {
            get {
                return ResourceManager.GetString("cari_adres_lokasyon_guncelleme_onay", resourceCulture);
            }
        }
        
        public static string cari_adres_lokasyon_yetkiniz_yok {
            get {
                return ResourceManager.GetString("cari_adres_lokasyon_yetkiniz_yok", resourceCulture);
            }
        }
        
        public static string cari_bay {
            get {
                return ResourceManager.GetString("cari_bay", resourceCulture);
            }
        }
        
        public static string cari_bayan {
            get {
                return ResourceManager.GetString("cari_bayan", resourceCulture);
            }
        }
        
        public static string cari_cari_bakiye {
            get {
                return ResourceManager.GetString("cari_cari_bakiye", resourceCulture);
            }
        }
        
        public static string cari_cari_bolgeleri {
            get {
                return ResourceManager.GetString("cari_cari_bolgeleri", resourceCulture);
            }
        }
        
        public static string cari_cari_gruplari {
            get {
                return ResourceManager.GetString("cari_cari_gruplari", resourceCulture);
            }
        }
        
        public static string cari_cari_kalan_bakiye {
            get {
                return ResourceManager.GetString("cari_cari_kalan_bakiye", resourceCulture);
            }
        }
        
        public static string cari_cari_sektorleri {
            get {
                return ResourceManager.GetString("cari_cari_sektorleri", resourceCulture);
            }
        }
        
        public static string cari_eposta_tanimli_degil {
            get {
                return ResourceManager.GetString("cari_eposta_tanimli_degil", resourceCulture);
            }
        }
        
        public static string cari_secimi_bolge_kodun_gore {
            get {
                return ResourceManager.GetString("cari_secimi_bolge_kodun_gore", resourceCulture);
            }
        }
        
        public static string cari_secimi_grup_koduna_gore {
            get {
                return ResourceManager.GetString("cari_secimi_grup_koduna_gore", resourceCulture);
            }
        }
        
        public static string cari_secimi_rotaya_gore {
            get {
                return ResourceManager.GetString("cari_secimi_rotaya_gore", resourceCulture);
            }
        }
        
        public static string cari_secimi_sektor_koduna_gore {
            get {
                return ResourceManager.GetString("cari_secimi_sektor_koduna_gore", resourceCulture);
            }
        }
        
        public static string cari_secimi_temsilci_koduna_gore {
            get {
                return ResourceManager.GetString("cari_secimi_temsilci_koduna_gore", resourceCulture);
            }
        }
        
        public static string cari_secimi_tum_cariler {
            get {
                return ResourceManager.GetString("cari_secimi_tum_cariler", resourceCulture);
            }
        }
        
        public static string cari_tel1 {
            get {
                return ResourceManager.GetString("cari_tel1", resourceCulture);
            }
        }
        
        public static string cari_tel2 {
            get {
                return ResourceManager.GetString("cari_tel2", resourceCulture);
            }
        }
        
        public static string cari_telefon_numarasi_tanimli_degil {
            get {
                return ResourceManager.GetString("cari_telefon_numarasi_tanimli_degil", resourceCulture);
            }
        }
        
        public static string cari_yazboz_tahtasi_offline_kayit_edildi {
            get {
                return ResourceManager.GetString("cari_yazboz_tahtasi_offline_kayit_edildi", resourceCulture);
            }
        }
        
        public static string cari_yetkili_unvan {
            get {
                return ResourceManager.GetString("cari_yetkili_unvan", resourceCulture);
            }
        }
        
        public static string caridetay_adat_vadesi {
            get {
                return ResourceManager.GetString("caridetay_adat_vadesi", resourceCulture);
            }
        }
        
        public static string caridetay_adresler {
            get {
                return ResourceManager.GetString("caridetay_adresler", resourceCulture);
            }
        }
        
        public static string caridetay_bakiye_riski {
            get {
                return ResourceManager.GetString("caridetay_bakiye_riski", resourceCulture);
            }
        }
        
        public static string caridetay_bu_yil_cirosu {
            get {
                return ResourceManager.GetString("caridetay_bu_yil_cirosu", resourceCulture);
            }
        }
        
        public static string caridetay_cari_bilgileri_olusturuluyor {
            get {
                return ResourceManager.GetString("caridetay_cari_bilgileri_olusturuluyor", resourceCulture);
            }
        }
        
        public static string caridetay_cari_ekstre_gonderiliyor {
            get {
                return ResourceManager.GetString("caridetay_cari_ekstre_gonderiliyor", resourceCulture);
            }
        }
        
        public static string caridetay_cari_ekstre_olusturuluyor {
            get {
                return ResourceManager.GetString("caridetay_cari_ekstre_olusturuluyor", resourceCulture);
            }
        }
        
        public static string caridetay_cek_bakiyesi_kendisi {
            get {
                return ResourceManager.GetString("caridetay_cek_bakiyesi_kendisi", resourceCulture);
            }
        }
        
        public static string caridetay_cek_bakiyesi_musterisi {
            get {
                return ResourceManager.GetString("caridetay_cek_bakiyesi_musterisi", resourceCulture);
            }
        }
        
        public static string caridetay_cek_riski_kendisi {
            get {
                return ResourceManager.GetString("caridetay_cek_riski_kendisi", resourceCulture);
            }
        }
        
        public static string caridetay_cek_riski_musterisi {
            get {
                return ResourceManager.GetString("caridetay_cek_riski_musterisi", resourceCulture);
            }
        }
        
        public static string caridetay_ekstre {
            get {
                return ResourceManager.GetString("caridetay_ekstre", resourceCulture);
            }
        }
        
        public static string caridetay_evrak_uygun_degil {
            get {
                return ResourceManager.GetString("caridetay_evrak_uygun_degil", resourceCulture);
            }
        }
        
        public static string caridetay_finansal_bilgiler {
            get {
                return ResourceManager.GetString("caridetay_finansal_bilgiler", resourceCulture);
            }
        }
        
        public static string caridetay_gecen_yil_cirosu {
            get {
                return ResourceManager.GetString("caridetay_gecen_yil_cirosu", resourceCulture);
            }
        }
        
        public static string caridetay_genel_bilgiler {
            get {
                return ResourceManager.GetString("caridetay_genel_bilgiler", resourceCulture);
            }
        }
        
        public static string caridetay_irsaliye_bakiyesi {
            get {
                return ResourceManager.GetString("caridetay_irsaliye_bakiyesi", resourceCulture);
            }
        }
        
        public static string caridetay_irsaliye_riski {
            get {
                return ResourceManager.GetString("caridetay_irsaliye_riski", resourceCulture);
            }
        }
        
        public static string caridetay_kalan_kredisi {
            get {
                return ResourceManager.GetString("caridetay_kalan_kredisi", resourceCulture);
            }
        }
        
        public static string caridetay_onceki_siparisleri {
            get {
                return ResourceManager.GetString("caridetay_onceki_siparisleri", resourceCulture);
            }
        }
        
        public static string caridetay_ozet {
            get {
                return ResourceManager.GetString("caridetay_ozet", resourceCulture);
            }
        }
        
        public static string caridetay_risk_bilgileri {
            get {
                return ResourceManager.GetString("caridetay_risk_bilgileri", resourceCulture);
            }
        }
        
        public static string caridetay_siparis_bakiyesi {
            get {
                return ResourceManager.GetString("caridetay_siparis_bakiyesi", resourceCulture);
            }
        }
        
        public static string caridetay_siparis_riski {
            get {
                return ResourceManager.GetString("caridetay_siparis_riski", resourceCulture);
            }
        }
        
        public static string caridetay_son_alacak_hareketi {
            get {
                return ResourceManager.GetString("caridetay_son_alacak_hareketi", resourceCulture);
            }
        }
        
        public static string caridetay_son_borc_hareketi {
            get {
                return ResourceManager.GetString("caridetay_son_borc_hareketi", resourceCulture);
            }
        }
        
        public static string caridetay_tanimli_kredisi {
            get {
                return ResourceManager.GetString("caridetay_tanimli_kredisi", resourceCulture);
            }
        }
        
        public static string caridetay_toplam_risk_tutari {
            get {
                return ResourceManager.GetString("caridetay_toplam_risk_tutari", resourceCulture);
            }
        }
        
        public static string caridetay_vergi_dairesi {
            get {
                return ResourceManager.GetString("caridetay_vergi_dairesi", resourceCulture);
            }
        }
        
        public static string caridetay_vergi_no {
            get {
                return ResourceManager.GetString("caridetay_vergi_no", resourceCulture);
            }
        }
        
        public static string caridetay_yapilacak_tahsilatlar {
            get {
                return ResourceManager.GetString("caridetay_yapilacak_tahsilatlar", resourceCulture);
            }
        }
        
        public static string caridetay_yazboz_kaydet {
            get {
                return ResourceManager.GetString("caridetay_yazboz_kaydet", resourceCulture);
            }
        }
        
        public static string caridetay_yazboz_tahtasi {
            get {
                return ResourceManager.GetString("caridetay_yazboz_tahtasi", resourceCulture);
            }
        }
        
        public static string caridetay_yetkililer {
            get {
                return ResourceManager.GetString("caridetay_yetkililer", resourceCulture);
            }
        }
        
        public static string cariekstre_devir {
            get {
                return ResourceManager.GetString("cariekstre_devir", resourceCulture);
            }
        }
        
        public static string carisecimi_cari_secimi {
            get {
                return ResourceManager.GetString("carisecimi_cari_secimi", resourceCulture);
            }
        }
        
        public static string cihaz {
            get {
                return ResourceManager.GetString("cihaz", resourceCulture);
            }
        }
        
        public static string derecelendirme_cok_iyi {
            get {
                return ResourceManager.GetString("derecelendirme_cok_iyi", resourceCulture);
            }
        }
        
        public static string derecelendirme_cok_kotu {
            get {
                return ResourceManager.GetString("derecelendirme_cok_kotu", resourceCulture);
            }
        }
        
        public static string derecelendirme_derecelendirilmemis {
            get {
                return ResourceManager.GetString("derecelendirme_derecelendirilmemis", resourceCulture);
            }
        }
        
        public static string derecelendirme_iyi {
            get {
                return ResourceManager.GetString("derecelendirme_iyi", resourceCulture);
            }
        }
        
        public static string derecelendirme_kotu {
            get {
                return ResourceManager.GetString("derecelendirme_kotu", resourceCulture);
            }
        }
        
        public static string derecelendirme_normal {
            get {
                return ResourceManager.GetString("derecelendirme_normal", resourceCulture);
            }
        }
        
        public static string diger_secim_10_karakteri_gectigi_icin_eklenemedi {
            get {
                return ResourceManager.GetString("diger_secim_10_karakteri_gectigi_icin_eklenemedi", resourceCulture);
            }
        }

        public static string enum_AndroidAktarimTipi_CariLokasyon {
            get {
                return ResourceManager.GetString("enum_AndroidAktarimTipi_CariLokasyon", resourceCulture);
            }
        }
        
        public static string enum_AndroidAktarimTipi_Evrak {
            get {
                return ResourceManager.GetString("enum_AndroidAktarimTipi_Evrak", resourceCulture);
            }
        }
        
        public static string enum_AndroidAktarimTipi_GunAcilisi {
            get {
                return ResourceManager.GetString("enum_AndroidAktarimTipi_GunAcilisi", resourceCulture);
            }
        }
        
        public static string enum_AndroidAktarimTipi_GunKapanisi {
            get {
                return ResourceManager.GetString("enum_AndroidAktarimTipi_GunKapanisi", resourceCulture);
            }
        }
        
        public static string enum_AndroidAktarimTipi_YazBozTahtasi {
            get {
                return ResourceManager.GetString("enum_AndroidAktarimTipi_YazBozTahtasi", resourceCulture);
            }
        }
        
        public static string enum_AndroidAktarimTipi_YeniCariOlusturma {
            get {
                return ResourceManager.GetString("enum_AndroidAktarimTipi_YeniCariOlusturma", resourceCulture);
            }
        }
        
        public static string enum_AndroidAktarimTipi_Ziyaret {
            get {
                return ResourceManager.GetString("enum_AndroidAktarimTipi_Ziyaret", resourceCulture);
            }
        }
        
        public static string enum_BaslangicBitis_Baslangic {
            get {
                return ResourceManager.GetString("enum_BaslangicBitis_Baslangic", resourceCulture);
            }
        }
        
        public static string enum_BaslangicBitis_Bitis {
            get {
                return ResourceManager.GetString("enum_BaslangicBitis_Bitis", resourceCulture);
            }
        }
        
        public static string enum_cari_arama_secenekleri_Esittir {
            get {
                return ResourceManager.GetString("enum_cari_arama_secenekleri_Esittir", resourceCulture);
            }
        }
        
        public static string enum_cari_arama_secenekleri_Icerir {
            get {
                return ResourceManager.GetString("enum_cari_arama_secenekleri_Icerir", resourceCulture);
            }
        }
        
        public static string enum_cari_arama_secenekleri_IleBaslar {
            get {
                return ResourceManager.GetString("enum_cari_arama_secenekleri_IleBaslar", resourceCulture);
            }
        }
        
        public static string enum_cari_arama_secenekleri_TanimliOlan {
            get {
                return ResourceManager.GetString("enum_cari_arama_secenekleri_TanimliOlan", resourceCulture);
            }
        }
        
        public static string enum_cari_arama_secenekleri_TumCariler {
            get {
                return ResourceManager.GetString("enum_cari_arama_secenekleri_TumCariler", resourceCulture);
            }
        }
        
        public static string enum_cari_def_efatura_cinsi_TemelFatura {
            get {
                return ResourceManager.GetString("enum_cari_def_efatura_cinsi_TemelFatura", resourceCulture);
            }
        }
        
        public static string enum_cari_def_efatura_cinsi_TicariFatura {
            get {
                return ResourceManager.GetString("enum_cari_def_efatura_cinsi_TicariFatura", resourceCulture);
            }
        }
        
        public static string enum_cari_def_efatura_cinsi_YolcuBeraberindeFatura {
            get {
                return ResourceManager.GetString("enum_cari_def_efatura_cinsi_YolcuBeraberindeFatura", resourceCulture);
            }
        }
        
        public static string enum_cari_ekstre_menu_secenekleri_BaslangicTarihiniDegistir {
            get {
                return ResourceManager.GetString("enum_cari_ekstre_menu_secenekleri_BaslangicTarihiniDegistir", resourceCulture);
            }
        }
        
        public static string enum_cari_ekstre_menu_secenekleri_BitisTarihiniDegistir {
            get {
                return ResourceManager.GetString("enum_cari_ekstre_menu_secenekleri_BitisTarihiniDegistir", resourceCulture);
            }
        }
        
        public static string enum_cari_ekstre_menu_secenekleri_EpostaGonder {
            get {
                return ResourceManager.GetString("enum_cari_ekstre_menu_secenekleri_EpostaGonder", resourceCulture);
            }
        }
        
        public static string enum_cari_hareket_tipi_CariHareketYapilmaz {
            get {
                return ResourceManager.GetString("enum_cari_hareket_tipi_CariHareketYapilmaz", resourceCulture);
            }
        }
        
        public static string enum_cari_hareket_tipi_MalVeHizmetAlinirVeSatilir {
            get {
                return ResourceManager.GetString("enum_cari_hareket_tipi_MalVeHizmetAlinirVeSatilir", resourceCulture);
            }
        }
        
        public static string enum_cari_hareket_tipi_MalVeHizmetSadeceAlinir {
            get {
                return ResourceManager.GetString("enum_cari_hareket_tipi_MalVeHizmetSadeceAlinir", resourceCulture);
            }
        }
        
        public static string enum_cari_hareket_tipi_MalVeHizmetSadeceSatilir {
            get {
                return ResourceManager.GetString("enum_cari_hareket_tipi_MalVeHizmetSadeceSatilir", resourceCulture);
            }
        }
        
        public static string enum_cari_hareket_tipi_SadeceParasalHareketYapilir {
            get {
                return ResourceManager.GetString("enum_cari_hareket_tipi_SadeceParasalHareketYapilir", resourceCulture);
            }
        }
        
        public static string enum_cari_odeme_sekli_Aylik {
            get {
                return ResourceManager.GetString("enum_cari_odeme_sekli_Aylik", resourceCulture);
            }
        }
        
        public static string enum_cari_odeme_sekli_Haftalik {
            get {
                return ResourceManager.GetString("enum_cari_odeme_sekli_Haftalik", resourceCulture);
            }
        }
        
        public static string enum_cari_odeme_sekli_OnBesGunluk {
            get {
                return ResourceManager.GetString("enum_cari_odeme_sekli_OnBesGunluk", resourceCulture);
            }
        }
        
        public static string enum_cari_odeme_sekli_Serbest {
            get {
                return ResourceManager.GetString("enum_cari_odeme_sekli_Serbest", resourceCulture);
            }
        }
    }
}
