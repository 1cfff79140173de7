namespace ZendeFen.Mikro {
    public partial class MikroLocalizationResource {

        public static string aday_ekran_acilamadi {
            get {
                return ResourceManager.GetString("aday_ekran_acilamadi", resourceCulture);
            }
        }

        public static string aday_ekran_alan_cadde {
            get {
                return ResourceManager.GetString("aday_ekran_alan_cadde", resourceCulture);
            }
        }

        public static string aday_ekran_alan_dahili {
            get {
                return ResourceManager.GetString("aday_ekran_alan_dahili", resourceCulture);
            }
        }

        public static string aday_ekran_alan_kod {
            get {
                return ResourceManager.GetString("aday_ekran_alan_kod", resourceCulture);
            }
        }

        public static string aday_ekran_alan_mahalle {
            get {
                return ResourceManager.GetString("aday_ekran_alan_mahalle", resourceCulture);
            }
        }

        public static string aday_ekran_alan_sokak {
            get {
                return ResourceManager.GetString("aday_ekran_alan_sokak", resourceCulture);
            }
        }

        public static string aday_ekran_bolum_yetkili {
            get {
                return ResourceManager.GetString("aday_ekran_bolum_yetkili", resourceCulture);
            }
        }

        public static string aday_ekran_kart_okunamadi {
            get {
                return ResourceManager.GetString("aday_ekran_kart_okunamadi", resourceCulture);
            }
        }

        public static string aday_ekran_kod_zorunlu {
            get {
                return ResourceManager.GetString("aday_ekran_kod_zorunlu", resourceCulture);
            }
        }

        public static string aday_ekran_unvan_zorunlu {
            get {
                return ResourceManager.GetString("aday_ekran_unvan_zorunlu", resourceCulture);
            }
        }

        public static string aday_evrak_cari_karti_var {
            get {
                return ResourceManager.GetString("aday_evrak_cari_karti_var", resourceCulture);
            }
        }

        public static string aday_evrak_evrak_tipi {
            get {
                return ResourceManager.GetString("aday_evrak_evrak_tipi", resourceCulture);
            }
        }

        public static string aday_evrak_kapali {
            get {
                return ResourceManager.GetString("aday_evrak_kapali", resourceCulture);
            }
        }

        public static string aday_evrak_kart_bos {
            get {
                return ResourceManager.GetString("aday_evrak_kart_bos", resourceCulture);
            }
        }

        public static string aday_evrak_servis_eski_kayit {
            get {
                return ResourceManager.GetString("aday_evrak_servis_eski_kayit", resourceCulture);
            }
        }

        public static string aday_siparis_cari_karti_var {
            get {
                return ResourceManager.GetString("aday_siparis_cari_karti_var", resourceCulture);
            }
        }

        public static string aday_siparis_onay_sorusu {
            get {
                return ResourceManager.GetString("aday_siparis_onay_sorusu", resourceCulture);
            }
        }

        public static string aday_siparis_satir_carisi {
            get {
                return ResourceManager.GetString("aday_siparis_satir_carisi", resourceCulture);
            }
        }

        public static string aday_siparis_teklif_bagi_yok {
            get {
                return ResourceManager.GetString("aday_siparis_teklif_bagi_yok", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_dogrulanamadi {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_dogrulanamadi", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_kademeli {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_kademeli", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_kapali {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_kapali", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_kapama_sorusu {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_kapama_sorusu", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_kapat {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_kapat", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_kapatildi {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_kapatildi", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_onay_sorusu {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_onay_sorusu", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_onaylandi {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_onaylandi", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_satir_kapama_sorusu {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_satir_kapama_sorusu", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_satir_onay_sorusu {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_satir_onay_sorusu", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_satir_sayisi {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_satir_sayisi", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_servis_eski {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_servis_eski", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_v15 {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_v15", resourceCulture);
            }
        }

        public static string alinan_teklif_onay_yetki_yok {
            get {
                return ResourceManager.GetString("alinan_teklif_onay_yetki_yok", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_dovizli {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_dovizli", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_durum_beklemede {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_durum_beklemede", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_durum_onaylandi {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_durum_onaylandi", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_evrak_sayisi {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_evrak_sayisi", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_gun {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_gun", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_hareket_demirbas {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_hareket_demirbas", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_hareket_gider {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_hareket_gider", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_istenen_teslim {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_istenen_teslim", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_kapali {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_kapali", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_karsilastirma_kirpildi {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_karsilastirma_kirpildi", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_net_birim_fiyat {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_net_birim_fiyat", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_odeme_plani_no {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_odeme_plani_no", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_servis_eski {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_servis_eski", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_siparis_evrak_sayisi {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_siparis_evrak_sayisi", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_tanim_secilmeli {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_tanim_secilmeli", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_tedarikci {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_tedarikci", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_tedarikci_sayisi {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_tedarikci_sayisi", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_teklif_no {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_teklif_no", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_urun_sayisi {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_urun_sayisi", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_v15 {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_v15", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_yarisan_yok {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_yarisan_yok", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_yarismaz_dondu {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_yarismaz_dondu", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_yarismaz_fiyat {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_yarismaz_fiyat", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_yarismaz_kapatildi {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_yarismaz_kapatildi", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_yarismaz_kur {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_yarismaz_kur", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_yarismaz_miktar {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_yarismaz_miktar", resourceCulture);
            }
        }

        public static string alinan_teklif_rapor_yetki_yok {
            get {
                return ResourceManager.GetString("alinan_teklif_rapor_yetki_yok", resourceCulture);
            }
        }

        public static string erp_teklif_aday {
            get {
                return ResourceManager.GetString("erp_teklif_aday", resourceCulture);
            }
        }

        public static string erp_teklif_gecerlilik {
            get {
                return ResourceManager.GetString("erp_teklif_gecerlilik", resourceCulture);
            }
        }

        public static string erp_teklif_suresi_gecmis {
            get {
                return ResourceManager.GetString("erp_teklif_suresi_gecmis", resourceCulture);
            }
        }

        public static string evrakgirisi_fiyatlar_yeniden_hesaplanamadi {
            get {
                return ResourceManager.GetString("evrakgirisi_fiyatlar_yeniden_hesaplanamadi", resourceCulture);
            }
        }

        public static string evrakgirisi_fiyatlar_yeniden_hesaplandi {
            get {
                return ResourceManager.GetString("evrakgirisi_fiyatlar_yeniden_hesaplandi", resourceCulture);
            }
        }

        public static string evrakgirisi_parti_etiketi_basilamadi {
            get {
                return ResourceManager.GetString("evrakgirisi_parti_etiketi_basilamadi", resourceCulture);
            }
        }

        public static string evrakgirisi_parti_etiketi_sablon_bulunamadi {
            get {
                return ResourceManager.GetString("evrakgirisi_parti_etiketi_sablon_bulunamadi", resourceCulture);
            }
        }

        public static string evrakgirisi_parti_etiketi_sablon_yok {
            get {
                return ResourceManager.GetString("evrakgirisi_parti_etiketi_sablon_yok", resourceCulture);
            }
        }

        public static string evrakgirisi_parti_etiketi_satir_yok {
            get {
                return ResourceManager.GetString("evrakgirisi_parti_etiketi_satir_yok", resourceCulture);
            }
        }

        public static string evrakgirisi_parti_etiketi_tur_kalan {
            get {
                return ResourceManager.GetString("evrakgirisi_parti_etiketi_tur_kalan", resourceCulture);
            }
        }

        public static string evrakgirisi_parti_etiketi_tur_sevk {
            get {
                return ResourceManager.GetString("evrakgirisi_parti_etiketi_tur_sevk", resourceCulture);
            }
        }

        public static string evrakgirisi_parti_kalan_okunamadi {
            get {
                return ResourceManager.GetString("evrakgirisi_parti_kalan_okunamadi", resourceCulture);
            }
        }

        public static string evrakgirisi_parti_kalan_yok {
            get {
                return ResourceManager.GetString("evrakgirisi_parti_kalan_yok", resourceCulture);
            }
        }

        public static string evrakgirisi_parti_stok_secimi {
            get {
                return ResourceManager.GetString("evrakgirisi_parti_stok_secimi", resourceCulture);
            }
        }

        public static string evrakgirisi_yeni_fiyati_bulunamayan_satirlar {
            get {
                return ResourceManager.GetString("evrakgirisi_yeni_fiyati_bulunamayan_satirlar", resourceCulture);
            }
        }

        public static string evrakgirisi_yeniden_fiyatlanmayan_satirlar {
            get {
                return ResourceManager.GetString("evrakgirisi_yeniden_fiyatlanmayan_satirlar", resourceCulture);
            }
        }

        public static string teklif_cagir_atlanan {
            get {
                return ResourceManager.GetString("teklif_cagir_atlanan", resourceCulture);
            }
        }

        public static string teklif_cagir_baska_cari {
            get {
                return ResourceManager.GetString("teklif_cagir_baska_cari", resourceCulture);
            }
        }

        public static string teklif_cagir_cari_degisemez {
            get {
                return ResourceManager.GetString("teklif_cagir_cari_degisemez", resourceCulture);
            }
        }

        public static string teklif_cagir_dovizli {
            get {
                return ResourceManager.GetString("teklif_cagir_dovizli", resourceCulture);
            }
        }

        public static string teklif_cagir_eklendi {
            get {
                return ResourceManager.GetString("teklif_cagir_eklendi", resourceCulture);
            }
        }

        public static string teklif_cagir_evrak_tipi {
            get {
                return ResourceManager.GetString("teklif_cagir_evrak_tipi", resourceCulture);
            }
        }

        public static string teklif_cagir_kalan_asildi {
            get {
                return ResourceManager.GetString("teklif_cagir_kalan_asildi", resourceCulture);
            }
        }

        public static string teklif_cagir_kalan_tutar {
            get {
                return ResourceManager.GetString("teklif_cagir_kalan_tutar", resourceCulture);
            }
        }

        public static string teklif_cagir_kaynak_yok {
            get {
                return ResourceManager.GetString("teklif_cagir_kaynak_yok", resourceCulture);
            }
        }

        public static string teklif_cagir_liste_okunamadi {
            get {
                return ResourceManager.GetString("teklif_cagir_liste_okunamadi", resourceCulture);
            }
        }

        public static string teklif_cagir_promosyon_kilidi {
            get {
                return ResourceManager.GetString("teklif_cagir_promosyon_kilidi", resourceCulture);
            }
        }

        public static string teklif_cagir_satir_okunamadi {
            get {
                return ResourceManager.GetString("teklif_cagir_satir_okunamadi", resourceCulture);
            }
        }

        public static string teklif_cagir_satir_sayisi {
            get {
                return ResourceManager.GetString("teklif_cagir_satir_sayisi", resourceCulture);
            }
        }

        public static string teklif_cagir_satir_yok {
            get {
                return ResourceManager.GetString("teklif_cagir_satir_yok", resourceCulture);
            }
        }

        public static string teklif_cagir_servis_eski {
            get {
                return ResourceManager.GetString("teklif_cagir_servis_eski", resourceCulture);
            }
        }

        public static string teklif_cagir_servis_eski_kayit {
            get {
                return ResourceManager.GetString("teklif_cagir_servis_eski_kayit", resourceCulture);
            }
        }

        public static string teklif_cagir_siparis_karsilama_yok {
            get {
                return ResourceManager.GetString("teklif_cagir_siparis_karsilama_yok", resourceCulture);
            }
        }

        public static string teklif_cagir_stok_disi {
            get {
                return ResourceManager.GetString("teklif_cagir_stok_disi", resourceCulture);
            }
        }

        public static string teklif_cagir_stok_farkli {
            get {
                return ResourceManager.GetString("teklif_cagir_stok_farkli", resourceCulture);
            }
        }

        public static string teklif_kalani_kapat_neden_baslik {
            get {
                return ResourceManager.GetString("teklif_kalani_kapat_neden_baslik", resourceCulture);
            }
        }

        public static string teklif_kalani_kapat_neden_tanimsiz {
            get {
                return ResourceManager.GetString("teklif_kalani_kapat_neden_tanimsiz", resourceCulture);
            }
        }

        public static string teklif_kalani_kapat_satir_yok {
            get {
                return ResourceManager.GetString("teklif_kalani_kapat_satir_yok", resourceCulture);
            }
        }

        public static string teklif_kalani_kapat_sorusu {
            get {
                return ResourceManager.GetString("teklif_kalani_kapat_sorusu", resourceCulture);
            }
        }

        public static string teklif_kalani_kapat_tamam {
            get {
                return ResourceManager.GetString("teklif_kalani_kapat_tamam", resourceCulture);
            }
        }

        public static string teklif_kalani_kapat_yapilamadi {
            get {
                return ResourceManager.GetString("teklif_kalani_kapat_yapilamadi", resourceCulture);
            }
        }

        public static string teklif_rapor_web_durum_acik {
            get {
                return ResourceManager.GetString("teklif_rapor_web_durum_acik", resourceCulture);
            }
        }

        public static string teklif_rapor_web_durum_dondu {
            get {
                return ResourceManager.GetString("teklif_rapor_web_durum_dondu", resourceCulture);
            }
        }

        public static string teklif_rapor_web_durum_kapatildi {
            get {
                return ResourceManager.GetString("teklif_rapor_web_durum_kapatildi", resourceCulture);
            }
        }

        public static string web_etiket_form_bulunamadi {
            get {
                return ResourceManager.GetString("web_etiket_form_bulunamadi", resourceCulture);
            }
        }

        public static string web_etiket_form_okunamadi {
            get {
                return ResourceManager.GetString("web_etiket_form_okunamadi", resourceCulture);
            }
        }

        public static string web_promosyon_islem_hatasi {
            get {
                return ResourceManager.GetString("web_promosyon_islem_hatasi", resourceCulture);
            }
        }
    }
}
