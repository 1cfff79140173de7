namespace ZendeFen.Mikro {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class MikroLocalizationResource {

        public static string web_listelenecek_kayit_yok {
            get { return ResourceManager.GetString("web_listelenecek_kayit_yok", resourceCulture); }
        }

        public static string web_sekmeyi_kapat {
            get { return ResourceManager.GetString("web_sekmeyi_kapat", resourceCulture); }
        }

        public static string web_rapor_satis_analizi {
            get { return ResourceManager.GetString("web_rapor_satis_analizi", resourceCulture); }
        }

        public static string web_rapor_siparis_analizi {
            get { return ResourceManager.GetString("web_rapor_siparis_analizi", resourceCulture); }
        }

        public static string web_erp_oturumu_kurulamadi {
            get { return ResourceManager.GetString("web_erp_oturumu_kurulamadi", resourceCulture); }
        }

        public static string web_rapor_alinamadi {
            get { return ResourceManager.GetString("web_rapor_alinamadi", resourceCulture); }
        }

        public static string web_rapor_bos_dondu {
            get { return ResourceManager.GetString("web_rapor_bos_dondu", resourceCulture); }
        }

        public static string web_rapor_bos_ipucu_donem {
            get { return ResourceManager.GetString("web_rapor_bos_ipucu_donem", resourceCulture); }
        }

        public static string web_rapor_sorgu_bos {
            get { return ResourceManager.GetString("web_rapor_sorgu_bos", resourceCulture); }
        }

        public static string web_rapor_ozet {
            get { return ResourceManager.GetString("web_rapor_ozet", resourceCulture); }
        }

        public static string web_iadeler_dusulsun {
            get { return ResourceManager.GetString("web_iadeler_dusulsun", resourceCulture); }
        }

        public static string web_yalniz_stokta {
            get { return ResourceManager.GetString("web_yalniz_stokta", resourceCulture); }
        }

        public static string web_yalniz_stokta_uyari {
            get { return ResourceManager.GetString("web_yalniz_stokta_uyari", resourceCulture); }
        }

        public static string web_suzgecleri_kontrol_edin {
            get { return ResourceManager.GetString("web_suzgecleri_kontrol_edin", resourceCulture); }
        }

        public static string web_degerleme {
            get { return ResourceManager.GetString("web_degerleme", resourceCulture); }
        }

        public static string web_son_satis_fiyati {
            get { return ResourceManager.GetString("web_son_satis_fiyati", resourceCulture); }
        }

        public static string web_standart_maliyet {
            get { return ResourceManager.GetString("web_standart_maliyet", resourceCulture); }
        }

        public static string web_fiyat_listesi_no {
            get { return ResourceManager.GetString("web_fiyat_listesi_no", resourceCulture); }
        }

        public static string genel_bir_hata_olustu {
            get { return ResourceManager.GetString("genel_bir_hata_olustu", resourceCulture); }
        }

        public static string web_raporu_getir {
            get { return ResourceManager.GetString("web_raporu_getir", resourceCulture); }
        }

        public static string web_rapor_cekiliyor {
            get { return ResourceManager.GetString("web_rapor_cekiliyor", resourceCulture); }
        }

        public static string enum_tarih_cinsi_TumZamanlar {
            get { return ResourceManager.GetString("enum_tarih_cinsi_TumZamanlar", resourceCulture); }
        }

        public static string enum_stok_envanter_gruplandirma_secenekleri_Stok {
            get { return ResourceManager.GetString("enum_stok_envanter_gruplandirma_secenekleri_Stok", resourceCulture); }
        }

        public static string enum_stok_envanter_gruplandirma_secenekleri_StokAnaGrubu {
            get { return ResourceManager.GetString("enum_stok_envanter_gruplandirma_secenekleri_StokAnaGrubu", resourceCulture); }
        }

        public static string enum_stok_envanter_gruplandirma_secenekleri_StokUretici {
            get { return ResourceManager.GetString("enum_stok_envanter_gruplandirma_secenekleri_StokUretici", resourceCulture); }
        }

        public static string enum_stok_envanter_gruplandirma_secenekleri_StokMarka {
            get { return ResourceManager.GetString("enum_stok_envanter_gruplandirma_secenekleri_StokMarka", resourceCulture); }
        }

        public static string enum_stok_envanter_gruplandirma_secenekleri_StokReyon {
            get { return ResourceManager.GetString("enum_stok_envanter_gruplandirma_secenekleri_StokReyon", resourceCulture); }
        }

        public static string enum_stok_envanter_gruplandirma_secenekleri_StokKategori {
            get { return ResourceManager.GetString("enum_stok_envanter_gruplandirma_secenekleri_StokKategori", resourceCulture); }
        }

        public static string enum_stok_envanter_degerleme_sekli_FiyatListesi {
            get { return ResourceManager.GetString("enum_stok_envanter_degerleme_sekli_FiyatListesi", resourceCulture); }
        }

        public static string enum_stok_envanter_degerleme_sekli_SonAlisFiyati {
            get { return ResourceManager.GetString("enum_stok_envanter_degerleme_sekli_SonAlisFiyati", resourceCulture); }
        }

        public static string enum_stok_envanter_degerleme_sekli_SonSatisFiyati {
            get { return ResourceManager.GetString("enum_stok_envanter_degerleme_sekli_SonSatisFiyati", resourceCulture); }
        }

        public static string enum_stok_envanter_degerleme_sekli_StandartMaliyet {
            get { return ResourceManager.GetString("enum_stok_envanter_degerleme_sekli_StandartMaliyet", resourceCulture); }
        }

        public static string enum_stok_envanter_gruplandirma_secenekleri_Depo {
            get { return ResourceManager.GetString("enum_stok_envanter_gruplandirma_secenekleri_Depo", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Yarin {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Yarin", resourceCulture); }
        }

        public static string enum_tarih_cinsi_GelecekHafta {
            get { return ResourceManager.GetString("enum_tarih_cinsi_GelecekHafta", resourceCulture); }
        }

        public static string enum_tarih_cinsi_GelecekAy {
            get { return ResourceManager.GetString("enum_tarih_cinsi_GelecekAy", resourceCulture); }
        }

        public static string enum_tarih_cinsi_GelecekYil {
            get { return ResourceManager.GetString("enum_tarih_cinsi_GelecekYil", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Son15Gun {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Son15Gun", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Gelecek7Gun {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Gelecek7Gun", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Gelecek15Gun {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Gelecek15Gun", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Gelecek30Gun {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Gelecek30Gun", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Gelecek60Gun {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Gelecek60Gun", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Gelecek90Gun {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Gelecek90Gun", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Gelecek365Gun {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Gelecek365Gun", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Gelecek3Ay {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Gelecek3Ay", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Gelecek6Ay {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Gelecek6Ay", resourceCulture); }
        }

        public static string enum_tarih_cinsi_Gelecek12Ay {
            get { return ResourceManager.GetString("enum_tarih_cinsi_Gelecek12Ay", resourceCulture); }
        }
        
        public static string web_moduller => ResourceManager.GetString("web_moduller", resourceCulture);
        public static string web_veritabani_degistir => ResourceManager.GetString("web_veritabani_degistir", resourceCulture);
        public static string web_giris_yap => ResourceManager.GetString("web_giris_yap", resourceCulture);
        public static string web_yapay_zeka => ResourceManager.GetString("web_yapay_zeka", resourceCulture);
        public static string web_sekme_kasa_durumu => ResourceManager.GetString("web_sekme_kasa_durumu", resourceCulture);
        public static string web_sekme_banka_durumu => ResourceManager.GetString("web_sekme_banka_durumu", resourceCulture);
        public static string web_sekme_gorev_paneli => ResourceManager.GetString("web_sekme_gorev_paneli", resourceCulture);
        public static string web_sekme_erp_tani => ResourceManager.GetString("web_sekme_erp_tani", resourceCulture);
        public static string web_yonetim => ResourceManager.GetString("web_yonetim", resourceCulture);
        public static string web_lisans_kiralandi => ResourceManager.GetString("web_lisans_kiralandi", resourceCulture);
        public static string web_lisans_kiralandi_not => ResourceManager.GetString("web_lisans_kiralandi_not", resourceCulture);
        public static string yz_ayarlar => ResourceManager.GetString("yz_ayarlar", resourceCulture);
        public static string yz_yardim => ResourceManager.GetString("yz_yardim", resourceCulture);
        public static string yz_yeni_sohbet => ResourceManager.GetString("yz_yeni_sohbet", resourceCulture);
        public static string yz_mesaj_gonderilemedi => ResourceManager.GetString("yz_mesaj_gonderilemedi", resourceCulture);
        public static string yz_dusunuyor => ResourceManager.GetString("yz_dusunuyor", resourceCulture);
        public static string yz_dusunme_goster => ResourceManager.GetString("yz_dusunme_goster", resourceCulture);
        public static string yz_dosya_kaydet_not => ResourceManager.GetString("yz_dosya_kaydet_not", resourceCulture);
        public static string yz_karsilama => ResourceManager.GetString("yz_karsilama", resourceCulture);
        public static string yz_karsilama_alt => ResourceManager.GetString("yz_karsilama_alt", resourceCulture);
        public static string yz_ornek_sorular => ResourceManager.GetString("yz_ornek_sorular", resourceCulture);
        public static string yz_baska_ornekler => ResourceManager.GetString("yz_baska_ornekler", resourceCulture);
        public static string yz_tum_ornekler => ResourceManager.GetString("yz_tum_ornekler", resourceCulture);
        public static string yz_kaydediliyor => ResourceManager.GetString("yz_kaydediliyor", resourceCulture);
        public static string yz_ses_biraktiginda => ResourceManager.GetString("yz_ses_biraktiginda", resourceCulture);
        public static string yz_mesajinizi_yazin => ResourceManager.GetString("yz_mesajinizi_yazin", resourceCulture);
        public static string yz_cevabi_begen => ResourceManager.GetString("yz_cevabi_begen", resourceCulture);
        public static string yz_cevabi_begenme => ResourceManager.GetString("yz_cevabi_begenme", resourceCulture);
        public static string yz_ornekleri_yenile => ResourceManager.GetString("yz_ornekleri_yenile", resourceCulture);
        public static string yz_dosya_ekle => ResourceManager.GetString("yz_dosya_ekle", resourceCulture);
        public static string yz_sesli_giris => ResourceManager.GetString("yz_sesli_giris", resourceCulture);
        public static string yz_gonder => ResourceManager.GetString("yz_gonder", resourceCulture);
        public static string yz_yaniti_durdur => ResourceManager.GetString("yz_yaniti_durdur", resourceCulture);
        public static string yz_dosyayi_indir_ac => ResourceManager.GetString("yz_dosyayi_indir_ac", resourceCulture);
        public static string yz_dosyayi_ac => ResourceManager.GetString("yz_dosyayi_ac", resourceCulture);
        
        public static string yz_soru_001 => ResourceManager.GetString("yz_soru_001", resourceCulture);
        public static string yz_soru_002 => ResourceManager.GetString("yz_soru_002", resourceCulture);
        public static string yz_soru_003 => ResourceManager.GetString("yz_soru_003", resourceCulture);
        public static string yz_soru_004 => ResourceManager.GetString("yz_soru_004", resourceCulture);
        public static string yz_soru_005 => ResourceManager.GetString("yz_soru_005", resourceCulture);
        public static string yz_soru_006 => ResourceManager.GetString("yz_soru_006", resourceCulture);
        public static string yz_soru_007 => ResourceManager.GetString("yz_soru_007", resourceCulture);
        public static string yz_soru_008 => ResourceManager.GetString("yz_soru_008", resourceCulture);
        public static string yz_soru_009 => ResourceManager.GetString("yz_soru_009", resourceCulture);
        public static string yz_soru_010 => ResourceManager.GetString("yz_soru_010", resourceCulture);
        public static string yz_soru_011 => ResourceManager.GetString("yz_soru_011", resourceCulture);
        public static string yz_soru_012 => ResourceManager.GetString("yz_soru_012", resourceCulture);
        public static string yz_soru_013 => ResourceManager.GetString("yz_soru_013", resourceCulture);
        public static string yz_soru_014 => ResourceManager.GetString("yz_soru_014", resourceCulture);
        public static string yz_soru_015 => ResourceManager.GetString("yz_soru_015", resourceCulture);
        public static string yz_soru_016 => ResourceManager.GetString("yz_soru_016", resourceCulture);
        public static string yz_soru_017 => ResourceManager.GetString("yz_soru_017", resourceCulture);
        public static string yz_soru_018 => ResourceManager.GetString("yz_soru_018", resourceCulture);
        public static string yz_soru_019 => ResourceManager.GetString("yz_soru_019", resourceCulture);
        public static string yz_soru_020 => ResourceManager.GetString("yz_soru_020", resourceCulture);
        public static string yz_soru_021 => ResourceManager.GetString("yz_soru_021", resourceCulture);
        public static string yz_soru_022 => ResourceManager.GetString("yz_soru_022", resourceCulture);
        public static string yz_soru_023 => ResourceManager.GetString("yz_soru_023", resourceCulture);
        public static string yz_soru_024 => ResourceManager.GetString("yz_soru_024", resourceCulture);
        public static string yz_soru_025 => ResourceManager.GetString("yz_soru_025", resourceCulture);
        public static string yz_soru_026 => ResourceManager.GetString("yz_soru_026", resourceCulture);
        public static string yz_soru_027 => ResourceManager.GetString("yz_soru_027", resourceCulture);
        public static string yz_soru_028 => ResourceManager.GetString("yz_soru_028", resourceCulture);
        public static string yz_soru_029 => ResourceManager.GetString("yz_soru_029", resourceCulture);
        public static string yz_soru_030 => ResourceManager.GetString("yz_soru_030", resourceCulture);
        public static string yz_soru_031 => ResourceManager.GetString("yz_soru_031", resourceCulture);
        public static string yz_soru_032 => ResourceManager.GetString("yz_soru_032", resourceCulture);
        public static string yz_soru_033 => ResourceManager.GetString("yz_soru_033", resourceCulture);
        public static string yz_soru_034 => ResourceManager.GetString("yz_soru_034", resourceCulture);
        public static string yz_soru_035 => ResourceManager.GetString("yz_soru_035", resourceCulture);
        public static string yz_soru_036 => ResourceManager.GetString("yz_soru_036", resourceCulture);
        public static string yz_soru_037 => ResourceManager.GetString("yz_soru_037", resourceCulture);
        public static string yz_soru_038 => ResourceManager.GetString("yz_soru_038", resourceCulture);
        public static string yz_soru_039 => ResourceManager.GetString("yz_soru_039", resourceCulture);
        public static string yz_soru_040 => ResourceManager.GetString("yz_soru_040", resourceCulture);
        public static string yz_soru_041 => ResourceManager.GetString("yz_soru_041", resourceCulture);
        public static string yz_soru_042 => ResourceManager.GetString("yz_soru_042", resourceCulture);
        public static string yz_soru_043 => ResourceManager.GetString("yz_soru_043", resourceCulture);
        public static string yz_soru_044 => ResourceManager.GetString("yz_soru_044", resourceCulture);
        public static string yz_soru_045 => ResourceManager.GetString("yz_soru_045", resourceCulture);
        public static string yz_soru_046 => ResourceManager.GetString("yz_soru_046", resourceCulture);
        public static string yz_soru_047 => ResourceManager.GetString("yz_soru_047", resourceCulture);
        public static string yz_soru_048 => ResourceManager.GetString("yz_soru_048", resourceCulture);
        public static string yz_soru_049 => ResourceManager.GetString("yz_soru_049", resourceCulture);
        public static string yz_soru_050 => ResourceManager.GetString("yz_soru_050", resourceCulture);
        public static string yz_soru_051 => ResourceManager.GetString("yz_soru_051", resourceCulture);
        public static string yz_soru_052 => ResourceManager.GetString("yz_soru_052", resourceCulture);
        public static string yz_soru_053 => ResourceManager.GetString("yz_soru_053", resourceCulture);
        public static string yz_soru_054 => ResourceManager.GetString("yz_soru_054", resourceCulture);
        public static string yz_soru_055 => ResourceManager.GetString("yz_soru_055", resourceCulture);
        public static string yz_soru_056 => ResourceManager.GetString("yz_soru_056", resourceCulture);
        public static string yz_soru_057 => ResourceManager.GetString("yz_soru_057", resourceCulture);
        public static string yz_soru_058 => ResourceManager.GetString("yz_soru_058", resourceCulture);
        public static string yz_soru_059 => ResourceManager.GetString("yz_soru_059", resourceCulture);
        public static string yz_soru_060 => ResourceManager.GetString("yz_soru_060", resourceCulture);
        public static string yz_soru_061 => ResourceManager.GetString("yz_soru_061", resourceCulture);
        public static string yz_soru_062 => ResourceManager.GetString("yz_soru_062", resourceCulture);
        public static string yz_soru_063 => ResourceManager.GetString("yz_soru_063", resourceCulture);
        public static string yz_soru_064 => ResourceManager.GetString("yz_soru_064", resourceCulture);
        public static string yz_soru_065 => ResourceManager.GetString("yz_soru_065", resourceCulture);
        public static string yz_soru_066 => ResourceManager.GetString("yz_soru_066", resourceCulture);
        public static string yz_soru_067 => ResourceManager.GetString("yz_soru_067", resourceCulture);
        public static string yz_soru_068 => ResourceManager.GetString("yz_soru_068", resourceCulture);
        public static string yz_soru_069 => ResourceManager.GetString("yz_soru_069", resourceCulture);
        public static string yz_soru_070 => ResourceManager.GetString("yz_soru_070", resourceCulture);
        public static string yz_soru_071 => ResourceManager.GetString("yz_soru_071", resourceCulture);
        public static string yz_soru_072 => ResourceManager.GetString("yz_soru_072", resourceCulture);
        public static string yz_soru_073 => ResourceManager.GetString("yz_soru_073", resourceCulture);
        public static string yz_soru_074 => ResourceManager.GetString("yz_soru_074", resourceCulture);
        public static string yz_soru_075 => ResourceManager.GetString("yz_soru_075", resourceCulture);
        public static string yz_soru_076 => ResourceManager.GetString("yz_soru_076", resourceCulture);
        public static string yz_soru_077 => ResourceManager.GetString("yz_soru_077", resourceCulture);
        public static string yz_soru_078 => ResourceManager.GetString("yz_soru_078", resourceCulture);
        public static string yz_soru_080 => ResourceManager.GetString("yz_soru_080", resourceCulture);
        public static string yz_soru_081 => ResourceManager.GetString("yz_soru_081", resourceCulture);
        public static string yz_soru_082 => ResourceManager.GetString("yz_soru_082", resourceCulture);
        public static string yz_soru_083 => ResourceManager.GetString("yz_soru_083", resourceCulture);
        public static string yz_soru_084 => ResourceManager.GetString("yz_soru_084", resourceCulture);
        public static string yz_soru_086 => ResourceManager.GetString("yz_soru_086", resourceCulture);
        public static string yz_soru_087 => ResourceManager.GetString("yz_soru_087", resourceCulture);
        public static string yz_soru_088 => ResourceManager.GetString("yz_soru_088", resourceCulture);
        public static string yz_soru_089 => ResourceManager.GetString("yz_soru_089", resourceCulture);
        public static string yz_soru_090 => ResourceManager.GetString("yz_soru_090", resourceCulture);
        public static string yz_soru_091 => ResourceManager.GetString("yz_soru_091", resourceCulture);
        public static string yz_soru_092 => ResourceManager.GetString("yz_soru_092", resourceCulture);
        public static string yz_soru_093 => ResourceManager.GetString("yz_soru_093", resourceCulture);
        public static string yz_soru_094 => ResourceManager.GetString("yz_soru_094", resourceCulture);
        public static string yz_soru_095 => ResourceManager.GetString("yz_soru_095", resourceCulture);
        public static string yz_soru_096 => ResourceManager.GetString("yz_soru_096", resourceCulture);
        public static string yz_soru_097 => ResourceManager.GetString("yz_soru_097", resourceCulture);
        public static string yz_soru_098 => ResourceManager.GetString("yz_soru_098", resourceCulture);
        public static string yz_soru_099 => ResourceManager.GetString("yz_soru_099", resourceCulture);
        public static string yz_soru_100 => ResourceManager.GetString("yz_soru_100", resourceCulture);
        public static string yz_soru_101 => ResourceManager.GetString("yz_soru_101", resourceCulture);
        public static string yz_soru_102 => ResourceManager.GetString("yz_soru_102", resourceCulture);
        public static string yz_soru_103 => ResourceManager.GetString("yz_soru_103", resourceCulture);
        public static string yz_soru_104 => ResourceManager.GetString("yz_soru_104", resourceCulture);
        public static string yz_soru_105 => ResourceManager.GetString("yz_soru_105", resourceCulture);
        public static string yz_soru_106 => ResourceManager.GetString("yz_soru_106", resourceCulture);
        public static string yz_soru_107 => ResourceManager.GetString("yz_soru_107", resourceCulture);
        public static string yz_soru_108 => ResourceManager.GetString("yz_soru_108", resourceCulture);
        public static string yz_soru_109 => ResourceManager.GetString("yz_soru_109", resourceCulture);
        public static string yz_soru_110 => ResourceManager.GetString("yz_soru_110", resourceCulture);
        public static string yz_soru_111 => ResourceManager.GetString("yz_soru_111", resourceCulture);
        public static string yz_soru_112 => ResourceManager.GetString("yz_soru_112", resourceCulture);
        public static string yz_soru_113 => ResourceManager.GetString("yz_soru_113", resourceCulture);
        public static string yz_soru_114 => ResourceManager.GetString("yz_soru_114", resourceCulture);
        public static string yz_soru_115 => ResourceManager.GetString("yz_soru_115", resourceCulture);
        public static string yz_soru_116 => ResourceManager.GetString("yz_soru_116", resourceCulture);
        public static string yz_soru_117 => ResourceManager.GetString("yz_soru_117", resourceCulture);
        public static string yz_soru_118 => ResourceManager.GetString("yz_soru_118", resourceCulture);
        public static string yz_soru_119 => ResourceManager.GetString("yz_soru_119", resourceCulture);
        public static string yz_soru_120 => ResourceManager.GetString("yz_soru_120", resourceCulture);
        public static string yz_soru_121 => ResourceManager.GetString("yz_soru_121", resourceCulture);
        public static string yz_soru_122 => ResourceManager.GetString("yz_soru_122", resourceCulture);
        public static string yz_soru_123 => ResourceManager.GetString("yz_soru_123", resourceCulture);
        public static string yz_soru_124 => ResourceManager.GetString("yz_soru_124", resourceCulture);
        public static string yz_soru_125 => ResourceManager.GetString("yz_soru_125", resourceCulture);
        public static string yz_soru_126 => ResourceManager.GetString("yz_soru_126", resourceCulture);
        public static string yz_soru_127 => ResourceManager.GetString("yz_soru_127", resourceCulture);
        public static string yz_soru_128 => ResourceManager.GetString("yz_soru_128", resourceCulture);
        public static string yz_soru_129 => ResourceManager.GetString("yz_soru_129", resourceCulture);
        public static string yz_soru_130 => ResourceManager.GetString("yz_soru_130", resourceCulture);
        public static string yz_soru_131 => ResourceManager.GetString("yz_soru_131", resourceCulture);
        public static string yz_soru_132 => ResourceManager.GetString("yz_soru_132", resourceCulture);
        public static string yz_soru_133 => ResourceManager.GetString("yz_soru_133", resourceCulture);
        public static string yz_soru_134 => ResourceManager.GetString("yz_soru_134", resourceCulture);
        public static string yz_soru_135 => ResourceManager.GetString("yz_soru_135", resourceCulture);
        public static string yz_soru_136 => ResourceManager.GetString("yz_soru_136", resourceCulture);
        public static string yz_soru_137 => ResourceManager.GetString("yz_soru_137", resourceCulture);
        public static string yz_soru_138 => ResourceManager.GetString("yz_soru_138", resourceCulture);
        public static string yz_soru_139 => ResourceManager.GetString("yz_soru_139", resourceCulture);
        public static string yz_soru_140 => ResourceManager.GetString("yz_soru_140", resourceCulture);
        public static string yz_soru_141 => ResourceManager.GetString("yz_soru_141", resourceCulture);
        public static string yz_soru_142 => ResourceManager.GetString("yz_soru_142", resourceCulture);
        public static string yz_soru_143 => ResourceManager.GetString("yz_soru_143", resourceCulture);
        public static string yz_soru_144 => ResourceManager.GetString("yz_soru_144", resourceCulture);
        public static string yz_soru_145 => ResourceManager.GetString("yz_soru_145", resourceCulture);
    }
}
