namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme
    {
        private void InitializeComponentPart4()
        {
            this.ProformaSiparisMaksimumIskonto1Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1320 = new DevExpress.XtraEditors.LabelControl();
            this.ProformaSiparisKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1193 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1194 = new DevExpress.XtraEditors.LabelControl();
            this.ProformaSiparisKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl878 = new DevExpress.XtraEditors.LabelControl();
            this.EkleyebilecegiSezonKodlariProformaSiparis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl884 = new DevExpress.XtraEditors.LabelControl();
            this.EkleyebilecegiKategorilerProformaSiparis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl885 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl886 = new DevExpress.XtraEditors.LabelControl();
            this.EkleyebilecegiReyonlarProformaSiparis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl887 = new DevExpress.XtraEditors.LabelControl();
            this.EkleyebilecegiMarkalarProformaSiparis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl888 = new DevExpress.XtraEditors.LabelControl();
            this.EkleyebilecegiUreticilerProformaSiparis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl889 = new DevExpress.XtraEditors.LabelControl();
            this.EkleyebilecegiAnaGruplarProformaSiparis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl890 = new DevExpress.XtraEditors.LabelControl();
            this.ProformaSiparisPartiLotEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            this.ProformaSiparisSerinoAktif = new DevExpress.XtraEditors.CheckEdit();
            this.ProformaAlinanSiparisCokluDovizKullan = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl680 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl681 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl682 = new DevExpress.XtraEditors.LabelControl();
            this.YazdirmaProformaSiparisSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl683 = new DevExpress.XtraEditors.LabelControl();
            this.YazdirmaProformaSiparisSayfaSatirSayisi = new DevExpress.XtraEditors.SpinEdit();
            this.YazdirmaProformaSiparisBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl684 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl685 = new DevExpress.XtraEditors.LabelControl();
            this.YazdirmaProformaSiparisSablonAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl686 = new DevExpress.XtraEditors.LabelControl();
            this.YazdirmaProformaSiparisSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            this.ProformaSiparisStokEksiyeDusemezVerilenSiparisleriDikkateAl = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.EvrakSeri_ProformaSiparis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl254 = new DevExpress.XtraEditors.LabelControl();
            this.EvrakKayitMinimumProformaSiparisTutari = new DevExpress.XtraEditors.SpinEdit();
            this.Goster_AnaMenu_Proforma_Siparis = new DevExpress.XtraEditors.CheckEdit();
            this.ProformaSiparisStokEksiyeDusemezProformaSiparisleriDikkateAl = new DevExpress.XtraEditors.CheckEdit();
            this.ProformaSiparisStokEksiyeDusemezAlinanSiparisleriDikkateAl = new DevExpress.XtraEditors.CheckEdit();
            this.ProformaSiparisStokEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();

            // 
            // xtraTabPage71
            // 
            this.xtraTabPage71 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // labelControl891
            // 
            this.labelControl891 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl892
            // 
            this.labelControl892 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl893
            // 
            this.labelControl893 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl894
            // 
            this.labelControl894 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl895
            // 
            this.labelControl895 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1321
            // 
            this.labelControl1321 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1322
            // 
            this.labelControl1322 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifMaksimumIskontoStoktanOku
            // 
            this.VerilenTeklifMaksimumIskontoStoktanOku = new System.Windows.Forms.ComboBox();
            // 
            // labelControl1323
            // 
            this.labelControl1323 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1324
            // 
            this.labelControl1324 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifMaksimumIskonto6Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto6Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1325
            // 
            this.labelControl1325 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifMaksimumIskonto5Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto5Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1326
            // 
            this.labelControl1326 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifMaksimumIskonto4Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto4Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1327
            // 
            this.labelControl1327 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifMaksimumIskonto3Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto3Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1328
            // 
            this.labelControl1328 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifMaksimumIskonto2Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto2Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1329
            // 
            this.labelControl1329 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifMaksimumIskonto1Yuzdesi
            // 
            this.VerilenTeklifMaksimumIskonto1Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1330
            // 
            this.labelControl1330 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifKaynakDepoDegistirebilir
            // 
            this.VerilenTeklifKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl1195
            // 
            this.labelControl1195 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1196
            // 
            this.labelControl1196 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifKaynakDepoNo
            // 
            this.VerilenTeklifKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl896
            // 
            this.labelControl896 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiSezonKodlariVerilenTeklif
            // 
            this.EkleyebilecegiSezonKodlariVerilenTeklif = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl897
            // 
            this.labelControl897 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiKategorilerVerilenTeklif
            // 
            this.EkleyebilecegiKategorilerVerilenTeklif = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl898
            // 
            this.labelControl898 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl899
            // 
            this.labelControl899 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiReyonlarVerilenTeklif
            // 
            this.EkleyebilecegiReyonlarVerilenTeklif = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl900
            // 
            this.labelControl900 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiMarkalarVerilenTeklif
            // 
            this.EkleyebilecegiMarkalarVerilenTeklif = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl901
            // 
            this.labelControl901 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiUreticilerVerilenTeklif
            // 
            this.EkleyebilecegiUreticilerVerilenTeklif = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl902
            // 
            this.labelControl902 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiAnaGruplarVerilenTeklif
            // 
            this.EkleyebilecegiAnaGruplarVerilenTeklif = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl903
            // 
            this.labelControl903 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifPartiLotEksiyeDusemez
            // 
            this.VerilenTeklifPartiLotEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl751
            // 
            this.labelControl751 = new DevExpress.XtraEditors.LabelControl();
            // 
            // VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl
            // 
            this.VerilenTeklifStokEksiyeDusemezVerilenSiparisleriDikkateAl = new DevExpress.XtraEditors.CheckEdit();
            // 
            // EvrakGirisiVerilenTeklifCagrilabilir
            // 
            this.EvrakGirisiVerilenTeklifCagrilabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl752
            // 
            this.labelControl752 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_VerilenTeklif
            // 
            this.EvrakSeri_VerilenTeklif = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl753
            // 
            this.labelControl753 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl754
            // 
            this.labelControl754 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakKayitMinimumVerilenTeklifTutari
            // 
            this.EvrakKayitMinimumVerilenTeklifTutari = new DevExpress.XtraEditors.SpinEdit();
            // 
            // Goster_AnaMenu_Verilen_Teklif
            // 
            this.Goster_AnaMenu_Verilen_Teklif = new DevExpress.XtraEditors.CheckEdit();
            // 
            // VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl
            // 
            this.VerilenTeklifStokEksiyeDusemezProformaSiparisleriDikkateAl = new DevExpress.XtraEditors.CheckEdit();
            // 
            // VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl
            // 
            this.VerilenTeklifStokEksiyeDusemezAlinanSiparisleriDikkateAl = new DevExpress.XtraEditors.CheckEdit();
            // 
            // VerilenTeklifStokEksiyeDusemez
            // 
            this.VerilenTeklifStokEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // CariKilitliIseTeklifVerme
            // 
            this.CariKilitliIseTeklifVerme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl755
            // 
            this.labelControl755 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl756
            // 
            this.labelControl756 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaVerilenTeklifSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl757
            // 
            this.labelControl757 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaVerilenTeklifSayfaSatirSayisi
            // 
            this.YazdirmaVerilenTeklifSayfaSatirSayisi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // YazdirmaVerilenTeklifBluetoothAygitIsmi
            // 
            this.YazdirmaVerilenTeklifBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl758
            // 
            this.labelControl758 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl759
            // 
            this.labelControl759 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaVerilenTeklifSablonAdi
            // 
            this.YazdirmaVerilenTeklifSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl760
            // 
            this.labelControl760 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaVerilenTeklifSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // VerilenTeklifIkinciBirimMiktarUstunuYuvarla
            // 
            this.VerilenTeklifIkinciBirimMiktarUstunuYuvarla = new System.Windows.Forms.ComboBox();
            // 
            // labelControl761
            // 
            this.labelControl761 = new DevExpress.XtraEditors.LabelControl();
            // 
            // xtraTabPage42
            // 
            this.xtraTabPage42 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // labelControl905
            // 
            this.labelControl905 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl906
            // 
            this.labelControl906 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl907
            // 
            this.labelControl907 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl908
            // 
            this.labelControl908 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl909
            // 
            this.labelControl909 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1331
            // 
            this.labelControl1331 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1332
            // 
            this.labelControl1332 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiMaksimumIskontoStoktanOku
            // 
            this.SatisFaturasiMaksimumIskontoStoktanOku = new System.Windows.Forms.ComboBox();
            // 
            // labelControl1333
            // 
            this.labelControl1333 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1334
            // 
            this.labelControl1334 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiMaksimumIskonto6Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto6Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1335
            // 
            this.labelControl1335 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiMaksimumIskonto5Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto5Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1336
            // 
            this.labelControl1336 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiMaksimumIskonto4Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto4Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1337
            // 
            this.labelControl1337 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiMaksimumIskonto3Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto3Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1338
            // 
            this.labelControl1338 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiMaksimumIskonto2Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto2Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1339
            // 
            this.labelControl1339 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiMaksimumIskonto1Yuzdesi
            // 
            this.SatisFaturasiMaksimumIskonto1Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1340
            // 
            this.labelControl1340 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiKaynakDepoDegistirebilir
            // 
            this.SatisFaturasiKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl1209
            // 
            this.labelControl1209 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1210
            // 
            this.labelControl1210 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiKaynakDepoNo
            // 
            this.SatisFaturasiKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri
            // 
            this.FaturadaSiparisKarsilarkenSadeceEvrakDeposuSiparisleri = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl904
            // 
            this.labelControl904 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiSezonKodlariSatisFaturasi
            // 
            this.EkleyebilecegiSezonKodlariSatisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl910
            // 
            this.labelControl910 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiKategorilerSatisFaturasi
            // 
            this.EkleyebilecegiKategorilerSatisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl911
            // 
            this.labelControl911 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl912
            // 
            this.labelControl912 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiReyonlarSatisFaturasi
            // 
            this.EkleyebilecegiReyonlarSatisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl913
            // 
            this.labelControl913 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiMarkalarSatisFaturasi
            // 
            this.EkleyebilecegiMarkalarSatisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl914
            // 
            this.labelControl914 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiUreticilerSatisFaturasi
            // 
            this.EkleyebilecegiUreticilerSatisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl915
            // 
            this.labelControl915 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiAnaGruplarSatisFaturasi
            // 
            this.EkleyebilecegiAnaGruplarSatisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl916
            // 
            this.labelControl916 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisFaturasiPartiLotEksiyeDusemez
            // 
            this.SatisFaturasiPartiLotEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl863
            // 
            this.labelControl863 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisFaturasiEArsivSablonAdi
            // 
            this.YazdirmaSatisFaturasiEArsivSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl864
            // 
            this.labelControl864 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl861
            // 
            this.labelControl861 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisFaturasiEFaturaSablonAdi
            // 
            this.YazdirmaSatisFaturasiEFaturaSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl862
            // 
            this.labelControl862 = new DevExpress.XtraEditors.LabelControl();
            // 
            // IadeliSatisAktif
            // 
            this.IadeliSatisAktif = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl495
            // 
            this.labelControl495 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SiparisKarsilamaDisindaSatisFaturasiGirilemez
            // 
            this.SiparisKarsilamaDisindaSatisFaturasiGirilemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl31
            // 
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_SatisFaturasi
            // 
            this.EvrakSeri_SatisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl22
            // 
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl256
            // 
            this.labelControl256 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakKayitMinimumSatisFaturasiTutari
            // 
            this.EvrakKayitMinimumSatisFaturasiTutari = new DevExpress.XtraEditors.SpinEdit();
            // 
            // Goster_AnaMenu_Satis_Faturasi
            // 
            this.Goster_AnaMenu_Satis_Faturasi = new DevExpress.XtraEditors.CheckEdit();
            // 
            // SatisFaturasiStokEksiyeDusemez
            // 
            this.SatisFaturasiStokEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // CariKilitliIseFaturaKesme
            // 
            this.CariKilitliIseFaturaKesme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl331
            // 
            this.labelControl331 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl332
            // 
            this.labelControl332 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisFaturasiSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaSatisFaturasiSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl333
            // 
            this.labelControl333 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisFaturasiSayfaSatirSayisi
            // 
            this.YazdirmaSatisFaturasiSayfaSatirSayisi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // YazdirmaSatisFaturasiBluetoothAygitIsmi
            // 
            this.YazdirmaSatisFaturasiBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl334
            // 
            this.labelControl334 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl335
            // 
            this.labelControl335 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisFaturasiSablonAdi
            // 
            this.YazdirmaSatisFaturasiSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl336
            // 
            this.labelControl336 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisFaturasiSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaSatisFaturasiSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // xtraTabPage49
            // 
            this.xtraTabPage49 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // labelControl918
            // 
            this.labelControl918 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl919
            // 
            this.labelControl919 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl920
            // 
            this.labelControl920 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl921
            // 
            this.labelControl921 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl922
            // 
            this.labelControl922 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1341
            // 
            this.labelControl1341 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1342
            // 
            this.labelControl1342 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiMaksimumIskontoStoktanOku
            // 
            this.SatisIrsaliyesiMaksimumIskontoStoktanOku = new System.Windows.Forms.ComboBox();
            // 
            // labelControl1343
            // 
            this.labelControl1343 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1344
            // 
            this.labelControl1344 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiMaksimumIskonto6Yuzdesi
            // 
            this.SatisIrsaliyesiMaksimumIskonto6Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1345
            // 
            this.labelControl1345 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiMaksimumIskonto5Yuzdesi
            // 
            this.SatisIrsaliyesiMaksimumIskonto5Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1346
            // 
            this.labelControl1346 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiMaksimumIskonto4Yuzdesi
            // 
            this.SatisIrsaliyesiMaksimumIskonto4Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1347
            // 
            this.labelControl1347 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiMaksimumIskonto3Yuzdesi
            // 
            this.SatisIrsaliyesiMaksimumIskonto3Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1348
            // 
            this.labelControl1348 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiMaksimumIskonto2Yuzdesi
            // 
            this.SatisIrsaliyesiMaksimumIskonto2Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1349
            // 
            this.labelControl1349 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiMaksimumIskonto1Yuzdesi
            // 
            this.SatisIrsaliyesiMaksimumIskonto1Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1350
            // 
            this.labelControl1350 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiKaynakDepoDegistirebilir
            // 
            this.SatisIrsaliyesiKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl1197
            // 
            this.labelControl1197 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1198
            // 
            this.labelControl1198 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiKaynakDepoNo
            // 
            this.SatisIrsaliyesiKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // IrsaliyedeSiparisKarsilarkenSadeceEvrakDeposuSiparisleri
            // 
            this.IrsaliyedeSiparisKarsilarkenSadeceEvrakDeposuSiparisleri = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl917
            // 
            this.labelControl917 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiSezonKodlariSatisIrsaliyesi
            // 
            this.EkleyebilecegiSezonKodlariSatisIrsaliyesi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl923
            // 
            this.labelControl923 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiKategorilerSatisIrsaliyesi
            // 
            this.EkleyebilecegiKategorilerSatisIrsaliyesi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl924
            // 
            this.labelControl924 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl925
            // 
            this.labelControl925 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiReyonlarSatisIrsaliyesi
            // 
            this.EkleyebilecegiReyonlarSatisIrsaliyesi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl926
            // 
            this.labelControl926 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiMarkalarSatisIrsaliyesi
            // 
            this.EkleyebilecegiMarkalarSatisIrsaliyesi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl927
            // 
            this.labelControl927 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiUreticilerSatisIrsaliyesi
            // 
            this.EkleyebilecegiUreticilerSatisIrsaliyesi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl928
            // 
            this.labelControl928 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiAnaGruplarSatisIrsaliyesi
            // 
            this.EkleyebilecegiAnaGruplarSatisIrsaliyesi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl929
            // 
            this.labelControl929 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SatisIrsaliyesiPartiLotEksiyeDusemez
            // 
            this.SatisIrsaliyesiPartiLotEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl496
            // 
            this.labelControl496 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SiparisKarsilamaDisindaSatisIrsaliyesiGirilemez
            // 
            this.SiparisKarsilamaDisindaSatisIrsaliyesiGirilemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // SatisIrsaliyesiCekiListesiAktif
            // 
            this.SatisIrsaliyesiCekiListesiAktif = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl32
            // 
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_SatisIrsaliyesi
            // 
            this.EvrakSeri_SatisIrsaliyesi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl25
            // 
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl257
            // 
            this.labelControl257 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakKayitMinimumSatisIrsaliyesiTutari
            // 
            this.EvrakKayitMinimumSatisIrsaliyesiTutari = new DevExpress.XtraEditors.SpinEdit();
            // 
            // Goster_AnaMenu_Satis_Irsaliyesi
            // 
            this.Goster_AnaMenu_Satis_Irsaliyesi = new DevExpress.XtraEditors.CheckEdit();
            // 
            // SatisIrsaliyesiStokEksiyeDusemez
            // 
            this.SatisIrsaliyesiStokEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // CariKilitliIseIrsaliyeKesme
            // 
            this.CariKilitliIseIrsaliyeKesme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl337
            // 
            this.labelControl337 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl338
            // 
            this.labelControl338 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisIrsaliyesiSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaSatisIrsaliyesiSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl339
            // 
            this.labelControl339 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisIrsaliyesiSayfaSatirSayisi
            // 
            this.YazdirmaSatisIrsaliyesiSayfaSatirSayisi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // YazdirmaSatisIrsaliyesiBluetoothAygitIsmi
            // 
            this.YazdirmaSatisIrsaliyesiBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl340
            // 
            this.labelControl340 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl341
            // 
            this.labelControl341 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisIrsaliyesiSablonAdi
            // 
            this.YazdirmaSatisIrsaliyesiSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl342
            // 
            this.labelControl342 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSatisIrsaliyesiSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaSatisIrsaliyesiSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // xtraTabPage25
            // 
            this.xtraTabPage25 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // TahsilatEklemeCariBakiyeGoster
            // 
            this.TahsilatEklemeCariBakiyeGoster = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl664
            // 
            this.labelControl664 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_Tediye
            // 
            this.EvrakSeri_Tediye = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl665
            // 
            this.labelControl665 = new DevExpress.XtraEditors.LabelControl();
            // 
            // Goster_AnaMenu_Tediye
            // 
            this.Goster_AnaMenu_Tediye = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl497
            // 
            this.labelControl497 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl377
            // 
            this.labelControl377 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl376
            // 
            this.labelControl376 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl375
            // 
            this.labelControl375 = new DevExpress.XtraEditors.LabelControl();
            // 
            // TahsilatSecilebilirCekKasalar
            // 
            this.TahsilatSecilebilirCekKasalar = new DevExpress.XtraEditors.TextEdit();
            // 
            // TahsilatSecilebilirBankalar
            // 
            this.TahsilatSecilebilirBankalar = new DevExpress.XtraEditors.TextEdit();
            // 
            // TahsilatSecilebilirSenetKasalar
            // 
            this.TahsilatSecilebilirSenetKasalar = new DevExpress.XtraEditors.TextEdit();
            // 
            // TahsilatSecilebilirNakitKasalar
            // 
            this.TahsilatSecilebilirNakitKasalar = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl368
            // 
            this.labelControl368 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_Tahsilat
            // 
            this.EvrakSeri_Tahsilat = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl26
            // 
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl258
            // 
            this.labelControl258 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakKayitMinimumTahsilatMakbuzuTutari
            // 
            this.EvrakKayitMinimumTahsilatMakbuzuTutari = new DevExpress.XtraEditors.SpinEdit();
            // 
            // Goster_AnaMenu_Tahsilat
            // 
            this.Goster_AnaMenu_Tahsilat = new DevExpress.XtraEditors.CheckEdit();
            // 
            // CariKilitliIseTahsilatYapma
            // 
            this.CariKilitliIseTahsilatYapma = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl367
            // 
            this.labelControl367 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DefaultMusteriCekiKasaKoduDoviz3
            // 
            this.DefaultMusteriCekiKasaKoduDoviz3 = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultKrediKartiKasaKoduDoviz3
            // 
            this.DefaultKrediKartiKasaKoduDoviz3 = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultSenetKasaKoduDoviz3
            // 
            this.DefaultSenetKasaKoduDoviz3 = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultNakitKasaKoduDoviz3
            // 
            this.DefaultNakitKasaKoduDoviz3 = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl366
            // 
            this.labelControl366 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DefaultMusteriCekiKasaKoduDoviz2
            // 
            this.DefaultMusteriCekiKasaKoduDoviz2 = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultKrediKartiKasaKoduDoviz2
            // 
            this.DefaultKrediKartiKasaKoduDoviz2 = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultSenetKasaKoduDoviz2
            // 
            this.DefaultSenetKasaKoduDoviz2 = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultNakitKasaKoduDoviz2
            // 
            this.DefaultNakitKasaKoduDoviz2 = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl365
            // 
            this.labelControl365 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl322
            // 
            this.labelControl322 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl323
            // 
            this.labelControl323 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaTahsilatSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaTahsilatSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl324
            // 
            this.labelControl324 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaTahsilatSayfaSatirSayisi
            // 
            this.YazdirmaTahsilatSayfaSatirSayisi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // YazdirmaTahsilatBluetoothAygitIsmi
            // 
            this.YazdirmaTahsilatBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl128
            // 
            this.labelControl128 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl127
            // 
            this.labelControl127 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaTahsilatSablonAdi
            // 
            this.YazdirmaTahsilatSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl126
            // 
            this.labelControl126 = new DevExpress.XtraEditors.LabelControl();
            // 
            // TahsilatCekDetayiGirilsin
            // 
            this.TahsilatCekDetayiGirilsin = new DevExpress.XtraEditors.CheckEdit();
            // 
            // YazdirmaTahsilatSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaTahsilatSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // DefaultMusteriCekiKasaKodu
            // 
            this.DefaultMusteriCekiKasaKodu = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl12
            // 
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            // 
            // TahsilatMusteriOdemeSozuKullan
            // 
            this.TahsilatMusteriOdemeSozuKullan = new DevExpress.XtraEditors.CheckEdit();
            // 
            // TahsilatMusteriHavaleSozuKullan
            // 
            this.TahsilatMusteriHavaleSozuKullan = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControlOdemeSozuKasaKodu
            // 
            this.labelControlOdemeSozuKasaKodu = new DevExpress.XtraEditors.LabelControl();
            // 
            // DefaultMusteriOdemeSozuKasaKodu
            // 
            this.DefaultMusteriOdemeSozuKasaKodu = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultMusteriOdemeSozuKasaKoduDoviz2
            // 
            this.DefaultMusteriOdemeSozuKasaKoduDoviz2 = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultMusteriOdemeSozuKasaKoduDoviz3
            // 
            this.DefaultMusteriOdemeSozuKasaKoduDoviz3 = new DevExpress.XtraEditors.TextEdit();
            // 
            // TahsilatSecilebilirOdemeSozuKasalar
            // 
            this.TahsilatSecilebilirOdemeSozuKasalar = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControlHavaleSozuBankaKodu
            // 
            this.labelControlHavaleSozuBankaKodu = new DevExpress.XtraEditors.LabelControl();
            // 
            // DefaultMusteriHavaleSozuKasaKodu
            // 
            this.DefaultMusteriHavaleSozuKasaKodu = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultMusteriHavaleSozuKasaKoduDoviz2
            // 
            this.DefaultMusteriHavaleSozuKasaKoduDoviz2 = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultMusteriHavaleSozuKasaKoduDoviz3
            // 
            this.DefaultMusteriHavaleSozuKasaKoduDoviz3 = new DevExpress.XtraEditors.TextEdit();
            // 
            // TahsilatSecilebilirHavaleSozuBankalar
            // 
            this.TahsilatSecilebilirHavaleSozuBankalar = new DevExpress.XtraEditors.TextEdit();
            // 
            // DefaultKrediKartiKasaKodu
            // 
            this.DefaultKrediKartiKasaKodu = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl11
            // 
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DefaultSenetKasaKodu
            // 
            this.DefaultSenetKasaKodu = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl10
            // 
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DefaultNakitKasaKodu
            // 
            this.DefaultNakitKasaKodu = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl9
            // 
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            // 
            // xtraTabPage26
            // 
            this.xtraTabPage26 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // labelControl369
            // 
            this.labelControl369 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_Masraf
            // 
            this.EvrakSeri_Masraf = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl27
            // 
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            // 
            // Goster_AnaMenu_Masraf
            // 
            this.Goster_AnaMenu_Masraf = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl55
            // 
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl54
            // 
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl53
            // 
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            // 
            // ListelemeGosterilecekMasrafGrupKodlari
            // 
            this.ListelemeGosterilecekMasrafGrupKodlari = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl52
            // 
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            // 
            // ListelemeGosterilecekMasrafSinifKodlari
            // 
            this.ListelemeGosterilecekMasrafSinifKodlari = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl51
            // 
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            // 
            // ListelemeGosterilecekMasrafTipKodlari
            // 
            this.ListelemeGosterilecekMasrafTipKodlari = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl50
            // 
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // labelControl931
            // 
            this.labelControl931 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl932
            // 
            this.labelControl932 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl933
            // 
            this.labelControl933 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl934
            // 
            this.labelControl934 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl935
            // 
            this.labelControl935 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1351
            // 
            this.labelControl1351 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1352
            // 
            this.labelControl1352 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisMaksimumIskontoStoktanOku
            // 
            this.DepolarArasiSiparisMaksimumIskontoStoktanOku = new System.Windows.Forms.ComboBox();
            // 
            // labelControl1353
            // 
            this.labelControl1353 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1354
            // 
            this.labelControl1354 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisMaksimumIskonto6Yuzdesi
            // 
            this.DepolarArasiSiparisMaksimumIskonto6Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1355
            // 
            this.labelControl1355 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisMaksimumIskonto5Yuzdesi
            // 
            this.DepolarArasiSiparisMaksimumIskonto5Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1356
            // 
            this.labelControl1356 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisMaksimumIskonto4Yuzdesi
            // 
            this.DepolarArasiSiparisMaksimumIskonto4Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1357
            // 
            this.labelControl1357 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisMaksimumIskonto3Yuzdesi
            // 
            this.DepolarArasiSiparisMaksimumIskonto3Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1358
            // 
            this.labelControl1358 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisMaksimumIskonto2Yuzdesi
            // 
            this.DepolarArasiSiparisMaksimumIskonto2Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1359
            // 
            this.labelControl1359 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisMaksimumIskonto1Yuzdesi
            // 
            this.DepolarArasiSiparisMaksimumIskonto1Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1360
            // 
            this.labelControl1360 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisKaynakDepoDegistirebilir
            // 
            this.DepolarArasiSiparisKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // DepolarArasiSiparisHedefDepoDegistirebilir
            // 
            this.DepolarArasiSiparisHedefDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl930
            // 
            this.labelControl930 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiSezonKodlariDepolarArasiSiparis
            // 
            this.EkleyebilecegiSezonKodlariDepolarArasiSiparis = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl936
            // 
            this.labelControl936 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiKategorilerDepolarArasiSiparis
            // 
            this.EkleyebilecegiKategorilerDepolarArasiSiparis = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl937
            // 
            this.labelControl937 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl938
            // 
            this.labelControl938 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiReyonlarDepolarArasiSiparis
            // 
            this.EkleyebilecegiReyonlarDepolarArasiSiparis = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl939
            // 
            this.labelControl939 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiMarkalarDepolarArasiSiparis
            // 
            this.EkleyebilecegiMarkalarDepolarArasiSiparis = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl940
            // 
            this.labelControl940 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiUreticilerDepolarArasiSiparis
            // 
            this.EkleyebilecegiUreticilerDepolarArasiSiparis = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl941
            // 
            this.labelControl941 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiAnaGruplarDepolarArasiSiparis
            // 
            this.EkleyebilecegiAnaGruplarDepolarArasiSiparis = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl942
            // 
            this.labelControl942 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisSerinoAktif
            // 
            this.DepolarArasiSiparisSerinoAktif = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl498
            // 
            this.labelControl498 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl370
            // 
            this.labelControl370 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_DepolarArasiSiparis
            // 
            this.EvrakSeri_DepolarArasiSiparis = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl29
            // 
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl259
            // 
            this.labelControl259 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakKayitMinimumDepolarArasiSiparisTutari
            // 
            this.EvrakKayitMinimumDepolarArasiSiparisTutari = new DevExpress.XtraEditors.SpinEdit();
            // 
            // Goster_AnaMenu_Depolar_Arasi_Siparis
            // 
            this.Goster_AnaMenu_Depolar_Arasi_Siparis = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl343
            // 
            this.labelControl343 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl344
            // 
            this.labelControl344 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaDepolarArasiSiparisSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl345
            // 
            this.labelControl345 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiSiparisSayfaSatirSayisi
            // 
            this.YazdirmaDepolarArasiSiparisSayfaSatirSayisi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // YazdirmaDepolarArasiSiparisBluetoothAygitIsmi
            // 
            this.YazdirmaDepolarArasiSiparisBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl346
            // 
            this.labelControl346 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl347
            // 
            this.labelControl347 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiSiparisSablonAdi
            // 
            this.YazdirmaDepolarArasiSiparisSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl348
            // 
            this.labelControl348 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaDepolarArasiSiparisSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl253
            // 
            this.labelControl253 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl252
            // 
            this.labelControl252 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl251
            // 
            this.labelControl251 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSiparisKaynakDepoNo
            // 
            this.DepolarArasiSiparisKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // DepolarArasiSiparisHedefDepoNo
            // 
            this.DepolarArasiSiparisHedefDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // xtraTabPage50
            // 
            this.xtraTabPage50 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // labelControl944
            // 
            this.labelControl944 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl945
            // 
            this.labelControl945 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl946
            // 
            this.labelControl946 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl947
            // 
            this.labelControl947 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl948
            // 
            this.labelControl948 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1361
            // 
            this.labelControl1361 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1362
            // 
            this.labelControl1362 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkMaksimumIskontoStoktanOku
            // 
            this.DepolarArasiSevkMaksimumIskontoStoktanOku = new System.Windows.Forms.ComboBox();
            // 
            // labelControl1363
            // 
            this.labelControl1363 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1364
            // 
            this.labelControl1364 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkMaksimumIskonto6Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto6Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1365
            // 
            this.labelControl1365 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkMaksimumIskonto5Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto5Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1366
            // 
            this.labelControl1366 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkMaksimumIskonto4Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto4Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1367
            // 
            this.labelControl1367 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkMaksimumIskonto3Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto3Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1368
            // 
            this.labelControl1368 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkMaksimumIskonto2Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto2Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1369
            // 
            this.labelControl1369 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkMaksimumIskonto1Yuzdesi
            // 
            this.DepolarArasiSevkMaksimumIskonto1Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1370
            // 
            this.labelControl1370 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca
            // 
            this.DepolarArasiSevkPartiLotAcikSiparistenFazlaOlunca = new System.Windows.Forms.ComboBox();
            // 
            // labelControl1257
            // 
            this.labelControl1257 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkKaynakDepoDegistirebilir
            // 
            this.DepolarArasiSevkKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // DepolarArasiSevkHedefDepoDegistirebilir
            // 
            this.DepolarArasiSevkHedefDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl1173
            // 
            this.labelControl1173 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1174
            // 
            this.labelControl1174 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1176
            // 
            this.labelControl1176 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkKaynakDepoNo
            // 
            this.DepolarArasiSevkKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // DepolarArasiSevkHedefDepoNo
            // 
            this.DepolarArasiSevkHedefDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl943
            // 
            this.labelControl943 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiSezonKodlariDepolarArasiSevk
            // 
            this.EkleyebilecegiSezonKodlariDepolarArasiSevk = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl949
            // 
            this.labelControl949 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiKategorilerDepolarArasiSevk
            // 
            this.EkleyebilecegiKategorilerDepolarArasiSevk = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl950
            // 
            this.labelControl950 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl951
            // 
            this.labelControl951 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiReyonlarDepolarArasiSevk
            // 
            this.EkleyebilecegiReyonlarDepolarArasiSevk = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl952
            // 
            this.labelControl952 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiMarkalarDepolarArasiSevk
            // 
            this.EkleyebilecegiMarkalarDepolarArasiSevk = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl953
            // 
            this.labelControl953 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiUreticilerDepolarArasiSevk
            // 
            this.EkleyebilecegiUreticilerDepolarArasiSevk = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl954
            // 
            this.labelControl954 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiAnaGruplarDepolarArasiSevk
            // 
            this.EkleyebilecegiAnaGruplarDepolarArasiSevk = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl955
            // 
            this.labelControl955 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevktePartiLotEksiyeDusemez
            // 
            this.DepolarArasiSevktePartiLotEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl499
            // 
            this.labelControl499 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiSevkteStokEksiyeDusemez
            // 
            this.DepolarArasiSevkteStokEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // SiparisKarsilamaDisindaDepolarArasiSevkGirilemez
            // 
            this.SiparisKarsilamaDisindaDepolarArasiSevkGirilemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl371
            // 
            this.labelControl371 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_DepolarArasiSevk
            // 
            this.EvrakSeri_DepolarArasiSevk = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl28
            // 
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            // 
            // Goster_AnaMenu_Depolar_Arasi_Sevk
            // 
            this.Goster_AnaMenu_Depolar_Arasi_Sevk = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl349
            // 
            this.labelControl349 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl350
            // 
            this.labelControl350 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaDepolarArasiSevkSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl351
            // 
            this.labelControl351 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiSevkSayfaSatirSayisi
            // 
            this.YazdirmaDepolarArasiSevkSayfaSatirSayisi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // YazdirmaDepolarArasiSevkBluetoothAygitIsmi
            // 
            this.YazdirmaDepolarArasiSevkBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl352
            // 
            this.labelControl352 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl353
            // 
            this.labelControl353 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiSevkSablonAdi
            // 
            this.YazdirmaDepolarArasiSevkSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl354
            // 
            this.labelControl354 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiSevkSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaDepolarArasiSevkSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // xtraTabPage51
            // 
            this.xtraTabPage51 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // labelControl957
            // 
            this.labelControl957 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl958
            // 
            this.labelControl958 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl959
            // 
            this.labelControl959 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl960
            // 
            this.labelControl960 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl961
            // 
            this.labelControl961 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1371
            // 
            this.labelControl1371 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1372
            // 
            this.labelControl1372 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeFisiMaksimumIskontoStoktanOku
            // 
            this.DepolarArasiNakliyeFisiMaksimumIskontoStoktanOku = new System.Windows.Forms.ComboBox();
            // 
            // labelControl1373
            // 
            this.labelControl1373 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1374
            // 
            this.labelControl1374 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeFisiMaksimumIskonto6Yuzdesi
            // 
            this.DepolarArasiNakliyeFisiMaksimumIskonto6Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1375
            // 
            this.labelControl1375 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeFisiMaksimumIskonto5Yuzdesi
            // 
            this.DepolarArasiNakliyeFisiMaksimumIskonto5Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1376
            // 
            this.labelControl1376 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeFisiMaksimumIskonto4Yuzdesi
            // 
            this.DepolarArasiNakliyeFisiMaksimumIskonto4Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1377
            // 
            this.labelControl1377 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeFisiMaksimumIskonto3Yuzdesi
            // 
            this.DepolarArasiNakliyeFisiMaksimumIskonto3Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1378
            // 
            this.labelControl1378 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeFisiMaksimumIskonto2Yuzdesi
            // 
            this.DepolarArasiNakliyeFisiMaksimumIskonto2Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1379
            // 
            this.labelControl1379 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeFisiMaksimumIskonto1Yuzdesi
            // 
            this.DepolarArasiNakliyeFisiMaksimumIskonto1Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1380
            // 
            this.labelControl1380 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeNakliyeDepoDegistirebilir
            // 
            this.DepolarArasiNakliyeNakliyeDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // DepolarArasiNakliyeKaynakDepoDegistirebilir
            // 
            this.DepolarArasiNakliyeKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // DepolarArasiNakliyeHedefDepoDegistirebilir
            // 
            this.DepolarArasiNakliyeHedefDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl1182
            // 
            this.labelControl1182 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeNakliyeDepoNo
            // 
            this.DepolarArasiNakliyeNakliyeDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1178
            // 
            this.labelControl1178 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1179
            // 
            this.labelControl1179 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1180
            // 
            this.labelControl1180 = new DevExpress.XtraEditors.LabelControl();
            // 
            // DepolarArasiNakliyeKaynakDepoNo
            // 
            this.DepolarArasiNakliyeKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // DepolarArasiNakliyeHedefDepoNo
            // 
            this.DepolarArasiNakliyeHedefDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl956
            // 
            this.labelControl956 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiSezonKodlariDepolarArasiNakliye
            // 
            this.EkleyebilecegiSezonKodlariDepolarArasiNakliye = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl962
            // 
            this.labelControl962 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiKategorilerDepolarArasiNakliye
            // 
            this.EkleyebilecegiKategorilerDepolarArasiNakliye = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl963
            // 
            this.labelControl963 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl964
            // 
            this.labelControl964 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiReyonlarDepolarArasiNakliye
            // 
            this.EkleyebilecegiReyonlarDepolarArasiNakliye = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl965
            // 
            this.labelControl965 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiMarkalarDepolarArasiNakliye
            // 
            this.EkleyebilecegiMarkalarDepolarArasiNakliye = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl966
            // 
            this.labelControl966 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiUreticilerDepolarArasiNakliye
            // 
            this.EkleyebilecegiUreticilerDepolarArasiNakliye = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl967
            // 
            this.labelControl967 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiAnaGruplarDepolarArasiNakliye
            // 
            this.EkleyebilecegiAnaGruplarDepolarArasiNakliye = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl968
            // 
            this.labelControl968 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl500
            // 
            this.labelControl500 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SiparisKarsilamaDisindaDepolarArasiNakliyeGirilemez
            // 
            this.SiparisKarsilamaDisindaDepolarArasiNakliyeGirilemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl372
            // 
            this.labelControl372 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_DepolarArasiNakliye
            // 
            this.EvrakSeri_DepolarArasiNakliye = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl132
            // 
            this.labelControl132 = new DevExpress.XtraEditors.LabelControl();
            // 
            // Goster_AnaMenu_Depolar_Arasi_Nakliye
            // 
            this.Goster_AnaMenu_Depolar_Arasi_Nakliye = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl355
            // 
            this.labelControl355 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl356
            // 
            this.labelControl356 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiNakliyeSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaDepolarArasiNakliyeSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl357
            // 
            this.labelControl357 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiNakliyeSayfaSatirSayisi
            // 
            this.YazdirmaDepolarArasiNakliyeSayfaSatirSayisi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // YazdirmaDepolarArasiNakliyeBluetoothAygitIsmi
            // 
            this.YazdirmaDepolarArasiNakliyeBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl358
            // 
            this.labelControl358 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl359
            // 
            this.labelControl359 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiNakliyeSablonAdi
            // 
            this.YazdirmaDepolarArasiNakliyeSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl360
            // 
            this.labelControl360 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaDepolarArasiNakliyeSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaDepolarArasiNakliyeSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // xtraTabPage75
            // 
            this.xtraTabPage75 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // SarfCikisiKaynakDepoDegistirebilir
            // 
            this.SarfCikisiKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // SarfCikisFisiPartiLotEksiyeDusemez
            // 
            this.SarfCikisFisiPartiLotEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // SarfCikisFisiStokEksiyeDusemez
            // 
            this.SarfCikisFisiStokEksiyeDusemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl1199
            // 
            this.labelControl1199 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1200
            // 
            this.labelControl1200 = new DevExpress.XtraEditors.LabelControl();
            // 
            // SarfCikisiKaynakDepoNo
            // 
            this.SarfCikisiKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl969
            // 
            this.labelControl969 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl970
            // 
            this.labelControl970 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl971
            // 
            this.labelControl971 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl972
            // 
            this.labelControl972 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl973
            // 
            this.labelControl973 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl974
            // 
            this.labelControl974 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiSezonKodlariSarfCikisi
            // 
            this.EkleyebilecegiSezonKodlariSarfCikisi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl975
            // 
            this.labelControl975 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiKategorilerSarfCikisi
            // 
            this.EkleyebilecegiKategorilerSarfCikisi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl976
            // 
            this.labelControl976 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl977
            // 
            this.labelControl977 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiReyonlarSarfCikisi
            // 
            this.EkleyebilecegiReyonlarSarfCikisi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl978
            // 
            this.labelControl978 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiMarkalarSarfCikisi
            // 
            this.EkleyebilecegiMarkalarSarfCikisi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl979
            // 
            this.labelControl979 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiUreticilerSarfCikisi
            // 
            this.EkleyebilecegiUreticilerSarfCikisi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl980
            // 
            this.labelControl980 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiAnaGruplarSarfCikisi
            // 
            this.EkleyebilecegiAnaGruplarSarfCikisi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl981
            // 
            this.labelControl981 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl795
            // 
            this.labelControl795 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl796
            // 
            this.labelControl796 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl797
            // 
            this.labelControl797 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSarfCikisiDepoFisiSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaSarfCikisiDepoFisiSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // YazdirmaSarfCikisiDepoFisiBluetoothAygitIsmi
            // 
            this.YazdirmaSarfCikisiDepoFisiBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl799
            // 
            this.labelControl799 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl800
            // 
            this.labelControl800 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSarfCikisiDepoFisiSablonAdi
            // 
            this.YazdirmaSarfCikisiDepoFisiSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl801
            // 
            this.labelControl801 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaSarfCikisiDepoFisiSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaSarfCikisiDepoFisiSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl785
            // 
            this.labelControl785 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_SarfCikisiDepoFisi
            // 
            this.EvrakSeri_SarfCikisiDepoFisi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl786
            // 
            this.labelControl786 = new DevExpress.XtraEditors.LabelControl();
            // 
            // Goster_AnaMenu_Sarf_Cikisi_Depo_Fisi
            // 
            this.Goster_AnaMenu_Sarf_Cikisi_Depo_Fisi = new DevExpress.XtraEditors.CheckEdit();
            // 
            // xtraTabPage52
            // 
            this.xtraTabPage52 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // labelControl983
            // 
            this.labelControl983 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl984
            // 
            this.labelControl984 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl985
            // 
            this.labelControl985 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl986
            // 
            this.labelControl986 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl987
            // 
            this.labelControl987 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1381
            // 
            this.labelControl1381 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1382
            // 
            this.labelControl1382 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisFaturasiMaksimumIskontoStoktanOku
            // 
            this.AlisFaturasiMaksimumIskontoStoktanOku = new System.Windows.Forms.ComboBox();
            // 
            // labelControl1383
            // 
            this.labelControl1383 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1384
            // 
            this.labelControl1384 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisFaturasiMaksimumIskonto6Yuzdesi
            // 
            this.AlisFaturasiMaksimumIskonto6Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1385
            // 
            this.labelControl1385 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisFaturasiMaksimumIskonto5Yuzdesi
            // 
            this.AlisFaturasiMaksimumIskonto5Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1386
            // 
            this.labelControl1386 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisFaturasiMaksimumIskonto4Yuzdesi
            // 
            this.AlisFaturasiMaksimumIskonto4Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1387
            // 
            this.labelControl1387 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisFaturasiMaksimumIskonto3Yuzdesi
            // 
            this.AlisFaturasiMaksimumIskonto3Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1388
            // 
            this.labelControl1388 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisFaturasiMaksimumIskonto2Yuzdesi
            // 
            this.AlisFaturasiMaksimumIskonto2Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1389
            // 
            this.labelControl1389 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisFaturasiMaksimumIskonto1Yuzdesi
            // 
            this.AlisFaturasiMaksimumIskonto1Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1390
            // 
            this.labelControl1390 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisFaturasiKaynakDepoDegistirebilir
            // 
            this.AlisFaturasiKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl1189
            // 
            this.labelControl1189 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1190
            // 
            this.labelControl1190 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisFaturasiKaynakDepoNo
            // 
            this.AlisFaturasiKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl982
            // 
            this.labelControl982 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiSezonKodlariAlisFaturasi
            // 
            this.EkleyebilecegiSezonKodlariAlisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl988
            // 
            this.labelControl988 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiKategorilerAlisFaturasi
            // 
            this.EkleyebilecegiKategorilerAlisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl989
            // 
            this.labelControl989 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl990
            // 
            this.labelControl990 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiReyonlarAlisFaturasi
            // 
            this.EkleyebilecegiReyonlarAlisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl991
            // 
            this.labelControl991 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiMarkalarAlisFaturasi
            // 
            this.EkleyebilecegiMarkalarAlisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl992
            // 
            this.labelControl992 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiUreticilerAlisFaturasi
            // 
            this.EkleyebilecegiUreticilerAlisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl993
            // 
            this.labelControl993 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EkleyebilecegiAnaGruplarAlisFaturasi
            // 
            this.EkleyebilecegiAnaGruplarAlisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl994
            // 
            this.labelControl994 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl798
            // 
            this.labelControl798 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl802
            // 
            this.labelControl802 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl803
            // 
            this.labelControl803 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaAlisFaturasiSatirlarArasiBeklemeSuresi
            // 
            this.YazdirmaAlisFaturasiSatirlarArasiBeklemeSuresi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // YazdirmaAlisFaturasiBluetoothAygitIsmi
            // 
            this.YazdirmaAlisFaturasiBluetoothAygitIsmi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl805
            // 
            this.labelControl805 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl806
            // 
            this.labelControl806 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaAlisFaturasiSablonAdi
            // 
            this.YazdirmaAlisFaturasiSablonAdi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl807
            // 
            this.labelControl807 = new DevExpress.XtraEditors.LabelControl();
            // 
            // YazdirmaAlisFaturasiSadeceAktarilanlariYazdirabilir
            // 
            this.YazdirmaAlisFaturasiSadeceAktarilanlariYazdirabilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisFaturasindaOtomatikIadeYap
            // 
            this.AlisFaturasindaOtomatikIadeYap = new DevExpress.XtraEditors.CheckEdit();
            // 
            // SiparisKarsilamaDisindaAlisFaturasiGirilemez
            // 
            this.SiparisKarsilamaDisindaAlisFaturasiGirilemez = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl373
            // 
            this.labelControl373 = new DevExpress.XtraEditors.LabelControl();
            // 
            // EvrakSeri_AlisFaturasi
            // 
            this.EvrakSeri_AlisFaturasi = new DevExpress.XtraEditors.TextEdit();
            // 
            // labelControl20
            // 
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            // 
            // Goster_AnaMenu_Alis_Faturasi
            // 
            this.Goster_AnaMenu_Alis_Faturasi = new DevExpress.XtraEditors.CheckEdit();
            // 
            // CariKilitliIseFaturaAlma
            // 
            this.CariKilitliIseFaturaAlma = new DevExpress.XtraEditors.CheckEdit();
            // 
            // xtraTabPage53
            // 
            this.xtraTabPage53 = new DevExpress.XtraTab.XtraTabPage();
            // 
            // labelControl996
            // 
            this.labelControl996 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl997
            // 
            this.labelControl997 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl998
            // 
            this.labelControl998 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl999
            // 
            this.labelControl999 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1000
            // 
            this.labelControl1000 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1411
            // 
            this.labelControl1411 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1412
            // 
            this.labelControl1412 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiMaksimumIskontoStoktanOku
            // 
            this.AlisIrsaliyesiMaksimumIskontoStoktanOku = new System.Windows.Forms.ComboBox();
            // 
            // labelControl1413
            // 
            this.labelControl1413 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1414
            // 
            this.labelControl1414 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiMaksimumIskonto6Yuzdesi
            // 
            this.AlisIrsaliyesiMaksimumIskonto6Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1415
            // 
            this.labelControl1415 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiMaksimumIskonto5Yuzdesi
            // 
            this.AlisIrsaliyesiMaksimumIskonto5Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1416
            // 
            this.labelControl1416 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiMaksimumIskonto4Yuzdesi
            // 
            this.AlisIrsaliyesiMaksimumIskonto4Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1417
            // 
            this.labelControl1417 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiMaksimumIskonto3Yuzdesi
            // 
            this.AlisIrsaliyesiMaksimumIskonto3Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1418
            // 
            this.labelControl1418 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiMaksimumIskonto2Yuzdesi
            // 
            this.AlisIrsaliyesiMaksimumIskonto2Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1419
            // 
            this.labelControl1419 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiMaksimumIskonto1Yuzdesi
            // 
            this.AlisIrsaliyesiMaksimumIskonto1Yuzdesi = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1420
            // 
            this.labelControl1420 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiKaynakDepoDegistirebilir
            // 
            this.AlisIrsaliyesiKaynakDepoDegistirebilir = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl1183
            // 
            this.labelControl1183 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1184
            // 
            this.labelControl1184 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiKaynakDepoNo
            // 
            this.AlisIrsaliyesiKaynakDepoNo = new DevExpress.XtraEditors.SpinEdit();
            // 
            // labelControl1120
            // 
            this.labelControl1120 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1119
            // 
            this.labelControl1119 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1118
            // 
            this.labelControl1118 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1162
            // 
            this.labelControl1162 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1163
            // 
            this.labelControl1163 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1165
            // 
            this.labelControl1165 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1166
            // 
            this.labelControl1166 = new DevExpress.XtraEditors.LabelControl();
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            // 
            // AlisIrsaliyesiAciklama10GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama10GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiAciklama9GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama9GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiAciklama8GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama8GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiAciklama7GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama7GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiAciklama6GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama6GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiAciklama5GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama5GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiAciklama4GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama4GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiAciklama3GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama3GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiAciklama2GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama2GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiAciklama1GorunenIsim
            // 
            this.AlisIrsaliyesiAciklama1GorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiBelgeNoGorunenIsim
            // 
            this.AlisIrsaliyesiBelgeNoGorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiEvrakSiraGorunenIsim
            // 
            this.AlisIrsaliyesiEvrakSiraGorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiEvrakSeriGorunenIsim
            // 
            this.AlisIrsaliyesiEvrakSeriGorunenIsim = new DevExpress.XtraEditors.TextEdit();
            // 
            // AlisIrsaliyesiEvrakSeriMaksimumUzunluk
            // 
            this.AlisIrsaliyesiEvrakSeriMaksimumUzunluk = new DevExpress.XtraEditors.SpinEdit();
            // 
            // AlisIrsaliyesiEvrakSeriMinimumUzunluk
            // 
            this.AlisIrsaliyesiEvrakSeriMinimumUzunluk = new DevExpress.XtraEditors.SpinEdit();
            // 
            // AlisIrsaliyesiBelgeNoGorme
            // 
            this.AlisIrsaliyesiBelgeNoGorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiEvrakSiraGorme
            // 
            this.AlisIrsaliyesiEvrakSiraGorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiEvrakSeriGorme
            // 
            this.AlisIrsaliyesiEvrakSeriGorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama5Degistirme
            // 
            this.AlisIrsaliyesiAciklama5Degistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiBelgeNoDegistirme
            // 
            this.AlisIrsaliyesiBelgeNoDegistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama2Degistirme
            // 
            this.AlisIrsaliyesiAciklama2Degistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama8Degistirme
            // 
            this.AlisIrsaliyesiAciklama8Degistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama7Degistirme
            // 
            this.AlisIrsaliyesiAciklama7Degistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama4Degistirme
            // 
            this.AlisIrsaliyesiAciklama4Degistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama3Degistirme
            // 
            this.AlisIrsaliyesiAciklama3Degistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiEvrakSeriDegistirme
            // 
            this.AlisIrsaliyesiEvrakSeriDegistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiEvrakSiraDegistirme
            // 
            this.AlisIrsaliyesiEvrakSiraDegistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama1Degistirme
            // 
            this.AlisIrsaliyesiAciklama1Degistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama1Gorme
            // 
            this.AlisIrsaliyesiAciklama1Gorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama2Gorme
            // 
            this.AlisIrsaliyesiAciklama2Gorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama3Gorme
            // 
            this.AlisIrsaliyesiAciklama3Gorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama4Gorme
            // 
            this.AlisIrsaliyesiAciklama4Gorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama5Gorme
            // 
            this.AlisIrsaliyesiAciklama5Gorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama6Gorme
            // 
            this.AlisIrsaliyesiAciklama6Gorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama7Gorme
            // 
            this.AlisIrsaliyesiAciklama7Gorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama8Gorme
            // 
            this.AlisIrsaliyesiAciklama8Gorme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama6Degistirme
            // 
            this.AlisIrsaliyesiAciklama6Degistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiEvrakSeriZorunlu
            // 
            this.AlisIrsaliyesiEvrakSeriZorunlu = new DevExpress.XtraEditors.CheckEdit();
            // 
            // labelControl1133
            // 
            this.labelControl1133 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1134
            // 
            this.labelControl1134 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1135
            // 
            this.labelControl1135 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1158
            // 
            this.labelControl1158 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1157
            // 
            this.labelControl1157 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1156
            // 
            this.labelControl1156 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1155
            // 
            this.labelControl1155 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1154
            // 
            this.labelControl1154 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1153
            // 
            this.labelControl1153 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1152
            // 
            this.labelControl1152 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1151
            // 
            this.labelControl1151 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1150
            // 
            this.labelControl1150 = new DevExpress.XtraEditors.LabelControl();
            // 
            // labelControl1149
            // 
            this.labelControl1149 = new DevExpress.XtraEditors.LabelControl();
            // 
            // AlisIrsaliyesiAciklama9Degistirme
            // 
            this.AlisIrsaliyesiAciklama9Degistirme = new DevExpress.XtraEditors.CheckEdit();
            // 
            // AlisIrsaliyesiAciklama10Degistirme
            // 
            this.AlisIrsaliyesiAciklama10Degistirme = new DevExpress.XtraEditors.CheckEdit();
        }
    }
}
