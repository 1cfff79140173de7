namespace ZendeFen.Mikro
{
    public partial class MikroLocalizationResource
    {

        /// <summary>
        ///   Looks up a localized string similar to Yolda.
        /// </summary>
        public static string enum_sth_nakliyedurumu_Yolda
        {
            get
            {
                return ResourceManager.GetString("enum_sth_nakliyedurumu_Yolda", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to İade.
        /// </summary>
        public static string enum_sth_normal_iade_Iade
        {
            get
            {
                return ResourceManager.GetString("enum_sth_normal_iade_Iade", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Normal.
        /// </summary>
        public static string enum_sth_normal_iade_Normal
        {
            get
            {
                return ResourceManager.GetString("enum_sth_normal_iade_Normal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Çıkış.
        /// </summary>
        public static string enum_sth_tip_Cikis
        {
            get
            {
                return ResourceManager.GetString("enum_sth_tip_Cikis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Depo Transfer.
        /// </summary>
        public static string enum_sth_tip_DepoTransfer
        {
            get
            {
                return ResourceManager.GetString("enum_sth_tip_DepoTransfer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Giriş.
        /// </summary>
        public static string enum_sth_tip_Giris
        {
            get
            {
                return ResourceManager.GetString("enum_sth_tip_Giris", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eşittir.
        /// </summary>
        public static string enum_stok_arama_secenekleri_Esittir
        {
            get
            {
                return ResourceManager.GetString("enum_stok_arama_secenekleri_Esittir", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to İçerir.
        /// </summary>
        public static string enum_stok_arama_secenekleri_Icerir
        {
            get
            {
                return ResourceManager.GetString("enum_stok_arama_secenekleri_Icerir", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to İle Başlar.
        /// </summary>
        public static string enum_stok_arama_secenekleri_IleBaslar
        {
            get
            {
                return ResourceManager.GetString("enum_stok_arama_secenekleri_IleBaslar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tanımlı Olan.
        /// </summary>
        public static string enum_stok_arama_secenekleri_TanimliOlan
        {
            get
            {
                return ResourceManager.GetString("enum_stok_arama_secenekleri_TanimliOlan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tüm Stoklar.
        /// </summary>
        public static string enum_stok_arama_secenekleri_TumStoklar
        {
            get
            {
                return ResourceManager.GetString("enum_stok_arama_secenekleri_TumStoklar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ana-Alt Grup Kodu.
        /// </summary>
        public static string enum_StokHareketleriOrdeBy_AnaAltGrup
        {
            get
            {
                return ResourceManager.GetString("enum_StokHareketleriOrdeBy_AnaAltGrup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Marka Kodu.
        /// </summary>
        public static string enum_StokHareketleriOrdeBy_MarkaKodu
        {
            get
            {
                return ResourceManager.GetString("enum_StokHareketleriOrdeBy_MarkaKodu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reyon Kodu.
        /// </summary>
        public static string enum_StokHareketleriOrdeBy_ReyonKodu
        {
            get
            {
                return ResourceManager.GetString("enum_StokHareketleriOrdeBy_ReyonKodu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Satır Numarası.
        /// </summary>
        public static string enum_StokHareketleriOrdeBy_SatirNo
        {
            get
            {
                return ResourceManager.GetString("enum_StokHareketleriOrdeBy_SatirNo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Üretici Kodu.
        /// </summary>
        public static string enum_StokHareketleriOrdeBy_UreticiKodu
        {
            get
            {
                return ResourceManager.GetString("enum_StokHareketleriOrdeBy_UreticiKodu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ana-Alt Gruba Göre.
        /// </summary>
        public static string enum_StokListelemeSecenekleri_AnaAltGrubaGore
        {
            get
            {
                return ResourceManager.GetString("enum_StokListelemeSecenekleri_AnaAltGrubaGore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kategorilere Göre.
        /// </summary>
        public static string enum_StokListelemeSecenekleri_KategorilereGore
        {
            get
            {
                return ResourceManager.GetString("enum_StokListelemeSecenekleri_KategorilereGore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Markalara Göre.
        /// </summary>
        public static string enum_StokListelemeSecenekleri_MarkalaraGore
        {
            get
            {
                return ResourceManager.GetString("enum_StokListelemeSecenekleri_MarkalaraGore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reyonlara Göre.
        /// </summary>
        public static string enum_StokListelemeSecenekleri_ReyonlaraGore
        {
            get
            {
                return ResourceManager.GetString("enum_StokListelemeSecenekleri_ReyonlaraGore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tüm Stoklar.
        /// </summary>
        public static string enum_StokListelemeSecenekleri_TumStoklar
        {
            get
            {
                return ResourceManager.GetString("enum_StokListelemeSecenekleri_TumStoklar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Üreticilere Göre.
        /// </summary>
        public static string enum_StokListelemeSecenekleri_UreticilereGore
        {
            get
            {
                return ResourceManager.GetString("enum_StokListelemeSecenekleri_UreticilereGore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stok İsmi.
        /// </summary>
        public static string enum_StokSiralamaSekli_stok_ismi
        {
            get
            {
                return ResourceManager.GetString("enum_StokSiralamaSekli_stok_ismi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stok Kodu.
        /// </summary>
        public static string enum_StokSiralamaSekli_stok_kodu
        {
            get
            {
                return ResourceManager.GetString("enum_StokSiralamaSekli_stok_kodu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gelen Havale.
        /// </summary>
        public static string enum_tahsilat_cinsi_GelenHavale
        {
            get
            {
                return ResourceManager.GetString("enum_tahsilat_cinsi_GelenHavale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Giden Havale.
        /// </summary>
        public static string enum_tahsilat_cinsi_GidenHavale
        {
            get
            {
                return ResourceManager.GetString("enum_tahsilat_cinsi_GidenHavale", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Müşteri Çeki.
        /// </summary>
        public static string enum_tahsilat_cinsi_MusteriCeki
        {
            get
            {
                return ResourceManager.GetString("enum_tahsilat_cinsi_MusteriCeki", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Müşteri Kredi Kartı.
        /// </summary>
        public static string enum_tahsilat_cinsi_MusteriKrediKarti
        {
            get
            {
                return ResourceManager.GetString("enum_tahsilat_cinsi_MusteriKrediKarti", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Müşteri Senedi.
        /// </summary>
        public static string enum_tahsilat_cinsi_MusteriSenedi
        {
            get
            {
                return ResourceManager.GetString("enum_tahsilat_cinsi_MusteriSenedi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Müşteri Ödeme Sözü.
        /// </summary>
        public static string enum_tahsilat_cinsi_MusteriOdemeSozu
        {
            get
            {
                return ResourceManager.GetString("enum_tahsilat_cinsi_MusteriOdemeSozu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Müşteri Havale Sözü.
        /// </summary>
        public static string enum_tahsilat_cinsi_MusteriHavaleSozu
        {
            get
            {
                return ResourceManager.GetString("enum_tahsilat_cinsi_MusteriHavaleSozu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nakit.
        /// </summary>
        public static string enum_tahsilat_cinsi_Nakit
        {
            get
            {
                return ResourceManager.GetString("enum_tahsilat_cinsi_Nakit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bu Ay.
        /// </summary>
        public static string enum_tarih_cinsi_BuAy
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_BuAy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bugün.
        /// </summary>
        public static string enum_tarih_cinsi_Bugun
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Bugun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bu Hafta.
        /// </summary>
        public static string enum_tarih_cinsi_BuHafta
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_BuHafta", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bu Yıl.
        /// </summary>
        public static string enum_tarih_cinsi_BuYil
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_BuYil", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dün.
        /// </summary>
        public static string enum_tarih_cinsi_Dun
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Dun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Geçen Ay.
        /// </summary>
        public static string enum_tarih_cinsi_GecenAy
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_GecenAy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Geçen Hafta.
        /// </summary>
        public static string enum_tarih_cinsi_GecenHafta
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_GecenHafta", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Geçen Yıl.
        /// </summary>
        public static string enum_tarih_cinsi_GecenYil
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_GecenYil", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Özel Tarih.
        /// </summary>
        public static string enum_tarih_cinsi_OzelTarih
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_OzelTarih", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son 12 Ay.
        /// </summary>
        public static string enum_tarih_cinsi_Son12Ay
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Son12Ay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son 24 Saat.
        /// </summary>
        public static string enum_tarih_cinsi_Son24Saat
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Son24Saat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son 30 Gün.
        /// </summary>
        public static string enum_tarih_cinsi_Son30Gun
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Son30Gun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son 365 Gün.
        /// </summary>
        public static string enum_tarih_cinsi_Son365Gun
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Son365Gun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son 3 Ay.
        /// </summary>
        public static string enum_tarih_cinsi_Son3Ay
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Son3Ay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son 60 Gün.
        /// </summary>
        public static string enum_tarih_cinsi_Son60Gun
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Son60Gun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son 6 Ay.
        /// </summary>
        public static string enum_tarih_cinsi_Son6Ay
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Son6Ay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son 7 Gün.
        /// </summary>
        public static string enum_tarih_cinsi_Son7Gun
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Son7Gun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son 90 Gün.
        /// </summary>
        public static string enum_tarih_cinsi_Son90Gun
        {
            get
            {
                return ResourceManager.GetString("enum_tarih_cinsi_Son90Gun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Listeden Seç.
        /// </summary>
        public static string enum_tumu_tanimli_olan_listeden_sec_ListedenSec
        {
            get
            {
                return ResourceManager.GetString("enum_tumu_tanimli_olan_listeden_sec_ListedenSec", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tanımlı Olan.
        /// </summary>
        public static string enum_tumu_tanimli_olan_listeden_sec_TanimliOlan
        {
            get
            {
                return ResourceManager.GetString("enum_tumu_tanimli_olan_listeden_sec_TanimliOlan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tümü.
        /// </summary>
        public static string enum_tumu_tanimli_olan_listeden_sec_Tumu
        {
            get
            {
                return ResourceManager.GetString("enum_tumu_tanimli_olan_listeden_sec_Tumu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Brüt Tutar.
        /// </summary>
        public static string enum_tutar_secenekleri_BrutTutar
        {
            get
            {
                return ResourceManager.GetString("enum_tutar_secenekleri_BrutTutar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gösterme.
        /// </summary>
        public static string enum_tutar_secenekleri_Gosterme
        {
            get
            {
                return ResourceManager.GetString("enum_tutar_secenekleri_Gosterme", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to İskonto Tutarı.
        /// </summary>
        public static string enum_tutar_secenekleri_IskontoTutari
        {
            get
            {
                return ResourceManager.GetString("enum_tutar_secenekleri_IskontoTutari", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Net Kar Tutarı.
        /// </summary>
        public static string enum_tutar_secenekleri_NetKarTutari
        {
            get
            {
                return ResourceManager.GetString("enum_tutar_secenekleri_NetKarTutari", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Net Kar Yüzdesi.
        /// </summary>
        public static string enum_tutar_secenekleri_NetKarYuzdesi
        {
            get
            {
                return ResourceManager.GetString("enum_tutar_secenekleri_NetKarYuzdesi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Net Maliyet.
        /// </summary>
        public static string enum_tutar_secenekleri_NetMaliyet
        {
            get
            {
                return ResourceManager.GetString("enum_tutar_secenekleri_NetMaliyet", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Net Tutar.
        /// </summary>
        public static string enum_tutar_secenekleri_NetTutar
        {
            get
            {
                return ResourceManager.GetString("enum_tutar_secenekleri_NetTutar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net Tutar + Kdv.
        /// </summary>
        public static string enum_tutar_secenekleri_NetTutarKdvDahil
        {
            get
            {
                return ResourceManager.GetString("enum_tutar_secenekleri_NetTutarKdvDahil", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tutar.
        /// </summary>
        public static string enum_YuzdeTutar_Tutar
        {
            get
            {
                return ResourceManager.GetString("enum_YuzdeTutar_Tutar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yüzde.
        /// </summary>
        public static string enum_YuzdeTutar_Yuzde
        {
            get
            {
                return ResourceManager.GetString("enum_YuzdeTutar_Yuzde", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Raf Transferi.
        /// </summary>
        public static string evrak_ismi_raf_transferi
        {
            get
            {
                return ResourceManager.GetString("evrak_ismi_raf_transferi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Satış Kontrollü İade Alış Faturası.
        /// </summary>
        public static string evrak_ismi_satis_kontrollu_iade_alis_faturasi
        {
            get {
                return ResourceManager.GetString("evrak_ismi_satis_kontrollu_iade_alis_faturasi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alınan Konsinye Sipariş.
        /// </summary>
        public static string evrak_ismi_konsinye_alinan_siparis
        {
            get
            {
                return ResourceManager.GetString("evrak_ismi_konsinye_alinan_siparis", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Verilen Konsinye Sipariş.
        /// </summary>
        public static string evrak_ismi_konsinye_verilen_siparis
        {
            get
            {
                return ResourceManager.GetString("evrak_ismi_konsinye_verilen_siparis", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Verilen Teklif.
        /// </summary>
        public static string evrak_ismi_verilen_teklif
        {
            get
            {
                return ResourceManager.GetString("evrak_ismi_verilen_teklif", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Verilen Proforma Sipariş Onaylama.
        /// </summary>
        public static string anamenu_verilen_proforma_siparis_onaylama
        {
            get
            {
                return ResourceManager.GetString("anamenu_verilen_proforma_siparis_onaylama", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Verilen Sipariş Karşılama.
        /// </summary>
        public static string anamenu_verilen_siparis_karsilama
        {
            get
            {
                return ResourceManager.GetString("anamenu_verilen_siparis_karsilama", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Verilen Sipariş Onaylama.
        /// </summary>
        public static string anamenu_verilen_siparis_onaylama
        {
            get
            {
                return ResourceManager.GetString("anamenu_verilen_siparis_onaylama", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Verilen Teklif Onaylama.
        /// </summary>
        public static string anamenu_verilen_teklif_onaylama
        {
            get
            {
                return ResourceManager.GetString("anamenu_verilen_teklif_onaylama", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Teklif Raporu.
        /// </summary>
        public static string anamenu_teklif_raporu
        {
            get
            {
                return ResourceManager.GetString("anamenu_teklif_raporu", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Aktarım Durumu.
        /// </summary>
        public static string evrak_aktarim_durumu
        {
            get
            {
                return ResourceManager.GetString("evrak_aktarim_durumu", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Seri Sıra.
        /// </summary>
        public static string evrak_seri_sira
        {
            get
            {
                return ResourceManager.GetString("evrak_seri_sira", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Açık Hesap.
        /// </summary>
        public static string evrakgirisi_acik_hesap
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_acik_hesap", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Adres No.
        /// </summary>
        public static string evrakgirisi_adres_no
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_adres_no", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Aktarılacak Eşleme.
        /// </summary>
        public static string evrakgirisi_aktarilacak
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_aktarilacak", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Alt Ambalaj.
        /// </summary>
        public static string evrakgirisi_alt_ambalaj
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_alt_ambalaj", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Ana-Alt Ambar Yeterli Değil İşlem Yapılamadı.
        /// </summary>
        public static string evrakgirisi_ana_alt_ambar_yeterli_degil_islem_yapilamadi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_ana_alt_ambar_yeterli_degil_islem_yapilamadi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Ana Ambalaj.
        /// </summary>
        public static string evrakgirisi_ana_ambalaj
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_ana_ambalaj", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Ara Toplam.
        /// </summary>
        public static string evrakgirisi_ara_toplam
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_ara_toplam", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Ara Toplam&apos;dan %.
        /// </summary>
        public static string evrakgirisi_ara_toplamdan_yuzde
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_ara_toplamdan_yuzde", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Banka Seçimi.
        /// </summary>
        public static string evrakgirisi_banka_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_banka_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Bankadan Kapanacak Senet Tutarı.
        /// </summary>
        public static string evrakgirisi_bankadan_kapanacak
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_bankadan_kapanacak", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Barkod Okuma Sayısı.
        /// </summary>
        public static string evrakgirisi_barkod_okuma_sayisi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_barkod_okuma_sayisi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Barkod Okutulamaz.
        /// </summary>
        public static string evrakgirisi_barkod_okutulamaz
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_barkod_okutulamaz", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Beklemede.
        /// </summary>
        public static string evrakgirisi_beklemede
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_beklemede", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Belge No.
        /// </summary>
        public static string evrakgirisi_belge_no
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_belge_no", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Belge Tarihi.
        /// </summary>
        public static string evrakgirisi_belge_tarihi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_belge_tarihi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Birim Tutar.
        /// </summary>
        public static string evrakgirisi_birim_tutar
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_birim_tutar", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Brüt Toplam&apos;dan %.
        /// </summary>
        public static string evrakgirisi_brut_toplamdan_yuzde
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_brut_toplamdan_yuzde", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Cari Adres Seçimi.
        /// </summary>
        public static string evrakgirisi_cari_adres_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cari_adres_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Cari Bakiyesi Uygun Değil.
        /// </summary>
        public static string evrakgirisi_cari_bakiyesi_uygun_degil
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cari_bakiyesi_uygun_degil", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Cari Döviz Cinsi Seçimi.
        /// </summary>
        public static string evrakgirisi_cari_doviz_cinsi_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cari_doviz_cinsi_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Cari Hesap Seçilmek Zorunda.
        /// </summary>
        public static string evrakgirisi_cari_hesap_secilmek_zorunda
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cari_hesap_secilmek_zorunda", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Cari Kodu.
        /// </summary>
        public static string evrakgirisi_cari_kodu
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cari_kodu", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Cari Kredisi Yeterli Değil.
        /// </summary>
        public static string evrakgirisi_cari_kredisi_yeterli_degil
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cari_kredisi_yeterli_degil", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Cari Ünvanı.
        /// </summary>
        public static string evrakgirisi_cari_unvani
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cari_unvani", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Carinin Nakite Dönen Borcu Var.
        /// </summary>
        public static string evrakgirisi_carinin_nakite_donen_borcu_var
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_carinin_nakite_donen_borcu_var", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Çek Banka Seçimi.
        /// </summary>
        public static string evrakgirisi_cek_banka_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cek_banka_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Çek Detay Bilgileri.
        /// </summary>
        public static string evrakgirisi_cek_detay_bilgileri
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cek_detay_bilgileri", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Çek Listesi.
        /// </summary>
        public static string evrakgirisi_ceki_listesi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_ceki_listesi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Çek Listesi (Aktif).
        /// </summary>
        public static string evrakgirisi_ceki_listesi_aktif
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_ceki_listesi_aktif", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Çek Listesini Göster.
        /// </summary>
        public static string evrakgirisi_ceki_listesini_goster
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_ceki_listesini_goster", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Çıkmak İstediğinize Eminmisiniz?.
        /// </summary>
        public static string evrakgirisi_cikmak_istediginize_eminmisiniz
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_cikmak_istediginize_eminmisiniz", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Detay.
        /// </summary>
        public static string evrakgirisi_detay
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_detay", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Döviz Cinsi.
        /// </summary>
        public static string evrakgirisi_doviz_cinsi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_doviz_cinsi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Döviz Kurunu Değiştiremezsiniz.
        /// </summary>
        public static string evrakgirisi_doviz_kurunu_degistiremezsiniz
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_doviz_kurunu_degistiremezsiniz", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Evrak.
        /// </summary>
        public static string evrakgirisi_evrak
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_evrak", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Evrak Kaydet.
        /// </summary>
        public static string evrakgirisi_evrak_kaydet
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_evrak_kaydet", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Evrak Kilitli Değiştirilemez.
        /// </summary>
        public static string evrakgirisi_evrak_kilitli_degistirilemez
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_evrak_kilitli_degistirilemez", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Evrak Seçimi.
        /// </summary>
        public static string evrakgirisi_evrak_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_evrak_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Evrak Seri.
        /// </summary>
        public static string evrakgirisi_evrak_seri
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_evrak_seri", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Evrak Sıra.
        /// </summary>
        public static string evrakgirisi_evrak_sira
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_evrak_sira", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evrak Tutarı Uygun Değil.
        /// </summary>
        public static string evrakgirisi_evrak_tutari_uygun_degil
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_evrak_tutari_uygun_degil", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Satır Değişti, Yeniden Seçin.
        /// </summary>
        public static string evrakgirisi_satir_degisti_yeniden_secin
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_satir_degisti_yeniden_secin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bu Satırda Bu İşlem Yapılamaz.
        /// </summary>
        public static string evrakgirisi_bu_satirda_bu_islem_yapilamaz
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_bu_satirda_bu_islem_yapilamaz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evrak Uygun Değil, İşlem Yapılamadı.
        /// </summary>
        public static string evrakgirisi_evrak_uygun_degil_islem_yapilamadi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_evrak_uygun_degil_islem_yapilamadi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Firma No.
        /// </summary>
        public static string evrakgirisi_firma_no
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_firma_no", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Firma Seçimi.
        /// </summary>
        public static string evrakgirisi_firma_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_firma_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Fiyat Listesi.
        /// </summary>
        public static string evrakgirisi_fiyat_listesi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_fiyat_listesi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Fiyat Listesi Seçimi.
        /// </summary>
        public static string evrakgirisi_fiyat_listesi_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_fiyat_listesi_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Form.
        /// </summary>
        public static string evrakgirisi_form
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_form", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Form Dosyası Seçilmemiş.
        /// </summary>
        public static string evrakgirisi_form_dosyasi_secilmemis
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_form_dosyasi_secilmemis", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Hedef Depo.
        /// </summary>
        public static string evrakgirisi_hedef_depo
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_hedef_depo", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Hedef Depo Seçimi.
        /// </summary>
        public static string evrakgirisi_hedef_depo_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_hedef_depo_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Hepsini Karşıla.
        /// </summary>
        public static string evrakgirisi_hepsini_karsila
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_hepsini_karsila", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to İhraç Kodu.
        /// </summary>
        public static string evrakgirisi_ihracat_kodu
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_ihracat_kodu", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to İhraç Kodu Seçimi.
        /// </summary>
        public static string evrakgirisi_ihracat_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_ihracat_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Il Seçimi.
        /// </summary>
        public static string evrakgirisi_il_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_il_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Işık Aç/Kapat.
        /// </summary>
        public static string evrakgirisi_isik_ac_kapat
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_isik_ac_kapat", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to İskonto Düzenle.
        /// </summary>
        public static string evrakgirisi_iskonto_duzenle
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_iskonto_duzenle", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to İskonto Düzenleme.
        /// </summary>
        public static string evrakgirisi_iskonto_duzenleme
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_iskonto_duzenleme", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to İskonto Tutarı.
        /// </summary>
        public static string evrakgirisi_iskonto_tutari
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_iskonto_tutari", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kalan Kredisi.
        /// </summary>
        public static string evrakgirisi_kalan_kredisi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kalan_kredisi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kalan Miktar.
        /// </summary>
        public static string evrakgirisi_kalan_miktar
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kalan_miktar", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kapama Hesap Kodu.
        /// </summary>
        public static string evrakgirisi_kapama_hesap_kodu
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kapama_hesap_kodu", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kapama Kodu Seçilmek Zorunda.
        /// </summary>
        public static string evrakgirisi_kapama_kodu_secilmek_zorunda
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kapama_kodu_secilmek_zorunda", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kapama Şekli.
        /// </summary>
        public static string evrakgirisi_kapama_sekli
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kapama_sekli", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kapama Şekli Seçimi.
        /// </summary>
        public static string evrakgirisi_kapama_sekli_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kapama_sekli_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Karşı Döviz Kuru.
        /// </summary>
        public static string evrakgirisi_karsi_doviz_kuru
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_karsi_doviz_kuru", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Karşı Hesap Döviz Kuru.
        /// </summary>
        public static string evrakgirisi_karsi_hesap_doviz_kuru
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_karsi_hesap_doviz_kuru", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Karşılama.
        /// </summary>
        public static string evrakgirisi_karsilama
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_karsilama", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kaydedildi (Merkeze Aktarım Bekliyor).
        /// </summary>
        public static string evrakgirisi_kaydedildi_aktarim_bekliyor
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kaydedildi_aktarim_bekliyor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stok ekleme için raf seçimi zorunludur!.
        /// </summary>
        public static string stokekleme_raf_secimi_zorunlu
        {
            get
            {
                return ResourceManager.GetString("stokekleme_raf_secimi_zorunlu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stok ekleme için etiket barkodu zorunludur!.
        /// </summary>
        public static string stokekleme_etiket_barkodu_zorunlu
        {
            get
            {
                return ResourceManager.GetString("stokekleme_etiket_barkodu_zorunlu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stok ekleme için gider kodu zorunludur!.
        /// </summary>
        public static string stokekleme_gider_kodu_zorunlu
        {
            get
            {
                return ResourceManager.GetString("stokekleme_gider_kodu_zorunlu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stok ekleme için iş emri zorunludur!.
        /// </summary>
        public static string stokekleme_is_emri_zorunlu
        {
            get
            {
                return ResourceManager.GetString("stokekleme_is_emri_zorunlu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Miktar sınırdan fazla!.
        /// </summary>
        public static string stokekleme_miktar_sinirdan_fazla
        {
            get
            {
                return ResourceManager.GetString("stokekleme_miktar_sinirdan_fazla", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Miktar okuyucu tarafından geri alındı!.
        /// </summary>
        public static string stokekleme_miktar_okuyucu_geri_alindi
        {
            get
            {
                return ResourceManager.GetString("stokekleme_miktar_okuyucu_geri_alindi", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to En fazla iki satıra kadar iskonto yüzdesi girilebilir!.
        /// </summary>
        public static string stokekleme_iskonto_yuzdeli_olmali
        {
            get
            {
                return ResourceManager.GetString("stokekleme_iskonto_yuzdeli_olmali", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to İskonto yüzdesi sınırı geçmiş!.
        /// </summary>
        public static string stokekleme_iskonto_sinir_disinda
        {
            get
            {
                return ResourceManager.GetString("stokekleme_iskonto_sinir_disinda", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Karşılamada Ürün Varken Değiştiremezsiniz.
        /// </summary>
        public static string evrakgirisi_karsilamada_urun_varken_degistiremezsiniz
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_karsilamada_urun_varken_degistiremezsiniz", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kasa/Banka Kodu.
        /// </summary>
        public static string evrakgirisi_kasa_banka_kodu
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kasa_banka_kodu", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kasa/Banka Kodu Girilmek Zorunda.
        /// </summary>
        public static string evrakgirisi_kasa_banka_kodu_girilmek_zorunda
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kasa_banka_kodu_girilmek_zorunda", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kasa/Banka/Hesap Seçimi.
        /// </summary>
        public static string evrakgirisi_kasa_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kasa_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kasadan Kapanacak Senet Tutarı.
        /// </summary>
        public static string evrakgirisi_kasadan_kapanacak
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kasadan_kapanacak", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kayıt.
        /// </summary>
        public static string evrakgirisi_kayit
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kayit", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kaynak Depo.
        /// </summary>
        public static string evrakgirisi_kaynak_depo
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kaynak_depo", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kaynak Depo Seçimi.
        /// </summary>
        public static string evrakgirisi_kaynak_depo_secimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kaynak_depo_secimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kdv Sil.
        /// </summary>
        public static string evrakgirisi_kdv_sil
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kdv_sil", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kdv Tutarı.
        /// </summary>
        public static string evrakgirisi_kdv_tutari
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kdv_tutari", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kilitli Evrak Kayıt Edilemez.
        /// </summary>
        public static string evrakgirisi_kilitli_evrak_kayit_edilemez
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kilitli_evrak_kayit_edilemez", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kısmen Karşıla.
        /// </summary>
        public static string evrakgirisi_kismen_karsila
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kismen_karsila", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kısmi Sipariş Karşılama.
        /// </summary>
        public static string evrakgirisi_kismi_siparis_karsilama
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kismi_siparis_karsilama", resourceCulture);
            }
        }

        public static string evrakgirisi_koli_etiketi_basimi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_koli_etiketi_basimi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Koli Etiketi Yazdır.
        /// </summary>
        public static string evrakgirisi_koli_etiketi_yazdir
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_koli_etiketi_yazdir", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Koli Sayacı.
        /// </summary>
        public static string evrakgirisi_koli_sayaci
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_koli_sayaci", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kur.
        /// </summary>
        public static string evrakgirisi_kur
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kur", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kur Girişi.
        /// </summary>
        public static string evrakgirisi_kur_girisi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kur_girisi", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Kuru Değiştirilemez.
        /// </summary>
        public static string evrakgirisi_kuru_degistirilemez
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_kuru_degistirilemez", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Yapılan tek bir evrakta girilebilecek azami satır sayısı aşılmıştır (3000 adet satır). Evrağı kaydedip yeni bir evrak ile girişe devam edebilirsiniz..
        /// </summary>
        public static string evrakgirisi_maksimum_satir_sayisi_uyari
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_maksimum_satir_sayisi_uyari", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Masraf Ekle.
        /// </summary>
        public static string evrakgirisi_masraf_ekle
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_masraf_ekle", resourceCulture);
            }
        }
 
        /// <summary>
        ///   Looks up a localized string similar to Masraf Girişi.
        /// </summary>
        public static string evrakgirisi_masraf_girisi
        {
            get
            {
                return ResourceManager.GetString("evrakgirisi_masraf_girisi", resourceCulture);
            }
        }
    }
}
