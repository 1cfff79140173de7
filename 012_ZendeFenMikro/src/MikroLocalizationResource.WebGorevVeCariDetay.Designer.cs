namespace ZendeFen.Mikro {
    public partial class MikroLocalizationResource {
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_risk_bakiye.
        /// </summary>
        public static string caridetay_risk_bakiye {
            get {
                return ResourceManager.GetString("caridetay_risk_bakiye", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_faturalasmamis_irsaliye.
        /// </summary>
        public static string caridetay_faturalasmamis_irsaliye {
            get {
                return ResourceManager.GetString("caridetay_faturalasmamis_irsaliye", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_karsilanmamis_siparis.
        /// </summary>
        public static string caridetay_karsilanmamis_siparis {
            get {
                return ResourceManager.GetString("caridetay_karsilanmamis_siparis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_cek_riski_kendi.
        /// </summary>
        public static string caridetay_cek_riski_kendi {
            get {
                return ResourceManager.GetString("caridetay_cek_riski_kendi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_cek_riski_musteri.
        /// </summary>
        public static string caridetay_cek_riski_musteri {
            get {
                return ResourceManager.GetString("caridetay_cek_riski_musteri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_kalan_kredi.
        /// </summary>
        public static string caridetay_kalan_kredi {
            get {
                return ResourceManager.GetString("caridetay_kalan_kredi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_krediye_dahil_degil.
        /// </summary>
        public static string caridetay_krediye_dahil_degil {
            get {
                return ResourceManager.GetString("caridetay_krediye_dahil_degil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_teminat_yok_limitsiz.
        /// </summary>
        public static string caridetay_teminat_yok_limitsiz {
            get {
                return ResourceManager.GetString("caridetay_teminat_yok_limitsiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_cari_risk_okunamadi.
        /// </summary>
        public static string web_cari_risk_okunamadi {
            get {
                return ResourceManager.GetString("web_cari_risk_okunamadi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_yapilacak_tahsilat_yok.
        /// </summary>
        public static string web_yapilacak_tahsilat_yok {
            get {
                return ResourceManager.GetString("web_yapilacak_tahsilat_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for stok_cikis_rafi.
        /// </summary>
        public static string stok_cikis_rafi {
            get {
                return ResourceManager.GetString("stok_cikis_rafi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for stok_giris_rafi.
        /// </summary>
        public static string stok_giris_rafi {
            get {
                return ResourceManager.GetString("stok_giris_rafi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_raf_kodu_elle.
        /// </summary>
        public static string web_raf_kodu_elle {
            get {
                return ResourceManager.GetString("web_raf_kodu_elle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_raf_transferi_iki_raf_zorunlu.
        /// </summary>
        public static string web_raf_transferi_iki_raf_zorunlu {
            get {
                return ResourceManager.GetString("web_raf_transferi_iki_raf_zorunlu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_raf_transferi_ayni_raf.
        /// </summary>
        public static string web_raf_transferi_ayni_raf {
            get {
                return ResourceManager.GetString("web_raf_transferi_ayni_raf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_adres.
        /// </summary>
        public static string caridetay_adres {
            get {
                return ResourceManager.GetString("caridetay_adres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_adres_yok.
        /// </summary>
        public static string caridetay_adres_yok {
            get {
                return ResourceManager.GetString("caridetay_adres_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_yetkili_yok.
        /// </summary>
        public static string caridetay_yetkili_yok {
            get {
                return ResourceManager.GetString("caridetay_yetkili_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for caridetay_onceki_siparisler.
        /// </summary>
        public static string caridetay_onceki_siparisler {
            get {
                return ResourceManager.GetString("caridetay_onceki_siparisler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_siparis_kaynak_yok.
        /// </summary>
        public static string web_siparis_kaynak_yok {
            get {
                return ResourceManager.GetString("web_siparis_kaynak_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_siparis_yok.
        /// </summary>
        public static string web_siparis_yok {
            get {
                return ResourceManager.GetString("web_siparis_yok", resourceCulture);
            }
        }

        
        /// <summary>
        ///   Looks up a localized localization for web_il_ilce.
        /// </summary>
        public static string web_il_ilce {
            get {
                return ResourceManager.GetString("web_il_ilce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for genel_telefon.
        /// </summary>
        public static string genel_telefon {
            get {
                return ResourceManager.GetString("genel_telefon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for genel_gorev.
        /// </summary>
        public static string genel_gorev {
            get {
                return ResourceManager.GetString("genel_gorev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for genel_stok_kodu.
        /// </summary>
        public static string genel_stok_kodu {
            get {
                return ResourceManager.GetString("genel_stok_kodu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_FasonaCikisFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_FasonaCikisFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_FasonaCikisFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_FasonaIadeCikisFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_FasonaIadeCikisFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_FasonaIadeCikisFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_FasondanGirisFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_FasondanGirisFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_FasondanGirisFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_FasondanIadeGirisFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_FasondanIadeGirisFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_FasondanIadeGirisFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_FasonHareketFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_FasonHareketFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_FasonHareketFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_UretimdenIadeGirisFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_UretimdenIadeGirisFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_UretimdenIadeGirisFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_UretimeCikisFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_UretimeCikisFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_UretimeCikisFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_UretimeIadeCikisFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_UretimeIadeCikisFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_UretimeIadeCikisFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_UretimHareketFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_UretimHareketFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_UretimHareketFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_UretimTalepFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_UretimTalepFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_UretimTalepFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_UrunGirisFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_UrunGirisFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_UrunGirisFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_SatisIadeTalepFisiAlisinIadesi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_SatisIadeTalepFisiAlisinIadesi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_SatisIadeTalepFisiAlisinIadesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_AlisIadeTalepFisiSatisinIadesi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_AlisIadeTalepFisiSatisinIadesi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_AlisIadeTalepFisiSatisinIadesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_SarfCikisiDepoFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_SarfCikisiDepoFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_SarfCikisiDepoFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_StokEtiketBasimi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_StokEtiketBasimi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_StokEtiketBasimi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_StokFiyatEtiketiYazdirma.
        /// </summary>
        public static string enum_GenelEvrakTipleri_StokFiyatEtiketiYazdirma {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_StokFiyatEtiketiYazdirma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_SatinAlmaTalep.
        /// </summary>
        public static string enum_GenelEvrakTipleri_SatinAlmaTalep {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_SatinAlmaTalep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_MuhurIleMalKabulu.
        /// </summary>
        public static string enum_GenelEvrakTipleri_MuhurIleMalKabulu {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_MuhurIleMalKabulu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_Tediye.
        /// </summary>
        public static string enum_GenelEvrakTipleri_Tediye {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_Tediye", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_StokVirmanFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_StokVirmanFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_StokVirmanFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for enum_GenelEvrakTipleri_SayimGirisiDepoFisi.
        /// </summary>
        public static string enum_GenelEvrakTipleri_SayimGirisiDepoFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_SayimGirisiDepoFisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for veri_kaynagi_modu_yalniz_cevrimdisi_roller.
        /// </summary>
        public static string veri_kaynagi_modu_yalniz_cevrimdisi_roller {
            get {
                return ResourceManager.GetString("veri_kaynagi_modu_yalniz_cevrimdisi_roller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for veri_kaynagi_modu_yalniz_cevrimici_roller.
        /// </summary>
        public static string veri_kaynagi_modu_yalniz_cevrimici_roller {
            get {
                return ResourceManager.GetString("veri_kaynagi_modu_yalniz_cevrimici_roller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for veri_kaynagi_modu_otomatik_cevrimdisi_once_roller.
        /// </summary>
        public static string veri_kaynagi_modu_otomatik_cevrimdisi_once_roller {
            get {
                return ResourceManager.GetString("veri_kaynagi_modu_otomatik_cevrimdisi_once_roller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for veri_kaynagi_modu_otomatik_cevrimici_once_roller.
        /// </summary>
        public static string veri_kaynagi_modu_otomatik_cevrimici_once_roller {
            get {
                return ResourceManager.GetString("veri_kaynagi_modu_otomatik_cevrimici_once_roller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for ayarlar_hangi_roller_icin.
        /// </summary>
        public static string ayarlar_hangi_roller_icin {
            get {
                return ResourceManager.GetString("ayarlar_hangi_roller_icin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrak_fason_fisi_kaydedilemedi.
        /// </summary>
        public static string evrak_fason_fisi_kaydedilemedi {
            get {
                return ResourceManager.GetString("evrak_fason_fisi_kaydedilemedi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for genel_renk_beden.
        /// </summary>
        public static string genel_renk_beden {
            get {
                return ResourceManager.GetString("genel_renk_beden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for sepet_ekleme_paket.
        /// </summary>
        public static string sepet_ekleme_paket {
            get {
                return ResourceManager.GetString("sepet_ekleme_paket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for sepet_ekleme_son_proforma_siparis.
        /// </summary>
        public static string sepet_ekleme_son_proforma_siparis {
            get {
                return ResourceManager.GetString("sepet_ekleme_son_proforma_siparis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for sepet_ekleme_son_satis_faturasi.
        /// </summary>
        public static string sepet_ekleme_son_satis_faturasi {
            get {
                return ResourceManager.GetString("sepet_ekleme_son_satis_faturasi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for sepet_ekleme_son_siparis.
        /// </summary>
        public static string sepet_ekleme_son_siparis {
            get {
                return ResourceManager.GetString("sepet_ekleme_son_siparis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for sepet_ekleme_standart.
        /// </summary>
        public static string sepet_ekleme_standart {
            get {
                return ResourceManager.GetString("sepet_ekleme_standart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for stok_bulundugu_raflar.
        /// </summary>
        public static string stok_bulundugu_raflar {
            get {
                return ResourceManager.GetString("stok_bulundugu_raflar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for stoksecimi_calistigi_stoklar.
        /// </summary>
        public static string stoksecimi_calistigi_stoklar {
            get {
                return ResourceManager.GetString("stoksecimi_calistigi_stoklar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for stoksecimi_stoktaki_urunler.
        /// </summary>
        public static string stoksecimi_stoktaki_urunler {
            get {
                return ResourceManager.GetString("stoksecimi_stoktaki_urunler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for yz_hazir_ornek_bilgi.
        /// </summary>
        public static string yz_hazir_ornek_bilgi {
            get {
                return ResourceManager.GetString("yz_hazir_ornek_bilgi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for yz_yardim_ardindan.
        /// </summary>
        public static string yz_yardim_ardindan {
            get {
                return ResourceManager.GetString("yz_yardim_ardindan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_raf.
        /// </summary>
        public static string web_raf {
            get {
                return ResourceManager.GetString("web_raf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_varyant_miktar_kilidi.
        /// </summary>
        public static string web_varyant_miktar_kilidi {
            get {
                return ResourceManager.GetString("web_varyant_miktar_kilidi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_varyant_boyut_secilmeli.
        /// </summary>
        public static string web_varyant_boyut_secilmeli {
            get {
                return ResourceManager.GetString("web_varyant_boyut_secilmeli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_paket_miktar_formu_yok.
        /// </summary>
        public static string web_paket_miktar_formu_yok {
            get {
                return ResourceManager.GetString("web_paket_miktar_formu_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for genel_tl_karsiligi.
        /// </summary>
        public static string genel_tl_karsiligi {
            get {
                return ResourceManager.GetString("genel_tl_karsiligi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_barkod_klavye_okuyucu.
        /// </summary>
        public static string web_barkod_klavye_okuyucu {
            get {
                return ResourceManager.GetString("web_barkod_klavye_okuyucu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_uretim_urun_secimi_gerekli.
        /// </summary>
        public static string web_uretim_urun_secimi_gerekli {
            get {
                return ResourceManager.GetString("web_uretim_urun_secimi_gerekli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_hareket_grubu.
        /// </summary>
        public static string evrakgirisi_hareket_grubu {
            get {
                return ResourceManager.GetString("evrakgirisi_hareket_grubu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_etiket_tipi.
        /// </summary>
        public static string evrakgirisi_etiket_tipi {
            get {
                return ResourceManager.GetString("evrakgirisi_etiket_tipi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_etiket_adeti.
        /// </summary>
        public static string evrakgirisi_etiket_adeti {
            get {
                return ResourceManager.GetString("evrakgirisi_etiket_adeti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_kargo_no.
        /// </summary>
        public static string evrakgirisi_kargo_no {
            get {
                return ResourceManager.GetString("evrakgirisi_kargo_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_detay_bilgi.
        /// </summary>
        public static string evrakgirisi_detay_bilgi {
            get {
                return ResourceManager.GetString("evrakgirisi_detay_bilgi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_eirsaliye_senaryo.
        /// </summary>
        public static string evrakgirisi_eirsaliye_senaryo {
            get {
                return ResourceManager.GetString("evrakgirisi_eirsaliye_senaryo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_eirsaliye_tipi.
        /// </summary>
        public static string evrakgirisi_eirsaliye_tipi {
            get {
                return ResourceManager.GetString("evrakgirisi_eirsaliye_tipi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_matbu_belge_no.
        /// </summary>
        public static string evrakgirisi_matbu_belge_no {
            get {
                return ResourceManager.GetString("evrakgirisi_matbu_belge_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_matbu_tarihi.
        /// </summary>
        public static string evrakgirisi_matbu_tarihi {
            get {
                return ResourceManager.GetString("evrakgirisi_matbu_tarihi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_zincir_bayi.
        /// </summary>
        public static string evrakgirisi_zincir_bayi {
            get {
                return ResourceManager.GetString("evrakgirisi_zincir_bayi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_karsilama_aciklama.
        /// </summary>
        public static string web_karsilama_aciklama {
            get {
                return ResourceManager.GetString("web_karsilama_aciklama", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_karsilama_gecersiz.
        /// </summary>
        public static string web_karsilama_gecersiz {
            get {
                return ResourceManager.GetString("web_karsilama_gecersiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_karsilama_devam_et.
        /// </summary>
        public static string web_karsilama_devam_et {
            get {
                return ResourceManager.GetString("web_karsilama_devam_et", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_karsilama_adresiniz.
        /// </summary>
        public static string web_karsilama_adresiniz {
            get {
                return ResourceManager.GetString("web_karsilama_adresiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_is_emri.
        /// </summary>
        public static string evrakgirisi_is_emri {
            get {
                return ResourceManager.GetString("evrakgirisi_is_emri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_ithalat_kodu.
        /// </summary>
        public static string evrakgirisi_ithalat_kodu {
            get {
                return ResourceManager.GetString("evrakgirisi_ithalat_kodu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_giren_tutar.
        /// </summary>
        public static string evrakgirisi_giren_tutar {
            get {
                return ResourceManager.GetString("evrakgirisi_giren_tutar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for evrakgirisi_fark_tutar.
        /// </summary>
        public static string evrakgirisi_fark_tutar {
            get {
                return ResourceManager.GetString("evrakgirisi_fark_tutar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_fiyat_etiketi_yalniz_cihazda.
        /// </summary>
        public static string web_fiyat_etiketi_yalniz_cihazda {
            get {
                return ResourceManager.GetString("web_fiyat_etiketi_yalniz_cihazda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for sepet_ekleme_son_satis_irsaliyesi.
        /// </summary>
        public static string sepet_ekleme_son_satis_irsaliyesi {
            get {
                return ResourceManager.GetString("sepet_ekleme_son_satis_irsaliyesi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_son_evraktan_ekle.
        /// </summary>
        public static string web_son_evraktan_ekle {
            get {
                return ResourceManager.GetString("web_son_evraktan_ekle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for genel_giris.
        /// </summary>
        public static string genel_giris {
            get {
                return ResourceManager.GetString("genel_giris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for genel_cikis.
        /// </summary>
        public static string genel_cikis {
            get {
                return ResourceManager.GetString("genel_cikis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gizli_alanlari_goster.
        /// </summary>
        public static string web_gizli_alanlari_goster {
            get {
                return ResourceManager.GetString("web_gizli_alanlari_goster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gizli_alanlari_gizle.
        /// </summary>
        public static string web_gizli_alanlari_gizle {
            get {
                return ResourceManager.GetString("web_gizli_alanlari_gizle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_cariye_son_satis.
        /// </summary>
        public static string web_cariye_son_satis {
            get {
                return ResourceManager.GetString("web_cariye_son_satis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_cariden_son_alis.
        /// </summary>
        public static string web_cariden_son_alis {
            get {
                return ResourceManager.GetString("web_cariden_son_alis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_genel_son_satis.
        /// </summary>
        public static string web_genel_son_satis {
            get {
                return ResourceManager.GetString("web_genel_son_satis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_genel_son_alis.
        /// </summary>
        public static string web_genel_son_alis {
            get {
                return ResourceManager.GetString("web_genel_son_alis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_depo_durumu.
        /// </summary>
        public static string web_depo_durumu {
            get {
                return ResourceManager.GetString("web_depo_durumu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_rota_yetkisiz.
        /// </summary>
        public static string web_rota_yetkisiz {
            get {
                return ResourceManager.GetString("web_rota_yetkisiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_kayit_yetkisiz.
        /// </summary>
        public static string web_kayit_yetkisiz {
            get {
                return ResourceManager.GetString("web_kayit_yetkisiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_bildirim_ozet.
        /// </summary>
        public static string web_bildirim_ozet {
            get {
                return ResourceManager.GetString("web_bildirim_ozet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_kisi_sayisi.
        /// </summary>
        public static string web_kisi_sayisi {
            get {
                return ResourceManager.GetString("web_kisi_sayisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_cari_sayisi.
        /// </summary>
        public static string web_cari_sayisi {
            get {
                return ResourceManager.GetString("web_cari_sayisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_ham_satir_sayisi.
        /// </summary>
        public static string web_ham_satir_sayisi {
            get {
                return ResourceManager.GetString("web_ham_satir_sayisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_menuyu_gizle_goster.
        /// </summary>
        public static string web_menuyu_gizle_goster {
            get {
                return ResourceManager.GetString("web_menuyu_gizle_goster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_sekme_kaydedilmedi.
        /// </summary>
        public static string web_sekme_kaydedilmedi {
            get {
                return ResourceManager.GetString("web_sekme_kaydedilmedi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_sekme_kaydedildi.
        /// </summary>
        public static string web_sekme_kaydedildi {
            get {
                return ResourceManager.GetString("web_sekme_kaydedildi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_evrak_kapat_onay.
        /// </summary>
        public static string web_evrak_kapat_onay {
            get {
                return ResourceManager.GetString("web_evrak_kapat_onay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gider_kodu.
        /// </summary>
        public static string web_gider_kodu {
            get {
                return ResourceManager.GetString("web_gider_kodu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_is_merkezi.
        /// </summary>
        public static string web_is_merkezi {
            get {
                return ResourceManager.GetString("web_is_merkezi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_cikis_deposu.
        /// </summary>
        public static string web_cikis_deposu {
            get {
                return ResourceManager.GetString("web_cikis_deposu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_giris_deposu.
        /// </summary>
        public static string web_giris_deposu {
            get {
                return ResourceManager.GetString("web_giris_deposu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_kdv_secimi.
        /// </summary>
        public static string web_kdv_secimi {
            get {
                return ResourceManager.GetString("web_kdv_secimi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_toplam_fiyata_gore_ayarla.
        /// </summary>
        public static string web_toplam_fiyata_gore_ayarla {
            get {
                return ResourceManager.GetString("web_toplam_fiyata_gore_ayarla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_formulle_miktar_ayarla.
        /// </summary>
        public static string web_formulle_miktar_ayarla {
            get {
                return ResourceManager.GetString("web_formulle_miktar_ayarla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_is_merkezi_tanimi_yok.
        /// </summary>
        public static string web_is_merkezi_tanimi_yok {
            get {
                return ResourceManager.GetString("web_is_merkezi_tanimi_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_seri_no.
        /// </summary>
        public static string web_seri_no {
            get {
                return ResourceManager.GetString("web_seri_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_seri_no_listede_var.
        /// </summary>
        public static string web_seri_no_listede_var {
            get {
                return ResourceManager.GetString("web_seri_no_listede_var", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_seri_no_miktar_kilidi.
        /// </summary>
        public static string web_seri_no_miktar_kilidi {
            get {
                return ResourceManager.GetString("web_seri_no_miktar_kilidi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_parti.
        /// </summary>
        public static string web_parti {
            get {
                return ResourceManager.GetString("web_parti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lot.
        /// </summary>
        public static string web_lot {
            get {
                return ResourceManager.GetString("web_lot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_parti_secimi.
        /// </summary>
        public static string web_parti_secimi {
            get {
                return ResourceManager.GetString("web_parti_secimi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lot_secimi.
        /// </summary>
        public static string web_lot_secimi {
            get {
                return ResourceManager.GetString("web_lot_secimi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_parti_tanimi_yok.
        /// </summary>
        public static string web_parti_tanimi_yok {
            get {
                return ResourceManager.GetString("web_parti_tanimi_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lot_tanimi_yok.
        /// </summary>
        public static string web_lot_tanimi_yok {
            get {
                return ResourceManager.GetString("web_lot_tanimi_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_iade_talep_evrak_secimi.
        /// </summary>
        public static string web_iade_talep_evrak_secimi {
            get {
                return ResourceManager.GetString("web_iade_talep_evrak_secimi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_iade_talebi_yok.
        /// </summary>
        public static string web_iade_talebi_yok {
            get {
                return ResourceManager.GetString("web_iade_talebi_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_iade_talep_satiri_yok.
        /// </summary>
        public static string web_iade_talep_satiri_yok {
            get {
                return ResourceManager.GetString("web_iade_talep_satiri_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_kur_sifirdan_buyuk_olmali.
        /// </summary>
        public static string web_kur_sifirdan_buyuk_olmali {
            get {
                return ResourceManager.GetString("web_kur_sifirdan_buyuk_olmali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for cari_banka_teminat_mektubu.
        /// </summary>
        public static string cari_banka_teminat_mektubu {
            get {
                return ResourceManager.GetString("cari_banka_teminat_mektubu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for cari_ortak_kefalet.
        /// </summary>
        public static string cari_ortak_kefalet {
            get {
                return ResourceManager.GetString("cari_ortak_kefalet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for cari_teminat_senetleri.
        /// </summary>
        public static string cari_teminat_senetleri {
            get {
                return ResourceManager.GetString("cari_teminat_senetleri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_ekstre_eposta_eki.
        /// </summary>
        public static string web_ekstre_eposta_eki {
            get {
                return ResourceManager.GetString("web_ekstre_eposta_eki", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lisans_serit_iptal.
        /// </summary>
        public static string web_lisans_serit_iptal {
            get {
                return ResourceManager.GetString("web_lisans_serit_iptal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lisans_serit_uyelik_doldu.
        /// </summary>
        public static string web_lisans_serit_uyelik_doldu {
            get {
                return ResourceManager.GetString("web_lisans_serit_uyelik_doldu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lisans_serit_lisans_doldu.
        /// </summary>
        public static string web_lisans_serit_lisans_doldu {
            get {
                return ResourceManager.GetString("web_lisans_serit_lisans_doldu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lisans_serit_uyelik_bugun.
        /// </summary>
        public static string web_lisans_serit_uyelik_bugun {
            get {
                return ResourceManager.GetString("web_lisans_serit_uyelik_bugun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lisans_serit_lisans_bugun.
        /// </summary>
        public static string web_lisans_serit_lisans_bugun {
            get {
                return ResourceManager.GetString("web_lisans_serit_lisans_bugun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lisans_serit_uyelik_kalan.
        /// </summary>
        public static string web_lisans_serit_uyelik_kalan {
            get {
                return ResourceManager.GetString("web_lisans_serit_uyelik_kalan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_lisans_serit_lisans_kalan.
        /// </summary>
        public static string web_lisans_serit_lisans_kalan {
            get {
                return ResourceManager.GetString("web_lisans_serit_lisans_kalan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_kamera_ile_oku.
        /// </summary>
        public static string web_kamera_ile_oku {
            get {
                return ResourceManager.GetString("web_kamera_ile_oku", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_kamera_lisans_gerekli.
        /// </summary>
        public static string web_kamera_lisans_gerekli {
            get {
                return ResourceManager.GetString("web_kamera_lisans_gerekli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_kamera_izin_yok.
        /// </summary>
        public static string web_kamera_izin_yok {
            get {
                return ResourceManager.GetString("web_kamera_izin_yok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_kamera_acilamadi.
        /// </summary>
        public static string web_kamera_acilamadi {
            get {
                return ResourceManager.GetString("web_kamera_acilamadi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_barkod_okuyucu_ve_kamera.
        /// </summary>
        public static string web_barkod_okuyucu_ve_kamera {
            get {
                return ResourceManager.GetString("web_barkod_okuyucu_ve_kamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_fotografi_buyut.
        /// </summary>
        public static string web_fotografi_buyut {
            get {
                return ResourceManager.GetString("web_fotografi_buyut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_evrak_gosterim_yetkisiz.
        /// </summary>
        public static string web_evrak_gosterim_yetkisiz {
            get {
                return ResourceManager.GetString("web_evrak_gosterim_yetkisiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_evrak_detayi.
        /// </summary>
        public static string web_evrak_detayi {
            get {
                return ResourceManager.GetString("web_evrak_detayi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_sohbet_silme_sorusu.
        /// </summary>
        public static string web_sohbet_silme_sorusu {
            get {
                return ResourceManager.GetString("web_sohbet_silme_sorusu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_bu_sohbet.
        /// </summary>
        public static string web_bu_sohbet {
            get {
                return ResourceManager.GetString("web_bu_sohbet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_istem_silme_sorusu.
        /// </summary>
        public static string web_istem_silme_sorusu {
            get {
                return ResourceManager.GetString("web_istem_silme_sorusu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_geri_bildirim_kaydedilemedi.
        /// </summary>
        public static string web_geri_bildirim_kaydedilemedi {
            get {
                return ResourceManager.GetString("web_geri_bildirim_kaydedilemedi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_ek_indirilemedi.
        /// </summary>
        public static string web_ek_indirilemedi {
            get {
                return ResourceManager.GetString("web_ek_indirilemedi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_dosya_indirilemedi.
        /// </summary>
        public static string web_dosya_indirilemedi {
            get {
                return ResourceManager.GetString("web_dosya_indirilemedi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_bakiye_yukleme_tasarlanmadi.
        /// </summary>
        public static string web_bakiye_yukleme_tasarlanmadi {
            get {
                return ResourceManager.GetString("web_bakiye_yukleme_tasarlanmadi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_limit_artirma_tasarlanmadi.
        /// </summary>
        public static string web_limit_artirma_tasarlanmadi {
            get {
                return ResourceManager.GetString("web_limit_artirma_tasarlanmadi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_ziyaret_baslatildi.
        /// </summary>
        public static string web_ziyaret_baslatildi {
            get {
                return ResourceManager.GetString("web_ziyaret_baslatildi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_evrak_no_bilinmiyor.
        /// </summary>
        public static string web_evrak_no_bilinmiyor {
            get {
                return ResourceManager.GetString("web_evrak_no_bilinmiyor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for gorev_en_az_iki_asama.
        /// </summary>
        public static string gorev_en_az_iki_asama {
            get {
                return ResourceManager.GetString("gorev_en_az_iki_asama", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for gorev_asama_gorevlisi_secilmedi.
        /// </summary>
        public static string gorev_asama_gorevlisi_secilmedi {
            get {
                return ResourceManager.GetString("gorev_asama_gorevlisi_secilmedi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for gorev_tekrar_en_az_bir_kisi.
        /// </summary>
        public static string gorev_tekrar_en_az_bir_kisi {
            get {
                return ResourceManager.GetString("gorev_tekrar_en_az_bir_kisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for gorev_asama_n.
        /// </summary>
        public static string gorev_asama_n {
            get {
                return ResourceManager.GetString("gorev_asama_n", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for gorev_bana_atananlar.
        /// </summary>
        public static string gorev_bana_atananlar {
            get {
                return ResourceManager.GetString("gorev_bana_atananlar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_liste_ozeti.
        /// </summary>
        public static string web_gorev_liste_ozeti {
            get {
                return ResourceManager.GetString("web_gorev_liste_ozeti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for gorev_silme_onayi.
        /// </summary>
        public static string gorev_silme_onayi {
            get {
                return ResourceManager.GetString("gorev_silme_onayi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for gorev_silinemedi.
        /// </summary>
        public static string gorev_silinemedi {
            get {
                return ResourceManager.GetString("gorev_silinemedi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_hosgeldiniz.
        /// </summary>
        public static string web_gorev_hosgeldiniz {
            get {
                return ResourceManager.GetString("web_gorev_hosgeldiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_bekleyen.
        /// </summary>
        public static string web_gorev_bekleyen {
            get {
                return ResourceManager.GetString("web_gorev_bekleyen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_devam_eden.
        /// </summary>
        public static string web_gorev_devam_eden {
            get {
                return ResourceManager.GetString("web_gorev_devam_eden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_tamamlanan.
        /// </summary>
        public static string web_gorev_tamamlanan {
            get {
                return ResourceManager.GetString("web_gorev_tamamlanan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_geciken.
        /// </summary>
        public static string web_gorev_geciken {
            get {
                return ResourceManager.GetString("web_gorev_geciken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_bende.
        /// </summary>
        public static string web_gorev_bende {
            get {
                return ResourceManager.GetString("web_gorev_bende", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_baskasi_devraldi.
        /// </summary>
        public static string web_gorev_baskasi_devraldi {
            get {
                return ResourceManager.GetString("web_gorev_baskasi_devraldi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_az_once.
        /// </summary>
        public static string web_gorev_az_once {
            get {
                return ResourceManager.GetString("web_gorev_az_once", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_dk_once.
        /// </summary>
        public static string web_gorev_dk_once {
            get {
                return ResourceManager.GetString("web_gorev_dk_once", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_sa_once.
        /// </summary>
        public static string web_gorev_sa_once {
            get {
                return ResourceManager.GetString("web_gorev_sa_once", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_g_once.
        /// </summary>
        public static string web_gorev_g_once {
            get {
                return ResourceManager.GetString("web_gorev_g_once", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_mod_tek_kisi.
        /// </summary>
        public static string web_gorev_mod_tek_kisi {
            get {
                return ResourceManager.GetString("web_gorev_mod_tek_kisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_mod_biri_yeterli.
        /// </summary>
        public static string web_gorev_mod_biri_yeterli {
            get {
                return ResourceManager.GetString("web_gorev_mod_biri_yeterli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_mod_herkes_yapmali.
        /// </summary>
        public static string web_gorev_mod_herkes_yapmali {
            get {
                return ResourceManager.GetString("web_gorev_mod_herkes_yapmali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_mod_birlikte.
        /// </summary>
        public static string web_gorev_mod_birlikte {
            get {
                return ResourceManager.GetString("web_gorev_mod_birlikte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_mod_cok_asamali.
        /// </summary>
        public static string web_gorev_mod_cok_asamali {
            get {
                return ResourceManager.GetString("web_gorev_mod_cok_asamali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_genel_gorev.
        /// </summary>
        public static string web_gorev_genel_gorev {
            get {
                return ResourceManager.GetString("web_gorev_genel_gorev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_atanmamis.
        /// </summary>
        public static string web_gorev_atanmamis {
            get {
                return ResourceManager.GetString("web_gorev_atanmamis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_bitis_tarihi.
        /// </summary>
        public static string web_gorev_bitis_tarihi {
            get {
                return ResourceManager.GetString("web_gorev_bitis_tarihi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_baslangic_tarihi.
        /// </summary>
        public static string web_gorev_baslangic_tarihi {
            get {
                return ResourceManager.GetString("web_gorev_baslangic_tarihi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_asama_ilerleme.
        /// </summary>
        public static string web_gorev_asama_ilerleme {
            get {
                return ResourceManager.GetString("web_gorev_asama_ilerleme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_tek_asamali.
        /// </summary>
        public static string web_gorev_tek_asamali {
            get {
                return ResourceManager.GetString("web_gorev_tek_asamali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_asama_tamamlandi_ozeti.
        /// </summary>
        public static string web_gorev_asama_tamamlandi_ozeti {
            get {
                return ResourceManager.GetString("web_gorev_asama_tamamlandi_ozeti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_detay_mod_anyone.
        /// </summary>
        public static string web_gorev_detay_mod_anyone {
            get {
                return ResourceManager.GetString("web_gorev_detay_mod_anyone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_detay_mod_allrequired.
        /// </summary>
        public static string web_gorev_detay_mod_allrequired {
            get {
                return ResourceManager.GetString("web_gorev_detay_mod_allrequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_detay_mod_parallel.
        /// </summary>
        public static string web_gorev_detay_mod_parallel {
            get {
                return ResourceManager.GetString("web_gorev_detay_mod_parallel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_tekrarli.
        /// </summary>
        public static string web_gorev_tekrarli {
            get {
                return ResourceManager.GetString("web_gorev_tekrarli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized localization for web_gorev_tekrar_her.
        /// </summary>
        public static string web_gorev_tekrar_her {
            get {
                return ResourceManager.GetString("web_gorev_tekrar_her", resourceCulture);
            }
        }
    }
}
