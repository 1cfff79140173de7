namespace ZendeFen.Mikro;

public partial class MikroLocalizationResource
{
    public static string siparis_bekleyenler
    {
        get
        {
            return ResourceManager.GetString("siparis_bekleyenler", resourceCulture);
        }
    }

    public static string siparis_kalan_miktar
    {
        get
        {
            return ResourceManager.GetString("siparis_kalan_miktar", resourceCulture);
        }
    }

    public static string siparis_miktar_birim_acik_siparis_var
    {
        get
        {
            return ResourceManager.GetString("siparis_miktar_birim_acik_siparis_var", resourceCulture);
        }
    }

    public static string siparis_miktar_birim_verilen_siparis_var
    {
        get
        {
            return ResourceManager.GetString("siparis_miktar_birim_verilen_siparis_var", resourceCulture);
        }
    }

    public static string siparis_onaylama
    {
        get
        {
            return ResourceManager.GetString("siparis_onaylama", resourceCulture);
        }
    }

    public static string siparis_siparis_miktari
    {
        get
        {
            return ResourceManager.GetString("siparis_siparis_miktari", resourceCulture);
        }
    }

    public static string siparis_teslim_durumu_Bekleyenler
    {
        get
        {
            return ResourceManager.GetString("siparis_teslim_durumu_Bekleyenler", resourceCulture);
        }
    }

    public static string siparis_teslim_durumu_TeslimEdilenler
    {
        get
        {
            return ResourceManager.GetString("siparis_teslim_durumu_TeslimEdilenler", resourceCulture);
        }
    }

    public static string siparis_teslim_durumu_Tumu
    {
        get
        {
            return ResourceManager.GetString("siparis_teslim_durumu_Tumu", resourceCulture);
        }
    }

    public static string siparis_teslim_durumu_Vazgecilenler
    {
        get
        {
            return ResourceManager.GetString("siparis_teslim_durumu_Vazgecilenler", resourceCulture);
        }
    }

    public static string siparis_teslim_edilen_miktar
    {
        get
        {
            return ResourceManager.GetString("siparis_teslim_edilen_miktar", resourceCulture);
        }
    }

    public static string siparis_teslim_edilenler
    {
        get
        {
            return ResourceManager.GetString("siparis_teslim_edilenler", resourceCulture);
        }
    }

    public static string siparis_teslim_tarihi
    {
        get
        {
            return ResourceManager.GetString("siparis_teslim_tarihi", resourceCulture);
        }
    }

    public static string siparis_tumu
    {
        get
        {
            return ResourceManager.GetString("siparis_tumu", resourceCulture);
        }
    }

    public static string siparis_vazgecilen_miktar
    {
        get
        {
            return ResourceManager.GetString("siparis_vazgecilen_miktar", resourceCulture);
        }
    }

    public static string siparis_vazgecilenler
    {
        get
        {
            return ResourceManager.GetString("siparis_vazgecilenler", resourceCulture);
        }
    }

    public static string siparis_verilen_siparis_yok
    {
        get
        {
            return ResourceManager.GetString("siparis_verilen_siparis_yok", resourceCulture);
        }
    }

    public static string stok_alt_ambalaj
    {
        get
        {
            return ResourceManager.GetString("stok_alt_ambalaj", resourceCulture);
        }
    }

    public static string stok_alt_grubu
    {
        get
        {
            return ResourceManager.GetString("stok_alt_grubu", resourceCulture);
        }
    }

    public static string stok_ambar_adresi_bilgileri_kayit_edildi
    {
        get
        {
            return ResourceManager.GetString("stok_ambar_adresi_bilgileri_kayit_edildi", resourceCulture);
        }
    }

    public static string stok_ambar_adresi_secimi
    {
        get
        {
            return ResourceManager.GetString("stok_ambar_adresi_secimi", resourceCulture);
        }
    }

    public static string stok_ana_ambalaj
    {
        get
        {
            return ResourceManager.GetString("stok_ana_ambalaj", resourceCulture);
        }
    }

    public static string stok_ana_grubu
    {
        get
        {
            return ResourceManager.GetString("stok_ana_grubu", resourceCulture);
        }
    }

    public static string stok_ana_gruplari
    {
        get
        {
            return ResourceManager.GetString("stok_ana_gruplari", resourceCulture);
        }
    }

    public static string stok_birim_brut_fiyat_kdv_dahil
    {
        get
        {
            return ResourceManager.GetString("stok_birim_brut_fiyat_kdv_dahil", resourceCulture);
        }
    }

    public static string stok_birim_brut_fiyat_kdv_haric
    {
        get
        {
            return ResourceManager.GetString("stok_birim_brut_fiyat_kdv_haric", resourceCulture);
        }
    }

    public static string stok_birim_fiyatin_sifirdan_buyuk_olmasi_gerekmektedir
    {
        get
        {
            return ResourceManager.GetString("stok_birim_fiyatin_sifirdan_buyuk_olmasi_gerekmektedir", resourceCulture);
        }
    }

    public static string stok_birim1
    {
        get
        {
            return ResourceManager.GetString("stok_birim1", resourceCulture);
        }
    }

    public static string stok_birim2
    {
        get
        {
            return ResourceManager.GetString("stok_birim2", resourceCulture);
        }
    }

    public static string stok_birim3
    {
        get
        {
            return ResourceManager.GetString("stok_birim3", resourceCulture);
        }
    }

    public static string stok_birim4
    {
        get
        {
            return ResourceManager.GetString("stok_birim4", resourceCulture);
        }
    }

    public static string stok_birimler
    {
        get
        {
            return ResourceManager.GetString("stok_birimler", resourceCulture);
        }
    }

    public static string stok_cariye_son_satis_fiyati
    {
        get
        {
            return ResourceManager.GetString("stok_cariye_son_satis_fiyati", resourceCulture);
        }
    }

    public static string stok_fiyat_kaynagi
    {
        get
        {
            return ResourceManager.GetString("stok_fiyat_kaynagi", resourceCulture);
        }
    }

    public static string stok_fotografi_bulunamadi
    {
        get
        {
            return ResourceManager.GetString("stok_fotografi_bulunamadi", resourceCulture);
        }
    }

    public static string stok_gruplandirma_ana_alt_gruba_gore
    {
        get
        {
            return ResourceManager.GetString("stok_gruplandirma_ana_alt_gruba_gore", resourceCulture);
        }
    }

    public static string stok_gruplandirma_kategorilere_gore
    {
        get
        {
            return ResourceManager.GetString("stok_gruplandirma_kategorilere_gore", resourceCulture);
        }
    }

    public static string stok_gruplandirma_markalara_gore
    {
        get
        {
            return ResourceManager.GetString("stok_gruplandirma_markalara_gore", resourceCulture);
        }
    }

    public static string stok_gruplandirma_reyonlara_gore
    {
        get
        {
            return ResourceManager.GetString("stok_gruplandirma_reyonlara_gore", resourceCulture);
        }
    }

    public static string stok_gruplandirma_sektorlere_gore
    {
        get
        {
            return ResourceManager.GetString("stok_gruplandirma_sektorlere_gore", resourceCulture);
        }
    }

    public static string stok_gruplandirma_tum_stoklar
    {
        get
        {
            return ResourceManager.GetString("stok_gruplandirma_tum_stoklar", resourceCulture);
        }
    }

    public static string stok_gruplandirma_ureticilere_gore
    {
        get
        {
            return ResourceManager.GetString("stok_gruplandirma_ureticilere_gore", resourceCulture);
        }
    }

    public static string stok_iskonto_kisa
    {
        get
        {
            return ResourceManager.GetString("stok_iskonto_kisa", resourceCulture);
        }
    }

    public static string stok_iskonto_uygulanacak
    {
        get
        {
            return ResourceManager.GetString("stok_iskonto_uygulanacak", resourceCulture);
        }
    }

    public static string stok_iskontolu_fiyat
    {
        get
        {
            return ResourceManager.GetString("stok_iskontolu_fiyat", resourceCulture);
        }
    }

    public static string stok_ismi
    {
        get
        {
            return ResourceManager.GetString("stok_ismi", resourceCulture);
        }
    }

    public static string stok_kategorileri
    {
        get
        {
            return ResourceManager.GetString("stok_kategorileri", resourceCulture);
        }
    }

    public static string stok_kisa_ismi
    {
        get
        {
            return ResourceManager.GetString("stok_kisa_ismi", resourceCulture);
        }
    }

    public static string stok_kodu
    {
        get
        {
            return ResourceManager.GetString("stok_kodu", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_ana_alt_gruba_gore
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_ana_alt_gruba_gore", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_arama
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_arama", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_ismine_gore
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_ismine_gore", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_kategorilere_gore
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_kategorilere_gore", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_koda_gore
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_koda_gore", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_markalara_gore
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_markalara_gore", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_reyonlara_gore
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_reyonlara_gore", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_sektorlere_gore
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_sektorlere_gore", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_siralama
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_siralama", resourceCulture);
        }
    }

    public static string stok_listeleme_ayarlari_ureticilere_gore
    {
        get
        {
            return ResourceManager.GetString("stok_listeleme_ayarlari_ureticilere_gore", resourceCulture);
        }
    }

    public static string stok_lutfen_barkod_okutunuz
    {
        get
        {
            return ResourceManager.GetString("stok_lutfen_barkod_okutunuz", resourceCulture);
        }
    }

    public static string stok_mal_fazlasi_girisi
    {
        get
        {
            return ResourceManager.GetString("stok_mal_fazlasi_girisi", resourceCulture);
        }
    }

    public static string stok_mal_fazlasi_kisaltma
    {
        get
        {
            return ResourceManager.GetString("stok_mal_fazlasi_kisaltma", resourceCulture);
        }
    }

    public static string stok_marka
    {
        get
        {
            return ResourceManager.GetString("stok_marka", resourceCulture);
        }
    }

    public static string stok_markalari
    {
        get
        {
            return ResourceManager.GetString("stok_markalari", resourceCulture);
        }
    }

    public static string stok_reyon
    {
        get
        {
            return ResourceManager.GetString("stok_reyon", resourceCulture);
        }
    }

    public static string stok_reyonlari
    {
        get
        {
            return ResourceManager.GetString("stok_reyonlari", resourceCulture);
        }
    }

    public static string stok_son_alis_fiyati
    {
        get
        {
            return ResourceManager.GetString("stok_son_alis_fiyati", resourceCulture);
        }
    }

    public static string stok_tanimli_iskonto_yok
    {
        get
        {
            return ResourceManager.GetString("stok_tanimli_iskonto_yok", resourceCulture);
        }
    }

    public static string stok_uretici
    {
        get
        {
            return ResourceManager.GetString("stok_uretici", resourceCulture);
        }
    }

    public static string stok_ureticileri
    {
        get
        {
            return ResourceManager.GetString("stok_ureticileri", resourceCulture);
        }
    }

    public static string stok_yoldaki_mallar
    {
        get
        {
            return ResourceManager.GetString("stok_yoldaki_mallar", resourceCulture);
        }
    }

    public static string stokdetay_ambar_adresi
    {
        get
        {
            return ResourceManager.GetString("stokdetay_ambar_adresi", resourceCulture);
        }
    }

    public static string stokdetay_finansal_bilgiler
    {
        get
        {
            return ResourceManager.GetString("stokdetay_finansal_bilgiler", resourceCulture);
        }
    }

    public static string stokdetay_fiyat_ayarlari
    {
        get
        {
            return ResourceManager.GetString("stokdetay_fiyat_ayarlari", resourceCulture);
        }
    }

    public static string stokekleme_kalem
    {
        get
        {
            return ResourceManager.GetString("stokekleme_kalem", resourceCulture);
        }
    }

    public static string tahsilat_borclu_ismi
    {
        get
        {
            return ResourceManager.GetString("tahsilat_borclu_ismi", resourceCulture);
        }
    }

    public static string tahsilat_soz_servis_eski
    {
        get
        {
            return ResourceManager.GetString("tahsilat_soz_servis_eski", resourceCulture);
        }
    }

    public static string tahsilat_soz_kapali
    {
        get
        {
            return ResourceManager.GetString("tahsilat_soz_kapali", resourceCulture);
        }
    }

    public static string tahsilat_cek_aciklama
    {
        get
        {
            return ResourceManager.GetString("tahsilat_cek_aciklama", resourceCulture);
        }
    }

    public static string tahsilat_cek_detaylari
    {
        get
        {
            return ResourceManager.GetString("tahsilat_cek_detaylari", resourceCulture);
        }
    }

    public static string tahsilat_cek_ekle
    {
        get
        {
            return ResourceManager.GetString("tahsilat_cek_ekle", resourceCulture);
        }
    }

    public static string tahsilat_cek_kendisi
    {
        get
        {
            return ResourceManager.GetString("tahsilat_cek_kendisi", resourceCulture);
        }
    }

    public static string tahsilat_cek_musterisi
    {
        get
        {
            return ResourceManager.GetString("tahsilat_cek_musterisi", resourceCulture);
        }
    }

    public static string tahsilat_cek_no
    {
        get
        {
            return ResourceManager.GetString("tahsilat_cek_no", resourceCulture);
        }
    }

    public static string tahsilat_referans_no
    {
        get
        {
            return ResourceManager.GetString("tahsilat_referans_no", resourceCulture);
        }
    }

    public static string tahsilat_referans_no_otomatik
    {
        get
        {
            return ResourceManager.GetString("tahsilat_referans_no_otomatik", resourceCulture);
        }
    }

    public static string tamamini_iade_al
    {
        get
        {
            return ResourceManager.GetString("tamamini_iade_al", resourceCulture);
        }
    }

    public static string tarihsecimi_aylik_tarihler
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_aylik_tarihler", resourceCulture);
        }
    }

    public static string tarihsecimi_bu_ay
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_bu_ay", resourceCulture);
        }
    }

    public static string tarihsecimi_bu_hafta
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_bu_hafta", resourceCulture);
        }
    }

    public static string tarihsecimi_bu_yil
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_bu_yil", resourceCulture);
        }
    }

    public static string tarihsecimi_bugun
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_bugun", resourceCulture);
        }
    }

    public static string tarihsecimi_dun
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_dun", resourceCulture);
        }
    }

    public static string tarihsecimi_gecen_ay
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_gecen_ay", resourceCulture);
        }
    }

    public static string tarihsecimi_gecen_hafta
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_gecen_hafta", resourceCulture);
        }
    }

    public static string tarihsecimi_gecen_yil
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_gecen_yil", resourceCulture);
        }
    }

    public static string tarihsecimi_gunluk_tarihler
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_gunluk_tarihler", resourceCulture);
        }
    }

    public static string tarihsecimi_haftalik_tarihler
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_haftalik_tarihler", resourceCulture);
        }
    }

    public static string tarihsecimi_hazir_tarih_secimi
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_hazir_tarih_secimi", resourceCulture);
        }
    }

    public static string tarihsecimi_hazir_tarihler
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_hazir_tarihler", resourceCulture);
        }
    }

    public static string tarihsecimi_son_12_ay
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_son_12_ay", resourceCulture);
        }
    }

    public static string tarihsecimi_son_24_saat
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_son_24_saat", resourceCulture);
        }
    }

    public static string tarihsecimi_son_3_ay
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_son_3_ay", resourceCulture);
        }
    }

    public static string tarihsecimi_son_30_gun
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_son_30_gun", resourceCulture);
        }
    }

    public static string tarihsecimi_son_365_gun
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_son_365_gun", resourceCulture);
        }
    }

    public static string tarihsecimi_son_6_ay
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_son_6_ay", resourceCulture);
        }
    }

    public static string tarihsecimi_son_60_gun
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_son_60_gun", resourceCulture);
        }
    }

    public static string tarihsecimi_son_7_gun
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_son_7_gun", resourceCulture);
        }
    }

    public static string tarihsecimi_son_90_gun
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_son_90_gun", resourceCulture);
        }
    }

    public static string tarihsecimi_yillik_tarihler
    {
        get
        {
            return ResourceManager.GetString("tarihsecimi_yillik_tarihler", resourceCulture);
        }
    }

    public static string teminat_bilgileri
    {
        get
        {
            return ResourceManager.GetString("teminat_bilgileri", resourceCulture);
        }
    }

    public static string ticaretturu_ihrac_kayitli_yurt_ici_ticaret
    {
        get
        {
            return ResourceManager.GetString("ticaretturu_ihrac_kayitli_yurt_ici_ticaret", resourceCulture);
        }
    }

    public static string ticaretturu_perakende_yurt_ici_ticaret
    {
        get
        {
            return ResourceManager.GetString("ticaretturu_perakende_yurt_ici_ticaret", resourceCulture);
        }
    }

    public static string ticaretturu_toptan_yurt_ici_ticaret
    {
        get
        {
            return ResourceManager.GetString("ticaretturu_toptan_yurt_ici_ticaret", resourceCulture);
        }
    }

    public static string ticaretturu_yurt_disi_nitelikli_ihrac_kayitli_ticaret
    {
        get
        {
            return ResourceManager.GetString("ticaretturu_yurt_disi_nitelikli_ihrac_kayitli_ticaret", resourceCulture);
        }
    }

    public static string ticaretturu_yurt_disi_ticaret
    {
        get
        {
            return ResourceManager.GetString("ticaretturu_yurt_disi_ticaret", resourceCulture);
        }
    }

    public static string ticaretturu_yurtdisi_nitelikli_yurt_ici_ticaret
    {
        get
        {
            return ResourceManager.GetString("ticaretturu_yurtdisi_nitelikli_yurt_ici_ticaret", resourceCulture);
        }
    }

    public static string uretim_fasoncu
    {
        get
        {
            return ResourceManager.GetString("uretim_fasoncu", resourceCulture);
        }
    }

    public static string uretim_is_emri_plani_bos
    {
        get
        {
            return ResourceManager.GetString("uretim_is_emri_plani_bos", resourceCulture);
        }
    }

    public static string uretim_is_emri_seciniz
    {
        get
        {
            return ResourceManager.GetString("uretim_is_emri_seciniz", resourceCulture);
        }
    }

    public static string uretim_karsilama_kaynak_plan
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_kaynak_plan", resourceCulture);
        }
    }

    public static string uretim_karsilama_kaynak_recete
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_kaynak_recete", resourceCulture);
        }
    }

    public static string uretim_karsilama_urun_seciniz
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_urun_seciniz", resourceCulture);
        }
    }

    public static string uretim_karsilama_uretim_miktari
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_uretim_miktari", resourceCulture);
        }
    }

    public static string uretim_karsilama_girilen
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_girilen", resourceCulture);
        }
    }

    public static string uretim_karsilama_kalan
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_kalan", resourceCulture);
        }
    }

    public static string uretim_karsilama_onerilen_depo
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_onerilen_depo", resourceCulture);
        }
    }

    public static string uretim_karsilama_plan_asildi
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_plan_asildi", resourceCulture);
        }
    }

    public static string uretim_karsilama_planlanan
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_planlanan", resourceCulture);
        }
    }

    public static string uretim_karsilama_satir_sayaci
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_satir_sayaci", resourceCulture);
        }
    }

    public static string uretim_karsilama_tamamlandi
    {
        get
        {
            return ResourceManager.GetString("uretim_karsilama_tamamlandi", resourceCulture);
        }
    }

    public static string uretim_parti_lot
    {
        get
        {
            return ResourceManager.GetString("uretim_parti_lot", resourceCulture);
        }
    }

    public static string veritabani
    {
        get
        {
            return ResourceManager.GetString("veritabani", resourceCulture);
        }
    }

    public static string veritabani_kontrolu
    {
        get
        {
            return ResourceManager.GetString("veritabani_kontrolu", resourceCulture);
        }
    }

    public static string yapay_zeka_hata_yapabilir
    {
        get
        {
            return ResourceManager.GetString("yapay_zeka_hata_yapabilir", resourceCulture);
        }
    }

    public static string ziyaret_bilgileri
    {
        get
        {
            return ResourceManager.GetString("ziyaret_bilgileri", resourceCulture);
        }
    }

    public static string ziyaret_gune_basla
    {
        get
        {
            return ResourceManager.GetString("ziyaret_gune_basla", resourceCulture);
        }
    }

    public static string ziyaret_gune_baslama
    {
        get
        {
            return ResourceManager.GetString("ziyaret_gune_baslama", resourceCulture);
        }
    }

    public static string ziyaret_gunu_bitir
    {
        get
        {
            return ResourceManager.GetString("ziyaret_gunu_bitir", resourceCulture);
        }
    }

    public static string ziyaret_gunu_bitirme
    {
        get
        {
            return ResourceManager.GetString("ziyaret_gunu_bitirme", resourceCulture);
        }
    }

    public static string veri_kaynagi_modu_yalniz_cevrimdisi
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_modu_yalniz_cevrimdisi", resourceCulture);
        }
    }

    public static string veri_kaynagi_modu_yalniz_cevrimici
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_modu_yalniz_cevrimici", resourceCulture);
        }
    }

    public static string veri_kaynagi_modu_otomatik_cevrimdisi_once
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_modu_otomatik_cevrimdisi_once", resourceCulture);
        }
    }

    public static string veri_kaynagi_modu_otomatik_cevrimici_once
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_modu_otomatik_cevrimici_once", resourceCulture);
        }
    }

    public static string veri_kaynagi_modu_yalniz_cevrimdisi_aciklama
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_modu_yalniz_cevrimdisi_aciklama", resourceCulture);
        }
    }

    public static string veri_kaynagi_modu_yalniz_cevrimici_aciklama
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_modu_yalniz_cevrimici_aciklama", resourceCulture);
        }
    }

    public static string veri_kaynagi_modu_otomatik_cevrimdisi_once_aciklama
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_modu_otomatik_cevrimdisi_once_aciklama", resourceCulture);
        }
    }

    public static string veri_kaynagi_modu_otomatik_cevrimici_once_aciklama
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_modu_otomatik_cevrimici_once_aciklama", resourceCulture);
        }
    }

    public static string anamenu_ayarlar
    {
        get
        {
            return ResourceManager.GetString("anamenu_ayarlar", resourceCulture);
        }
    }

    public static string ayarlar_veri_kaynagi_modu
    {
        get
        {
            return ResourceManager.GetString("ayarlar_veri_kaynagi_modu", resourceCulture);
        }
    }

    public static string ayarlar_firma_ayari
    {
        get
        {
            return ResourceManager.GetString("ayarlar_firma_ayari", resourceCulture);
        }
    }

    public static string ayarlar_bu_cihazda
    {
        get
        {
            return ResourceManager.GetString("ayarlar_bu_cihazda", resourceCulture);
        }
    }

    public static string ayarlar_firma_ayarina_don
    {
        get
        {
            return ResourceManager.GetString("ayarlar_firma_ayarina_don", resourceCulture);
        }
    }

    public static string ayarlar_cihaz_gecersiz_kilmasi_yok
    {
        get
        {
            return ResourceManager.GetString("ayarlar_cihaz_gecersiz_kilmasi_yok", resourceCulture);
        }
    }

    public static string ayarlar_veri_kaynagi_aciklama
    {
        get
        {
            return ResourceManager.GetString("ayarlar_veri_kaynagi_aciklama", resourceCulture);
        }
    }

    public static string veri_kaynagi_yok_yalniz_cevrimdisi
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_yok_yalniz_cevrimdisi", resourceCulture);
        }
    }

    public static string veri_kaynagi_yok_yalniz_cevrimici
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_yok_yalniz_cevrimici", resourceCulture);
        }
    }

    public static string veri_kaynagi_yok_ikisi_de
    {
        get
        {
            return ResourceManager.GetString("veri_kaynagi_yok_ikisi_de", resourceCulture);
        }
    }

    public static string genel_fiyat_okunamadi
    {
        get
        {
            return ResourceManager.GetString("genel_fiyat_okunamadi", resourceCulture);
        }
    }

    public static string genel_cari_okunamadi
    {
        get
        {
            return ResourceManager.GetString("genel_cari_okunamadi", resourceCulture);
        }
    }

    public static string evrakgirisi_bakiye_okunamadi_kredi_kontrolu
    {
        get
        {
            return ResourceManager.GetString("evrakgirisi_bakiye_okunamadi_kredi_kontrolu", resourceCulture);
        }
    }

    public static string evrakgirisi_bakiye_okunamadi_yazdirma
    {
        get
        {
            return ResourceManager.GetString("evrakgirisi_bakiye_okunamadi_yazdirma", resourceCulture);
        }
    }

    public static string genel_isim
    {
        get
        {
            return ResourceManager.GetString("genel_isim", resourceCulture);
        }
    }

    public static string genel_donem
    {
        get
        {
            return ResourceManager.GetString("genel_donem", resourceCulture);
        }
    }

    public static string genel_gruplandirma
    {
        get
        {
            return ResourceManager.GetString("genel_gruplandirma", resourceCulture);
        }
    }

    public static string genel_yukleniyor
    {
        get
        {
            return ResourceManager.GetString("genel_yukleniyor", resourceCulture);
        }
    }

    public static string genel_tekrar_dene
    {
        get
        {
            return ResourceManager.GetString("genel_tekrar_dene", resourceCulture);
        }
    }

    public static string genel_onceki
    {
        get
        {
            return ResourceManager.GetString("genel_onceki", resourceCulture);
        }
    }

    public static string genel_sonraki
    {
        get
        {
            return ResourceManager.GetString("genel_sonraki", resourceCulture);
        }
    }

    public static string genel_unvan
    {
        get
        {
            return ResourceManager.GetString("genel_unvan", resourceCulture);
        }
    }

    public static string genel_tur
    {
        get
        {
            return ResourceManager.GetString("genel_tur", resourceCulture);
        }
    }

    public static string genel_olcu
    {
        get
        {
            return ResourceManager.GetString("genel_olcu", resourceCulture);
        }
    }

    public static string genel_grafik
    {
        get
        {
            return ResourceManager.GetString("genel_grafik", resourceCulture);
        }
    }

    public static string genel_kayit_bulunamadi
    {
        get
        {
            return ResourceManager.GetString("genel_kayit_bulunamadi", resourceCulture);
        }
    }

    public static string web_gorunum
    {
        get
        {
            return ResourceManager.GetString("web_gorunum", resourceCulture);
        }
    }

    public static string web_gorunum_liste
    {
        get
        {
            return ResourceManager.GetString("web_gorunum_liste", resourceCulture);
        }
    }

    public static string web_excel_aktar
    {
        get
        {
            return ResourceManager.GetString("web_excel_aktar", resourceCulture);
        }
    }

    public static string web_disa_aktarim_notu
    {
        get
        {
            return ResourceManager.GetString("web_disa_aktarim_notu", resourceCulture);
        }
    }

    public static string web_grafik_sayisal_sutun_yok
    {
        get
        {
            return ResourceManager.GetString("web_grafik_sayisal_sutun_yok", resourceCulture);
        }
    }

    public static string web_grafik_tip_sutun
    {
        get
        {
            return ResourceManager.GetString("web_grafik_tip_sutun", resourceCulture);
        }
    }

    public static string web_grafik_tip_cizgi
    {
        get
        {
            return ResourceManager.GetString("web_grafik_tip_cizgi", resourceCulture);
        }
    }

    public static string web_grafik_tip_pasta
    {
        get
        {
            return ResourceManager.GetString("web_grafik_tip_pasta", resourceCulture);
        }
    }

    public static string web_grafik_tip_halka
    {
        get
        {
            return ResourceManager.GetString("web_grafik_tip_halka", resourceCulture);
        }
    }

    public static string web_grafik_ilk
    {
        get
        {
            return ResourceManager.GetString("web_grafik_ilk", resourceCulture);
        }
    }

    public static string web_grafik_diger_ekle
    {
        get
        {
            return ResourceManager.GetString("web_grafik_diger_ekle", resourceCulture);
        }
    }

    public static string web_grafik_diger_etiket
    {
        get
        {
            return ResourceManager.GetString("web_grafik_diger_etiket", resourceCulture);
        }
    }

    public static string web_grafik_not_diger_acik
    {
        get
        {
            return ResourceManager.GetString("web_grafik_not_diger_acik", resourceCulture);
        }
    }

    public static string web_grafik_not_diger_kapali
    {
        get
        {
            return ResourceManager.GetString("web_grafik_not_diger_kapali", resourceCulture);
        }
    }

    public static string web_grafik_not_diger_neden
    {
        get
        {
            return ResourceManager.GetString("web_grafik_not_diger_neden", resourceCulture);
        }
    }

    public static string web_grafik_not_hepsi
    {
        get
        {
            return ResourceManager.GetString("web_grafik_not_hepsi", resourceCulture);
        }
    }

    public static string web_lisans_aliniyor
    {
        get
        {
            return ResourceManager.GetString("web_lisans_aliniyor", resourceCulture);
        }
    }

    public static string web_oturum_dusuruldu
    {
        get
        {
            return ResourceManager.GetString("web_oturum_dusuruldu", resourceCulture);
        }
    }

    public static string web_yeniden_ac
    {
        get
        {
            return ResourceManager.GetString("web_yeniden_ac", resourceCulture);
        }
    }

    public static string web_oturum_suresi_doldu
    {
        get
        {
            return ResourceManager.GetString("web_oturum_suresi_doldu", resourceCulture);
        }
    }

    public static string web_suzgec_yok
    {
        get
        {
            return ResourceManager.GetString("web_suzgec_yok", resourceCulture);
        }
    }

    public static string web_suzgec_uygulanan
    {
        get
        {
            return ResourceManager.GetString("web_suzgec_uygulanan", resourceCulture);
        }
    }

    public static string web_sonuc_yok
    {
        get
        {
            return ResourceManager.GetString("web_sonuc_yok", resourceCulture);
        }
    }
}
