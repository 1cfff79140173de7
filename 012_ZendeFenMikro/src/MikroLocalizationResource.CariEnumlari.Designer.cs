namespace ZendeFen.Mikro {
    public partial class MikroLocalizationResource {
        
        public static string enum_cari_stok_alim_cinsi_Perakende {
            get {
                return ResourceManager.GetString("enum_cari_stok_alim_cinsi_Perakende", resourceCulture);
            }
        }
        
        public static string enum_cari_stok_alim_cinsi_Toptan {
            get {
                return ResourceManager.GetString("enum_cari_stok_alim_cinsi_Toptan", resourceCulture);
            }
        }
        
        public static string enum_cari_stok_alim_cinsi_ToptanVePerakende {
            get {
                return ResourceManager.GetString("enum_cari_stok_alim_cinsi_ToptanVePerakende", resourceCulture);
            }
        }
        
        public static string enum_cari_stok_satim_cinsi_Perakende {
            get {
                return ResourceManager.GetString("enum_cari_stok_satim_cinsi_Perakende", resourceCulture);
            }
        }
        
        public static string enum_cari_stok_satim_cinsi_Toptan {
            get {
                return ResourceManager.GetString("enum_cari_stok_satim_cinsi_Toptan", resourceCulture);
            }
        }
        
        public static string enum_cari_stok_satim_cinsi_ToptanVePerakende {
            get {
                return ResourceManager.GetString("enum_cari_stok_satim_cinsi_ToptanVePerakende", resourceCulture);
            }
        }
        
        public static string enum_cari_tipi_AltBayi {
            get {
                return ResourceManager.GetString("enum_cari_tipi_AltBayi", resourceCulture);
            }
        }
        
        public static string enum_cari_tipi_BagliOrtaklik {
            get {
                return ResourceManager.GetString("enum_cari_tipi_BagliOrtaklik", resourceCulture);
            }
        }
        
        public static string enum_cari_tipi_Bayi {
            get {
                return ResourceManager.GetString("enum_cari_tipi_Bayi", resourceCulture);
            }
        }
        
        public static string enum_cari_tipi_Dagitici {
            get {
                return ResourceManager.GetString("enum_cari_tipi_Dagitici", resourceCulture);
            }
        }
        
        public static string enum_cari_tipi_DigerCari {
            get {
                return ResourceManager.GetString("enum_cari_tipi_DigerCari", resourceCulture);
            }
        }
        
        public static string enum_cari_tipi_HedefBayi {
            get {
                return ResourceManager.GetString("enum_cari_tipi_HedefBayi", resourceCulture);
            }
        }
        
        public static string enum_cari_tipi_HedefMusteri {
            get {
                return ResourceManager.GetString("enum_cari_tipi_HedefMusteri", resourceCulture);
            }
        }
        
        public static string enum_cari_tipi_Musteri {
            get {
                return ResourceManager.GetString("enum_cari_tipi_Musteri", resourceCulture);
            }
        }
        
        public static string enum_cari_tipi_Satici {
            get {
                return ResourceManager.GetString("enum_cari_tipi_Satici", resourceCulture);
            }
        }
        
        public static string enum_CariListelemeSecenekleri_BolgeKodunaGore {
            get {
                return ResourceManager.GetString("enum_CariListelemeSecenekleri_BolgeKodunaGore", resourceCulture);
            }
        }
        
        public static string enum_CariListelemeSecenekleri_GrupKodunaGore {
            get {
                return ResourceManager.GetString("enum_CariListelemeSecenekleri_GrupKodunaGore", resourceCulture);
            }
        }
        
        public static string enum_CariListelemeSecenekleri_RotayaGore {
            get {
                return ResourceManager.GetString("enum_CariListelemeSecenekleri_RotayaGore", resourceCulture);
            }
        }
        
        public static string enum_CariListelemeSecenekleri_SektorKodunaGore {
            get {
                return ResourceManager.GetString("enum_CariListelemeSecenekleri_SektorKodunaGore", resourceCulture);
            }
        }
        
        public static string enum_CariListelemeSecenekleri_TemsilciKodunaGore {
            get {
                return ResourceManager.GetString("enum_CariListelemeSecenekleri_TemsilciKodunaGore", resourceCulture);
            }
        }
        
        public static string enum_CariListelemeSecenekleri_TumCariler {
            get {
                return ResourceManager.GetString("enum_CariListelemeSecenekleri_TumCariler", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_GenelKrd {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_GenelKrd", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_GenelMud {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_GenelMud", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_GenelSek {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_GenelSek", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_HukukMus {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_HukukMus", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_MaliMus {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_MaliMus", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_MudurMvn {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_MudurMvn", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_MuhasebeMud {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_MuhasebeMud", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_Musavir {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_Musavir", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_PazarlamaElmn {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_PazarlamaElmn", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_PazarlamaMud {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_PazarlamaMud", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_PersonelMud {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_PersonelMud", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_PlanlamaMud {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_PlanlamaMud", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_SatinAlmaElmn {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_SatinAlmaElmn", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_SatinAlmamud {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_SatinAlmamud", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_SatisElmn {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_SatisElmn", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_SatisMud {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_SatisMud", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_Sef {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_Sef", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_TeknikMud {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_TeknikMud", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_UretimMud {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_UretimMud", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_Uzman {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_Uzman", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_YonKurBsk {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_YonKurBsk", resourceCulture);
            }
        }
        
        public static string enum_CariYetkiliUnvan_YonKurUyesi {
            get {
                return ResourceManager.GetString("enum_CariYetkiliUnvan_YonKurUyesi", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_Bankamiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_Bankamiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_Carimiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_Carimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_CariPersonelimiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_CariPersonelimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_Demirbasimiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_Demirbasimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_DonemselHizmetimiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_DonemselHizmetimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_FinansalSozlesmemiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_FinansalSozlesmemiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_Giderimiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_Giderimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_Hizmetimiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_Hizmetimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_IthalatDosyamiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_IthalatDosyamiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_Kasamiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_Kasamiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_KrediSozlesmemiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_KrediSozlesmemiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_MuhasebeHesabimiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_MuhasebeHesabimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cari_cins_Personelimiz {
            get {
                return ResourceManager.GetString("enum_cha_cari_cins_Personelimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_AvansMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_AvansMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_CariAcilis {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_CariAcilis", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_DegerFarkiFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_DegerFarkiFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_Dekont {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_Dekont", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_DemirbasFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_DemirbasFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_DisTicaretFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_DisTicaretFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_FasonFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_FasonFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_FinansalKiraFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_FinansalKiraFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_FinansalKiralamaSozlesmesi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_FinansalKiralamaSozlesmesi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_FirmaCeki {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_FirmaCeki", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_FirmaHavaleEmri {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_FirmaHavaleEmri", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_FirmaKrediKarti {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_FirmaKrediKarti", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_FirmaOdemeEmri {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_FirmaOdemeEmri", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_FirmaSenedi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_FirmaSenedi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_GiderMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_GiderMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_GumrukBeyannamesi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_GumrukBeyannamesi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_HalFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_HalFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_HediyeCekiFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_HediyeCekiFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_HizmetFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_HizmetFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_IthalatMasrafFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_IthalatMasrafFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_KabzimalFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_KabzimalFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_KurFarkiFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_KurFarkiFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_MustahsilDegerFarkiFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_MustahsilDegerFarkiFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_MustahsilFatura {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_MustahsilFatura", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_MusteriCeki {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_MusteriCeki", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_MusteriHavaleSozu {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_MusteriHavaleSozu", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_MusteriKrediKarti {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_MusteriKrediKarti", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_MusteriOdemeSozu {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_MusteriOdemeSozu", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_MusteriSenedi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_MusteriSenedi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_Nakit {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_Nakit", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_PerakendeFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_PerakendeFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_SerbestMeslekMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_SerbestMeslekMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_StokGiderPusulasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_StokGiderPusulasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_ToptanFatura {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_ToptanFatura", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_VadeFarkiFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_VadeFarkiFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_cinsi_VadeFarkiSifirlama {
            get {
                return ResourceManager.GetString("enum_cha_cinsi_VadeFarkiSifirlama", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_Acilis {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_Acilis", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_AcilisCekPortfoyeGiris {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_AcilisCekPortfoyeGiris", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_AlacakDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_AlacakDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_AlisFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_AlisFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_AlternatifDovizDonusumFarkiVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_AlternatifDovizDonusumFarkiVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_AmortismanGiderlestirmeVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_AmortismanGiderlestirmeVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadanFirmaCekOdeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadanFirmaCekOdeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadanFirmaSenetodeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadanFirmaSenetodeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadanKendiOdemeEmrimiziKapatma {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadanKendiOdemeEmrimiziKapatma", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadanMusteriOdemeSozuKapatma {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadanMusteriOdemeSozuKapatma", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadaTahsildekiCekiCariyeIadeBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadaTahsildekiCekiCariyeIadeBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadaTahsildekiKarsiliksizCekiCariyeIadeBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadaTahsildekiKarsiliksizCekiCariyeIadeBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadaTahsildekiProtestoluSenediCariyeIadeBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadaTahsildekiProtestoluSenediCariyeIadeBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadaTahsildekiSenediCariyeIadeBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadaTahsildekiSenediCariyeIadeBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadaTeminattakiCekiCariyeIadeBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadaTeminattakiCekiCariyeIadeBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadaTeminattakiKarsiliksizCekiCariyeIadeBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadaTeminattakiKarsiliksizCekiCariyeIadeBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadaTeminattakiProtestoluSenediCariyeIadeBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadaTeminattakiProtestoluSenediCariyeIadeBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankadaTeminattakiSenediCariyeIadeBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankadaTeminattakiSenediCariyeIadeBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankalarArasiKrediKartiTransferi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankalarArasiKrediKartiTransferi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BankalarVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BankalarVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_BorcDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_BorcDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_CariAlacakDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_CariAlacakDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_CariBorcDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_CariBorcDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_CariDegerliKagitDegerlemeVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_CariDegerliKagitDegerlemeVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_CariVadeFarkiSifirlamaFisi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_CariVadeFarkiSifirlamaFisi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_CekCikisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_CekCikisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_CekGirisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_CekGirisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_CekIadeCikisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_CekIadeCikisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_CekIadeGirisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_CekIadeGirisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_DegerliKagitlarAcilisFisi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_DegerliKagitlarAcilisFisi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_DonemselHizmetGelecekYildanGelecekAyaAktarmaDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_DonemselHizmetGelecekYildanGelecekAyaAktarmaDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_DonemselHizmetGiderlestirmeGelirlestirmeDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_DonemselHizmetGiderlestirmeGelirlestirmeDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_DovizAlisBelgesi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_DovizAlisBelgesi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_DovizSatisBelgesi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_DovizSatisBelgesi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_FinansalKiralamaSozlesmeEvragi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_FinansalKiralamaSozlesmeEvragi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_FirmaCekOdeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_FirmaCekOdeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_FirmaHavaleEmriKapatma {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_FirmaHavaleEmriKapatma", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_FirmaKrediKartiOdeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_FirmaKrediKartiOdeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_FirmaSenetOdeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_FirmaSenetOdeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_GelenHavale {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_GelenHavale", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_GenelVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_GenelVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_GirisGiderMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_GirisGiderMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_GirisSerbestMeslekMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_GirisSerbestMeslekMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_GonderilenHavale {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_GonderilenHavale", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_GrupSirketlerArasiVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_GrupSirketlerArasiVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_HizmetMaliyetiYansitmaVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_HizmetMaliyetiYansitmaVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_IthalatMasrafYansitmaDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_IthalatMasrafYansitmaDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KarsiliksizCekIadeCikisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KarsiliksizCekIadeCikisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KarsiliksizCekIadeGirisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KarsiliksizCekIadeGirisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KarsiliksizCikancektransfer {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KarsiliksizCikancektransfer", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KarsiliksizPortfoydekiCekKarsiligiNakit {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KarsiliksizPortfoydekiCekKarsiligiNakit", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KarsiliksizPortfoydenPortfoyeTransfer {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KarsiliksizPortfoydenPortfoyeTransfer", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KasadanKendiOdemeEmrimiziKapatma {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasadanKendiOdemeEmrimiziKapatma", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KasadanMusteriOdemeSozuKapatma {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasadanMusteriOdemeSozuKapatma", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KasalarArasiCekTransfer {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasalarArasiCekTransfer", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KasalarArasiKarsiliksizCekTransfer {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasalarArasiKarsiliksizCekTransfer", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KasalarArasiProtestoluSenetTransfer {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasalarArasiProtestoluSenetTransfer", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KasalarArasiSenetTransfer {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasalarArasiSenetTransfer", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KasalarArasiVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasalarArasiVirmanDekontu", resourceCulture);
            }
        }
    }
}
