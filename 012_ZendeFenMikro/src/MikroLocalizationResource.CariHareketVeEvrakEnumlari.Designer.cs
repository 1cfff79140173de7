namespace ZendeFen.Mikro
{
    public partial class MikroLocalizationResource
    {
        
        public static string enum_cha_evrak_tip_KasaMasrafFisi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasaMasrafFisi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KasaTahsilatFisi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasaTahsilatFisi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KasaTediyeFisi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KasaTediyeFisi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediAnaParaVadesiDegisimDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediAnaParaVadesiDegisimDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediGeriOdemeVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediGeriOdemeVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediGiderTahakkukuDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediGiderTahakkukuDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediGiderVadesiDegisimDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediGiderVadesiDegisimDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediKabul {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediKabul", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediKabulVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediKabulVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediKartiMasrafVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediKartiMasrafVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediSozlesmesiKabulFisi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediSozlesmesiKabulFisi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediSozlesmesiTaksitOdemeFisi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediSozlesmesiTaksitOdemeFisi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KrediVirman {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KrediVirman", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_KurFarklariVirmani {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_KurFarklariVirmani", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_MevduatCekKarsiliksizIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_MevduatCekKarsiliksizIade", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_MevduatSenetprotIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_MevduatSenetprotIade", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_MusteriHavaleSozuKapatma {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_MusteriHavaleSozuKapatma", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_MusteriKrediKartiIadeÇikisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_MusteriKrediKartiIadeÇikisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_MusteriKrediKartiOdeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_MusteriKrediKartiOdeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_MusteriSaticiVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_MusteriSaticiVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_OdemeEmriCikisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_OdemeEmriCikisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_OdemeEmriGirisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_OdemeEmriGirisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_OdenenAvansMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_OdenenAvansMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_OdenmeyenSenetTransfer {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_OdenmeyenSenetTransfer", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_ParaNakitCekme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_ParaNakitCekme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_ParaNakitYatirma {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_ParaNakitYatirma", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_PersonelTahakkukVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_PersonelTahakkukVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_PortfoydekiCekNakit {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_PortfoydekiCekNakit", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_PortfoydekiSenetNakit {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_PortfoydekiSenetNakit", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_PosSatisVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_PosSatisVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_ProtestoluPortfoydekiSenetKarsiligiNakit {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_ProtestoluPortfoydekiSenetKarsiligiNakit", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_ProtestoluSenetIadeCikisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_ProtestoluSenetIadeCikisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_ProtestoluSenetIadeGirisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_ProtestoluSenetIadeGirisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_SatisFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_SatisFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_SatisSerbestMeslekMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_SatisSerbestMeslekMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_SenetCikisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_SenetCikisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_SenetGirisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_SenetGirisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_SenetIadeCikisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_SenetIadeCikisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_SenetIadeGirisBordrosu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_SenetIadeGirisBordrosu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_StokGiderPusulasi {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_StokGiderPusulasi", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TahsilatMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TahsilatMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TahsilEdilenAvansMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TahsilEdilenAvansMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TahsilSenetCikis {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TahsilSenetCikis", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TahsilSenetIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TahsilSenetIade", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TahsilSenetOdeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TahsilSenetOdeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TahsilSenetProtestoluIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TahsilSenetProtestoluIade", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TakasCekCikis {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TakasCekCikis", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TakasCekIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TakasCekIade", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TakasCekKarsiliksizIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TakasCekKarsiliksizIade", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TakasCekOdeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TakasCekOdeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_Tanimsiz {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_Tanimsiz", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TediyeMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TediyeMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TeminatCekCikis {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TeminatCekCikis", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TeminatCekIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TeminatCekIade", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TeminatCekKarsiliksizIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TeminatCekKarsiliksizIade", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TeminatCekOdeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TeminatCekOdeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TeminatSenetCikis {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TeminatSenetCikis", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TeminatSenetIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TeminatSenetIade", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TeminatSenetOdeme {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TeminatSenetOdeme", resourceCulture);
            }
        }
        
        public static string enum_cha_evrak_tip_TeminatSenetProtestoluIade {
            get {
                return ResourceManager.GetString("enum_cha_evrak_tip_TeminatSenetProtestoluIade", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_Bankamiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_Bankamiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_Carimiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_Carimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_CariPersonelimiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_CariPersonelimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_Demirbasimiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_Demirbasimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_FinansalSozlesmemiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_FinansalSozlesmemiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_Giderimiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_Giderimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_Hizmetimiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_Hizmetimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_IthalatDosyamiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_IthalatDosyamiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_Kasamiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_Kasamiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_KrediSozlesmemiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_KrediSozlesmemiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_MuhasebeHesabimiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_MuhasebeHesabimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_kasa_hizmet_Personelimiz {
            get {
                return ResourceManager.GetString("enum_cha_kasa_hizmet_Personelimiz", resourceCulture);
            }
        }
        
        public static string enum_cha_normal_Iade_Iade {
            get {
                return ResourceManager.GetString("enum_cha_normal_Iade_Iade", resourceCulture);
            }
        }
        
        public static string enum_cha_normal_Iade_Normal {
            get {
                return ResourceManager.GetString("enum_cha_normal_Iade_Normal", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_Ciro {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_Ciro", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_IadeEdilen {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_IadeEdilen", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_Icrada {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_Icrada", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_KismenOdendi {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_KismenOdendi", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_Odendi {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_Odendi", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_OdenmediIade {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_OdenmediIade", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_OdenmediPortfoyde {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_OdenmediPortfoyde", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_Portfoyde {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_Portfoyde", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_Tahsilde {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_Tahsilde", resourceCulture);
            }
        }
        
        public static string enum_cha_sntck_poz_Teminatta {
            get {
                return ResourceManager.GetString("enum_cha_sntck_poz_Teminatta", resourceCulture);
            }
        }
        
        public static string enum_cha_ticaret_turu_IhrackayitliYurtIciTicaret {
            get {
                return ResourceManager.GetString("enum_cha_ticaret_turu_IhrackayitliYurtIciTicaret", resourceCulture);
            }
        }
        
        public static string enum_cha_ticaret_turu_PerakendeYurtIciTicaret {
            get {
                return ResourceManager.GetString("enum_cha_ticaret_turu_PerakendeYurtIciTicaret", resourceCulture);
            }
        }
        
        public static string enum_cha_ticaret_turu_ToptanYurtIciTicaret {
            get {
                return ResourceManager.GetString("enum_cha_ticaret_turu_ToptanYurtIciTicaret", resourceCulture);
            }
        }
        
        public static string enum_cha_ticaret_turu_YurtDisiNitelikliIhracKayitliTicaret {
            get {
                return ResourceManager.GetString("enum_cha_ticaret_turu_YurtDisiNitelikliIhracKayitliTicaret", resourceCulture);
            }
        }
        
        public static string enum_cha_ticaret_turu_YurtDisiNitelikliYurtIciTicaret {
            get {
                return ResourceManager.GetString("enum_cha_ticaret_turu_YurtDisiNitelikliYurtIciTicaret", resourceCulture);
            }
        }
        
        public static string enum_cha_ticaret_turu_YurtDisiTicaret {
            get {
                return ResourceManager.GetString("enum_cha_ticaret_turu_YurtDisiTicaret", resourceCulture);
            }
        }
        
        public static string enum_cha_tip_Alacak {
            get {
                return ResourceManager.GetString("enum_cha_tip_Alacak", resourceCulture);
            }
        }
        
        public static string enum_cha_tip_Borc {
            get {
                return ResourceManager.GetString("enum_cha_tip_Borc", resourceCulture);
            }
        }
        
        public static string enum_cha_tip_BorcVeAlacak {
            get {
                return ResourceManager.GetString("enum_cha_tip_BorcVeAlacak", resourceCulture);
            }
        }
        
        public static string enum_cha_tpoz_Acik {
            get {
                return ResourceManager.GetString("enum_cha_tpoz_Acik", resourceCulture);
            }
        }
        
        public static string enum_cha_tpoz_Kapali {
            get {
                return ResourceManager.GetString("enum_cha_tpoz_Kapali", resourceCulture);
            }
        }
        
        public static string enum_cha_vardita_evrak_ti_HizmetSatisi {
            get {
                return ResourceManager.GetString("enum_cha_vardita_evrak_ti_HizmetSatisi", resourceCulture);
            }
        }
        
        public static string enum_cha_vardita_evrak_ti_KrediKartlariDekontu {
            get {
                return ResourceManager.GetString("enum_cha_vardita_evrak_ti_KrediKartlariDekontu", resourceCulture);
            }
        }
        
        public static string enum_cha_vardita_evrak_ti_VardiyaSatisFaturasi {
            get {
                return ResourceManager.GetString("enum_cha_vardita_evrak_ti_VardiyaSatisFaturasi", resourceCulture);
            }
        }
        
        public static string enum_cha_vardita_evrak_ti_VardiyaTahsilatMakbuzu {
            get {
                return ResourceManager.GetString("enum_cha_vardita_evrak_ti_VardiyaTahsilatMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_Derecelendirme_CokIyi {
            get {
                return ResourceManager.GetString("enum_Derecelendirme_CokIyi", resourceCulture);
            }
        }
        
        public static string enum_Derecelendirme_CokKotu {
            get {
                return ResourceManager.GetString("enum_Derecelendirme_CokKotu", resourceCulture);
            }
        }
        
        public static string enum_Derecelendirme_Derecelendirilmemis {
            get {
                return ResourceManager.GetString("enum_Derecelendirme_Derecelendirilmemis", resourceCulture);
            }
        }
        
        public static string enum_Derecelendirme_Iyi {
            get {
                return ResourceManager.GetString("enum_Derecelendirme_Iyi", resourceCulture);
            }
        }
        
        public static string enum_Derecelendirme_Kotu {
            get {
                return ResourceManager.GetString("enum_Derecelendirme_Kotu", resourceCulture);
            }
        }
        
        public static string enum_Derecelendirme_Normal {
            get {
                return ResourceManager.GetString("enum_Derecelendirme_Normal", resourceCulture);
            }
        }
        
        public static string enum_evrak_cari_secilebilir_sonuc_CariEFaturaMukellefi {
            get {
                return ResourceManager.GetString("enum_evrak_cari_secilebilir_sonuc_CariEFaturaMukellefi", resourceCulture);
            }
        }
        
        public static string enum_evrak_cari_secilebilir_sonuc_CariHareketYapilamaz {
            get {
                return ResourceManager.GetString("enum_evrak_cari_secilebilir_sonuc_CariHareketYapilamaz", resourceCulture);
            }
        }
        
        public static string enum_evrak_cari_secilebilir_sonuc_CariKilitliDurumda {
            get {
                return ResourceManager.GetString("enum_evrak_cari_secilebilir_sonuc_CariKilitliDurumda", resourceCulture);
            }
        }
        
        public static string enum_evrak_cari_secilebilir_sonuc_SadeceAlisYapilabilir {
            get {
                return ResourceManager.GetString("enum_evrak_cari_secilebilir_sonuc_SadeceAlisYapilabilir", resourceCulture);
            }
        }
        
        public static string enum_evrak_cari_secilebilir_sonuc_SadeceParasalHareketYapilabilir {
            get {
                return ResourceManager.GetString("enum_evrak_cari_secilebilir_sonuc_SadeceParasalHareketYapilabilir", resourceCulture);
            }
        }
        
        public static string enum_evrak_cari_secilebilir_sonuc_SadeceSatisYapilabilir {
            get {
                return ResourceManager.GetString("enum_evrak_cari_secilebilir_sonuc_SadeceSatisYapilabilir", resourceCulture);
            }
        }
        
        public static string enum_evrak_cari_secilebilir_sonuc_Secilebilir {
            get {
                return ResourceManager.GetString("enum_evrak_cari_secilebilir_sonuc_Secilebilir", resourceCulture);
            }
        }
        
        public static string enum_evrak_satir_miktar_duzenleme_sonuc_CekiListesiUygunDegil {
            get {
                return ResourceManager.GetString("enum_evrak_satir_miktar_duzenleme_sonuc_CekiListesiUygunDegil", resourceCulture);
            }
        }
        
        public static string enum_evrak_satir_miktar_duzenleme_sonuc_EvrakUygunDegil {
            get {
                return ResourceManager.GetString("enum_evrak_satir_miktar_duzenleme_sonuc_EvrakUygunDegil", resourceCulture);
            }
        }
        
        public static string enum_evrak_satir_miktar_duzenleme_sonuc_MiktarDuzenlendi {
            get {
                return ResourceManager.GetString("enum_evrak_satir_miktar_duzenleme_sonuc_MiktarDuzenlendi", resourceCulture);
            }
        }
        
        public static string enum_evrak_satir_miktar_duzenleme_sonuc_MiktarUygunDegil {
            get {
                return ResourceManager.GetString("enum_evrak_satir_miktar_duzenleme_sonuc_MiktarUygunDegil", resourceCulture);
            }
        }
        
        public static string enum_evrak_siparis_ekleme_sonuc_MaksimumSatirSayisinaUlasildi {
            get {
                return ResourceManager.GetString("enum_evrak_siparis_ekleme_sonuc_MaksimumSatirSayisinaUlasildi", resourceCulture);
            }
        }
        
        public static string enum_evrak_siparis_ekleme_sonuc_MiktarSifirOlamaz {
            get {
                return ResourceManager.GetString("enum_evrak_siparis_ekleme_sonuc_MiktarSifirOlamaz", resourceCulture);
            }
        }
        
        public static string enum_evrak_siparis_ekleme_sonuc_StokSeviyesiYeterliDegil {
            get {
                return ResourceManager.GetString("enum_evrak_siparis_ekleme_sonuc_StokSeviyesiYeterliDegil", resourceCulture);
            }
        }
        
        public static string enum_evrak_siparis_ekleme_sonuc_UrunEklendi {
            get {
                return ResourceManager.GetString("enum_evrak_siparis_ekleme_sonuc_UrunEklendi", resourceCulture);
            }
        }
        
        public static string enum_evrak_siparis_ekleme_sonuc_UrunMiktariSiparisMiktarindanFazla {
            get {
                return ResourceManager.GetString("enum_evrak_siparis_ekleme_sonuc_UrunMiktariSiparisMiktarindanFazla", resourceCulture);
            }
        }
        
        public static string enum_evrak_siparis_ekleme_sonuc_UrunSiparisteYok {
            get {
                return ResourceManager.GetString("enum_evrak_siparis_ekleme_sonuc_UrunSiparisteYok", resourceCulture);
            }
        }
        
        public static string enum_EvrakAktarimDurumu_Aktarilacak {
            get {
                return ResourceManager.GetString("enum_EvrakAktarimDurumu_Aktarilacak", resourceCulture);
            }
        }
        
        public static string enum_EvrakAktarimDurumu_Aktarildi {
            get {
                return ResourceManager.GetString("enum_EvrakAktarimDurumu_Aktarildi", resourceCulture);
            }
        }
        
        public static string enum_EvrakAktarimDurumu_Beklemede {
            get {
                return ResourceManager.GetString("enum_EvrakAktarimDurumu_Beklemede", resourceCulture);
            }
        }
        
        public static string enum_EvrakAktarimDurumu_Hatali {
            get {
                return ResourceManager.GetString("enum_EvrakAktarimDurumu_Hatali", resourceCulture);
            }
        }
        
        public static string enum_EvrakAktarimDurumu_Hepsi {
            get {
                return ResourceManager.GetString("enum_EvrakAktarimDurumu_Hepsi", resourceCulture);
            }
        }
        
        public static string enum_fatura_durumu_secenekleri_Faturalasmislar {
            get {
                return ResourceManager.GetString("enum_fatura_durumu_secenekleri_Faturalasmislar", resourceCulture);
            }
        }
        
        public static string enum_fatura_durumu_secenekleri_Hepsi {
            get {
                return ResourceManager.GetString("enum_fatura_durumu_secenekleri_Hepsi", resourceCulture);
            }
        }
        
        public static string enum_fatura_durumu_secenekleri_Irsaliyeler {
            get {
                return ResourceManager.GetString("enum_fatura_durumu_secenekleri_Irsaliyeler", resourceCulture);
            }
        }
        
        public static string enum_Fiyat_Kaynagi_AlisSarti {
            get {
                return ResourceManager.GetString("enum_Fiyat_Kaynagi_AlisSarti", resourceCulture);
            }
        }
        
        public static string enum_Fiyat_Kaynagi_CaridenSonAlisFiyati {
            get {
                return ResourceManager.GetString("enum_Fiyat_Kaynagi_CaridenSonAlisFiyati", resourceCulture);
            }
        }
        
        public static string enum_Fiyat_Kaynagi_CariyeSonSatisFiyati {
            get {
                return ResourceManager.GetString("enum_Fiyat_Kaynagi_CariyeSonSatisFiyati", resourceCulture);
            }
        }
        
        public static string enum_Fiyat_Kaynagi_FiyatListesi {
            get {
                return ResourceManager.GetString("enum_Fiyat_Kaynagi_FiyatListesi", resourceCulture);
            }
        }
        
        public static string enum_Fiyat_Kaynagi_GenelSonAlisFiyati {
            get {
                return ResourceManager.GetString("enum_Fiyat_Kaynagi_GenelSonAlisFiyati", resourceCulture);
            }
        }
        
        public static string enum_Fiyat_Kaynagi_GenelSonSatisFiyati {
            get {
                return ResourceManager.GetString("enum_Fiyat_Kaynagi_GenelSonSatisFiyati", resourceCulture);
            }
        }
        
        public static string enum_Fiyat_Kaynagi_SatisSarti {
            get {
                return ResourceManager.GetString("enum_Fiyat_Kaynagi_SatisSarti", resourceCulture);
            }
        }
        
        public static string enum_Fiyat_Kaynagi_StokStandartMaliyeti {
            get {
                return ResourceManager.GetString("enum_Fiyat_Kaynagi_StokStandartMaliyeti", resourceCulture);
            }
        }
        
        public static string enum_Fiyat_Kaynagi_Tanimsiz {
            get {
                return ResourceManager.GetString("enum_Fiyat_Kaynagi_Tanimsiz", resourceCulture);
            }
        }
        
        public static string enum_GenelEvrakTipleri_AlinanSiparis {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_AlinanSiparis", resourceCulture);
            }
        }
        
        public static string enum_GenelEvrakTipleri_AlisFaturasi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_AlisFaturasi", resourceCulture);
            }
        }
        
        public static string enum_GenelEvrakTipleri_AlisIrsaliyesi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_AlisIrsaliyesi", resourceCulture);
            }
        }
        
        public static string enum_GenelEvrakTipleri_BakimTalep {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_BakimTalep", resourceCulture);
            }
        }
        
        public static string enum_GenelEvrakTipleri_BankadanKasayaNakitCekmeMakbuzu {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_BankadanKasayaNakitCekmeMakbuzu", resourceCulture);
            }
        }
        
        public static string enum_GenelEvrakTipleri_BankalarArasiVirmanDekontu {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_BankalarArasiVirmanDekontu", resourceCulture);
            }
        }
        
        public static string enum_GenelEvrakTipleri_BarkodKontrolluFaturaOnaylama {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_BarkodKontrolluFaturaOnaylama", resourceCulture);
            }
        }
        
        public static string enum_GenelEvrakTipleri_DepolarArasiNakliyeFisi {
            get {
                return ResourceManager.GetString("enum_GenelEvrakTipleri_DepolarArasiNakliyeFisi", resourceCulture);
            }
        }
    }
}
