/*
 * Copies 160 stored parameter values from a Parametreler into the matching properties of an
 * EvrakParametreler, one straight-line assignment per property with no branching after the null
 * check. Each value is fetched by a fixed key through _GetParametre and read with the getter that
 * fits the property type: _GetBoolean, _GetInt, _GetString or _GetDouble. The assignments fall
 * into three blocks: document-entry rules with the per-firm switch settings, then the Gorme flags
 * plus one percentage, then the Ekleyebilecegi strings per category and document kind. The four
 * FirmaDegisince...Degistir flags set here gate what EvrakParametreleriFirmaHedefleri.Doldur later
 * fills, so this method must run first on the same target.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar;

public static class EvrakParametreleriKurucu
{
    /// <summary>
    /// Equals the number of assignments in Doldur: 26 in the first block, 38 in the second and 96
    /// in the third, giving 160. Nothing here enforces that match, so adding or removing an
    /// assignment leaves the two apart unless this value is changed too.
    /// </summary>
    public const int AtamaSayisi = 160;

    /// <summary>
    /// Writes straight into the caller's hedef and returns nothing. Each value needs one
    /// _GetParametre lookup, so a call makes 160 lookups. Every assignment is unconditional, so
    /// calling it with a different source overwrites all 160 properties, and repeating a call with
    /// the same source gives the same result.
    /// </summary>
    public static void Doldur(EvrakParametreler hedef, Parametreler kaynak)
    {
        // A null target or source ends the call quietly with no property written, so callers get
        // no error and hedef keeps its previous state.
        if (hedef == null || kaynak == null)
        {
            return;
        }

        // Several keys in this block differ from their property names. For example, Miktar2Arttir
        // is read from StokEklemedeMiktar2Arttir and SiparisCagrilabilir_fl from
        // EvrakGirisiSiparisCagrilabilir, so search by the key string rather than the property
        // name when tracing a setting.
        hedef.Miktar2Arttir = kaynak._GetParametre("StokEklemedeMiktar2Arttir")._GetBoolean;
        hedef.BarkodSatirAciklamasinaYaz = kaynak._GetParametre("BarkodSatirAciklamasinaYazilsin")._GetBoolean;
        hedef.SiparisCagrilabilir_fl = kaynak._GetParametre("EvrakGirisiSiparisCagrilabilir")._GetBoolean;
        // MaksimumSatirSayisi is the only integer in this stretch. It is copied as stored with no
        // range check, so a zero or negative stored value passes through unchanged.
        hedef.MaksimumSatirSayisi = kaynak._GetParametre("EvrakGirisiMaksimumSatirSayisi")._GetInt;
        hedef.EvrakGirisiBarkodOkuyucuZorunlu = kaynak._GetParametre("EvrakGirisiBarkodOkuyucuZorunlu")._GetBoolean;
        // The six CariKilitliIse flags are read one after another, each into a property with the
        // same name as its key.
        hedef.CariKilitliIseSiparisAlma = kaynak._GetParametre("CariKilitliIseSiparisAlma")._GetBoolean;
        hedef.CariKilitliIseFaturaKesme = kaynak._GetParametre("CariKilitliIseFaturaKesme")._GetBoolean;
        hedef.CariKilitliIseIrsaliyeKesme = kaynak._GetParametre("CariKilitliIseIrsaliyeKesme")._GetBoolean;
        hedef.CariKilitliIseFaturaAlma = kaynak._GetParametre("CariKilitliIseFaturaAlma")._GetBoolean;
        hedef.CariKilitliIseIrsaliyeAlma = kaynak._GetParametre("CariKilitliIseIrsaliyeAlma")._GetBoolean;
        hedef.CariKilitliIseTahsilatYapma = kaynak._GetParametre("CariKilitliIseTahsilatYapma")._GetBoolean;
        // These four flags decide which groups EvrakParametreleriFirmaHedefleri.Doldur fills. This
        // method never touches the slot targets themselves, so changing a flag here does not clear
        // or refill targets that were filled earlier.
        hedef.FirmaDegisinceSubeDegistir = kaynak._GetParametre("FirmaDegisinceSubeDegistir")._GetBoolean;
        hedef.FirmaDegisinceDepoDegistir = kaynak._GetParametre("FirmaDegisinceDepoDegistir")._GetBoolean;
        hedef.FirmaDegisinceSorumlulukMerkeziDegistir = kaynak._GetParametre("FirmaDegisinceSorumlulukMerkeziDegistir")._GetBoolean;
        hedef.FirmaDegisinceProjeKoduDegistir = kaynak._GetParametre("FirmaDegisinceProjeKoduDegistir")._GetBoolean;
        // The evrak-seri flag has no group in the target-filling method. Its four slot strings
        // below are copied here on every call whatever the flag holds, and they stay plain strings
        // rather than being looked up.
        hedef.FirmaDegisinceEvrakSeriDegistir = kaynak._GetParametre("FirmaDegisinceEvrakSeriDegistir")._GetBoolean;
        hedef.FirmaDegisinceEvrakSeriDegistirFirmaNo0 = kaynak._GetParametre("FirmaDegisinceEvrakSeriDegistirFirmaNo0")._GetString;
        hedef.FirmaDegisinceEvrakSeriDegistirFirmaNo1 = kaynak._GetParametre("FirmaDegisinceEvrakSeriDegistirFirmaNo1")._GetString;
        hedef.FirmaDegisinceEvrakSeriDegistirFirmaNo2 = kaynak._GetParametre("FirmaDegisinceEvrakSeriDegistirFirmaNo2")._GetString;
        hedef.FirmaDegisinceEvrakSeriDegistirFirmaNo3 = kaynak._GetParametre("FirmaDegisinceEvrakSeriDegistirFirmaNo3")._GetString;
        // The four FirmaDegisinceFirmaNo values are plain integers copied as stored, with the same
        // 0 to 3 suffixes as the slot properties.
        hedef.FirmaDegisinceFirmaNo0 = kaynak._GetParametre("FirmaDegisinceFirmaNo0")._GetInt;
        hedef.FirmaDegisinceFirmaNo1 = kaynak._GetParametre("FirmaDegisinceFirmaNo1")._GetInt;
        hedef.FirmaDegisinceFirmaNo2 = kaynak._GetParametre("FirmaDegisinceFirmaNo2")._GetInt;
        hedef.FirmaDegisinceFirmaNo3 = kaynak._GetParametre("FirmaDegisinceFirmaNo3")._GetInt;
        // The stored integer is cast straight to the enum. C# does not check such a cast, so a
        // number with no named member still lands in the property as an unnamed enum value instead
        // of failing here.
        hedef.sepet_siralama_secenegi = (enum_evrak_sepet_siralama_secenekleri)kaynak._GetParametre("EvrakSepetSiralamaSecenegi")._GetInt;
        // This is the same unchecked cast into a different enum type. When editing, keep each key
        // paired with its own enum.
        hedef.karsilama_siralama_secenegi = (enum_evrak_karsilama_siralama_secenekleri)kaynak._GetParametre("EvrakKarsilamaSiralamaSecenegi")._GetInt;

        // In this block every property has the same name as its key and is read as a boolean, 37
        // in all, ending with GormeSiparisTeslimTuru.
        hedef.GormeFirmaNo = kaynak._GetParametre("GormeFirmaNo")._GetBoolean;
        hedef.GormeSubeNo = kaynak._GetParametre("GormeSubeNo")._GetBoolean;
        hedef.GormeNormalIade = kaynak._GetParametre("GormeNormalIade")._GetBoolean;
        hedef.GormeTicaretTuru = kaynak._GetParametre("GormeTicaretTuru")._GetBoolean;
        hedef.GormeEvrakSeri = kaynak._GetParametre("GormeEvrakSeri")._GetBoolean;
        hedef.GormeEvrakSira = kaynak._GetParametre("GormeEvrakSira")._GetBoolean;
        hedef.GormeBelgeNo = kaynak._GetParametre("GormeBelgeNo")._GetBoolean;
        hedef.GormeBelgeTarihi = kaynak._GetParametre("GormeBelgeTarihi")._GetBoolean;
        hedef.GormeCariKodu = kaynak._GetParametre("GormeCariKodu")._GetBoolean;
        hedef.GormeCariAdres = kaynak._GetParametre("GormeCariAdres")._GetBoolean;
        hedef.GormeKapamaSekli = kaynak._GetParametre("GormeKapamaSekli")._GetBoolean;
        hedef.GormeKapamaHesapKodu = kaynak._GetParametre("GormeKapamaHesapKodu")._GetBoolean;
        hedef.GormeOdemePlani = kaynak._GetParametre("GormeOdemePlani")._GetBoolean;
        hedef.GormeFiyatListesi = kaynak._GetParametre("GormeFiyatListesi")._GetBoolean;
        hedef.GormeDovizCinsi = kaynak._GetParametre("GormeDovizCinsi")._GetBoolean;
        hedef.GormeKur = kaynak._GetParametre("GormeKur")._GetBoolean;
        hedef.GormeProje = kaynak._GetParametre("GormeProje")._GetBoolean;
        hedef.GormeSorumlulukMerkezi = kaynak._GetParametre("GormeSorumlulukMerkezi")._GetBoolean;
        hedef.GormeHareketGrupKodu1 = kaynak._GetParametre("GormeHareketGrupKodu1")._GetBoolean;
        hedef.GormeHareketGrupKodu2 = kaynak._GetParametre("GormeHareketGrupKodu2")._GetBoolean;
        hedef.GormeHareketGrupKodu3 = kaynak._GetParametre("GormeHareketGrupKodu3")._GetBoolean;
        hedef.GormeKaynakDepo = kaynak._GetParametre("GormeKaynakDepo")._GetBoolean;
        hedef.GormeNakliyeDepo = kaynak._GetParametre("GormeNakliyeDepo")._GetBoolean;
        hedef.GormeHedefDepo = kaynak._GetParametre("GormeHedefDepo")._GetBoolean;
        hedef.GormeTarih = kaynak._GetParametre("GormeTarih")._GetBoolean;
        hedef.GormeTeslimTarihi = kaynak._GetParametre("GormeTeslimTarihi")._GetBoolean;
        hedef.GormeAciklama1 = kaynak._GetParametre("GormeAciklama1")._GetBoolean;
        hedef.GormeAciklama2 = kaynak._GetParametre("GormeAciklama2")._GetBoolean;
        hedef.GormeAciklama3 = kaynak._GetParametre("GormeAciklama3")._GetBoolean;
        hedef.GormeAciklama4 = kaynak._GetParametre("GormeAciklama4")._GetBoolean;
        hedef.GormeAciklama5 = kaynak._GetParametre("GormeAciklama5")._GetBoolean;
        hedef.GormeAciklama6 = kaynak._GetParametre("GormeAciklama6")._GetBoolean;
        hedef.GormeAciklama7 = kaynak._GetParametre("GormeAciklama7")._GetBoolean;
        hedef.GormeAciklama8 = kaynak._GetParametre("GormeAciklama8")._GetBoolean;
        hedef.GormeAciklama9 = kaynak._GetParametre("GormeAciklama9")._GetBoolean;
        hedef.GormeAciklama10 = kaynak._GetParametre("GormeAciklama10")._GetBoolean;
        hedef.GormeSiparisTeslimTuru = kaynak._GetParametre("GormeSiparisTeslimTuru")._GetBoolean;
        // This is the only double read in the method. Like the other values it is copied without
        // clamping, so a negative or very large percentage reaches the property exactly as stored.
        hedef.SiparisFazlaKarsilamaYuzdesi = kaynak._GetParametre("SiparisFazlaKarsilamaYuzdesi")._GetDouble;

        // This block holds 96 strings: six categories (AnaGruplar, Ureticiler, Reyonlar, Markalar,
        // Kategoriler, SezonKodlari) for each of 16 document kinds, always in that category order,
        // so 6 × 16 = 96. Key and property name match exactly, so a new document kind needs six
        // lines in the same pattern plus a matching change to AtamaSayisi. The strings are copied
        // untouched, and this method does not split or parse their contents.
        hedef.EkleyebilecegiAnaGruplarAlinanSiparis = kaynak._GetParametre("EkleyebilecegiAnaGruplarAlinanSiparis")._GetString;
        hedef.EkleyebilecegiUreticilerAlinanSiparis = kaynak._GetParametre("EkleyebilecegiUreticilerAlinanSiparis")._GetString;
        hedef.EkleyebilecegiReyonlarAlinanSiparis = kaynak._GetParametre("EkleyebilecegiReyonlarAlinanSiparis")._GetString;
        hedef.EkleyebilecegiMarkalarAlinanSiparis = kaynak._GetParametre("EkleyebilecegiMarkalarAlinanSiparis")._GetString;
        hedef.EkleyebilecegiKategorilerAlinanSiparis = kaynak._GetParametre("EkleyebilecegiKategorilerAlinanSiparis")._GetString;
        hedef.EkleyebilecegiSezonKodlariAlinanSiparis = kaynak._GetParametre("EkleyebilecegiSezonKodlariAlinanSiparis")._GetString;
        hedef.EkleyebilecegiAnaGruplarProformaSiparis = kaynak._GetParametre("EkleyebilecegiAnaGruplarProformaSiparis")._GetString;
        hedef.EkleyebilecegiUreticilerProformaSiparis = kaynak._GetParametre("EkleyebilecegiUreticilerProformaSiparis")._GetString;
        hedef.EkleyebilecegiReyonlarProformaSiparis = kaynak._GetParametre("EkleyebilecegiReyonlarProformaSiparis")._GetString;
        hedef.EkleyebilecegiMarkalarProformaSiparis = kaynak._GetParametre("EkleyebilecegiMarkalarProformaSiparis")._GetString;
        hedef.EkleyebilecegiKategorilerProformaSiparis = kaynak._GetParametre("EkleyebilecegiKategorilerProformaSiparis")._GetString;
        hedef.EkleyebilecegiSezonKodlariProformaSiparis = kaynak._GetParametre("EkleyebilecegiSezonKodlariProformaSiparis")._GetString;
        hedef.EkleyebilecegiAnaGruplarVerilenTeklif = kaynak._GetParametre("EkleyebilecegiAnaGruplarVerilenTeklif")._GetString;
        hedef.EkleyebilecegiUreticilerVerilenTeklif = kaynak._GetParametre("EkleyebilecegiUreticilerVerilenTeklif")._GetString;
        hedef.EkleyebilecegiReyonlarVerilenTeklif = kaynak._GetParametre("EkleyebilecegiReyonlarVerilenTeklif")._GetString;
        hedef.EkleyebilecegiMarkalarVerilenTeklif = kaynak._GetParametre("EkleyebilecegiMarkalarVerilenTeklif")._GetString;
        hedef.EkleyebilecegiKategorilerVerilenTeklif = kaynak._GetParametre("EkleyebilecegiKategorilerVerilenTeklif")._GetString;
        hedef.EkleyebilecegiSezonKodlariVerilenTeklif = kaynak._GetParametre("EkleyebilecegiSezonKodlariVerilenTeklif")._GetString;
        hedef.EkleyebilecegiAnaGruplarSatisFaturasi = kaynak._GetParametre("EkleyebilecegiAnaGruplarSatisFaturasi")._GetString;
        hedef.EkleyebilecegiUreticilerSatisFaturasi = kaynak._GetParametre("EkleyebilecegiUreticilerSatisFaturasi")._GetString;
        hedef.EkleyebilecegiReyonlarSatisFaturasi = kaynak._GetParametre("EkleyebilecegiReyonlarSatisFaturasi")._GetString;
        hedef.EkleyebilecegiMarkalarSatisFaturasi = kaynak._GetParametre("EkleyebilecegiMarkalarSatisFaturasi")._GetString;
        hedef.EkleyebilecegiKategorilerSatisFaturasi = kaynak._GetParametre("EkleyebilecegiKategorilerSatisFaturasi")._GetString;
        hedef.EkleyebilecegiSezonKodlariSatisFaturasi = kaynak._GetParametre("EkleyebilecegiSezonKodlariSatisFaturasi")._GetString;
        hedef.EkleyebilecegiAnaGruplarSatisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiAnaGruplarSatisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiUreticilerSatisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiUreticilerSatisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiReyonlarSatisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiReyonlarSatisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiMarkalarSatisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiMarkalarSatisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiKategorilerSatisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiKategorilerSatisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiSezonKodlariSatisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiSezonKodlariSatisIrsaliyesi")._GetString;
        // The three DepolarArasi kinds follow (Siparis, Sevk and Nakliye), each with its own set
        // of six keys.
        hedef.EkleyebilecegiAnaGruplarDepolarArasiSiparis = kaynak._GetParametre("EkleyebilecegiAnaGruplarDepolarArasiSiparis")._GetString;
        hedef.EkleyebilecegiUreticilerDepolarArasiSiparis = kaynak._GetParametre("EkleyebilecegiUreticilerDepolarArasiSiparis")._GetString;
        hedef.EkleyebilecegiReyonlarDepolarArasiSiparis = kaynak._GetParametre("EkleyebilecegiReyonlarDepolarArasiSiparis")._GetString;
        hedef.EkleyebilecegiMarkalarDepolarArasiSiparis = kaynak._GetParametre("EkleyebilecegiMarkalarDepolarArasiSiparis")._GetString;
        hedef.EkleyebilecegiKategorilerDepolarArasiSiparis = kaynak._GetParametre("EkleyebilecegiKategorilerDepolarArasiSiparis")._GetString;
        hedef.EkleyebilecegiSezonKodlariDepolarArasiSiparis = kaynak._GetParametre("EkleyebilecegiSezonKodlariDepolarArasiSiparis")._GetString;
        hedef.EkleyebilecegiAnaGruplarDepolarArasiSevk = kaynak._GetParametre("EkleyebilecegiAnaGruplarDepolarArasiSevk")._GetString;
        hedef.EkleyebilecegiUreticilerDepolarArasiSevk = kaynak._GetParametre("EkleyebilecegiUreticilerDepolarArasiSevk")._GetString;
        hedef.EkleyebilecegiReyonlarDepolarArasiSevk = kaynak._GetParametre("EkleyebilecegiReyonlarDepolarArasiSevk")._GetString;
        hedef.EkleyebilecegiMarkalarDepolarArasiSevk = kaynak._GetParametre("EkleyebilecegiMarkalarDepolarArasiSevk")._GetString;
        hedef.EkleyebilecegiKategorilerDepolarArasiSevk = kaynak._GetParametre("EkleyebilecegiKategorilerDepolarArasiSevk")._GetString;
        hedef.EkleyebilecegiSezonKodlariDepolarArasiSevk = kaynak._GetParametre("EkleyebilecegiSezonKodlariDepolarArasiSevk")._GetString;
        hedef.EkleyebilecegiAnaGruplarDepolarArasiNakliye = kaynak._GetParametre("EkleyebilecegiAnaGruplarDepolarArasiNakliye")._GetString;
        hedef.EkleyebilecegiUreticilerDepolarArasiNakliye = kaynak._GetParametre("EkleyebilecegiUreticilerDepolarArasiNakliye")._GetString;
        hedef.EkleyebilecegiReyonlarDepolarArasiNakliye = kaynak._GetParametre("EkleyebilecegiReyonlarDepolarArasiNakliye")._GetString;
        hedef.EkleyebilecegiMarkalarDepolarArasiNakliye = kaynak._GetParametre("EkleyebilecegiMarkalarDepolarArasiNakliye")._GetString;
        hedef.EkleyebilecegiKategorilerDepolarArasiNakliye = kaynak._GetParametre("EkleyebilecegiKategorilerDepolarArasiNakliye")._GetString;
        hedef.EkleyebilecegiSezonKodlariDepolarArasiNakliye = kaynak._GetParametre("EkleyebilecegiSezonKodlariDepolarArasiNakliye")._GetString;
        hedef.EkleyebilecegiAnaGruplarSarfCikisi = kaynak._GetParametre("EkleyebilecegiAnaGruplarSarfCikisi")._GetString;
        hedef.EkleyebilecegiUreticilerSarfCikisi = kaynak._GetParametre("EkleyebilecegiUreticilerSarfCikisi")._GetString;
        hedef.EkleyebilecegiReyonlarSarfCikisi = kaynak._GetParametre("EkleyebilecegiReyonlarSarfCikisi")._GetString;
        hedef.EkleyebilecegiMarkalarSarfCikisi = kaynak._GetParametre("EkleyebilecegiMarkalarSarfCikisi")._GetString;
        hedef.EkleyebilecegiKategorilerSarfCikisi = kaynak._GetParametre("EkleyebilecegiKategorilerSarfCikisi")._GetString;
        hedef.EkleyebilecegiSezonKodlariSarfCikisi = kaynak._GetParametre("EkleyebilecegiSezonKodlariSarfCikisi")._GetString;
        // Keys are plain string literals, so a misspelled key here is not caught by the compiler.
        // It only shows up when _GetParametre runs with it.
        hedef.EkleyebilecegiAnaGruplarAlisFaturasi = kaynak._GetParametre("EkleyebilecegiAnaGruplarAlisFaturasi")._GetString;
        hedef.EkleyebilecegiUreticilerAlisFaturasi = kaynak._GetParametre("EkleyebilecegiUreticilerAlisFaturasi")._GetString;
        hedef.EkleyebilecegiReyonlarAlisFaturasi = kaynak._GetParametre("EkleyebilecegiReyonlarAlisFaturasi")._GetString;
        hedef.EkleyebilecegiMarkalarAlisFaturasi = kaynak._GetParametre("EkleyebilecegiMarkalarAlisFaturasi")._GetString;
        hedef.EkleyebilecegiKategorilerAlisFaturasi = kaynak._GetParametre("EkleyebilecegiKategorilerAlisFaturasi")._GetString;
        hedef.EkleyebilecegiSezonKodlariAlisFaturasi = kaynak._GetParametre("EkleyebilecegiSezonKodlariAlisFaturasi")._GetString;
        hedef.EkleyebilecegiAnaGruplarAlisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiAnaGruplarAlisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiUreticilerAlisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiUreticilerAlisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiReyonlarAlisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiReyonlarAlisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiMarkalarAlisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiMarkalarAlisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiKategorilerAlisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiKategorilerAlisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiSezonKodlariAlisIrsaliyesi = kaynak._GetParametre("EkleyebilecegiSezonKodlariAlisIrsaliyesi")._GetString;
        hedef.EkleyebilecegiAnaGruplarVerilenSiparis = kaynak._GetParametre("EkleyebilecegiAnaGruplarVerilenSiparis")._GetString;
        hedef.EkleyebilecegiUreticilerVerilenSiparis = kaynak._GetParametre("EkleyebilecegiUreticilerVerilenSiparis")._GetString;
        hedef.EkleyebilecegiReyonlarVerilenSiparis = kaynak._GetParametre("EkleyebilecegiReyonlarVerilenSiparis")._GetString;
        hedef.EkleyebilecegiMarkalarVerilenSiparis = kaynak._GetParametre("EkleyebilecegiMarkalarVerilenSiparis")._GetString;
        hedef.EkleyebilecegiKategorilerVerilenSiparis = kaynak._GetParametre("EkleyebilecegiKategorilerVerilenSiparis")._GetString;
        hedef.EkleyebilecegiSezonKodlariVerilenSiparis = kaynak._GetParametre("EkleyebilecegiSezonKodlariVerilenSiparis")._GetString;
        // The SatinAlmaTalep and StokEtiketBasimi groups keep the same six-line layout as every
        // earlier kind.
        hedef.EkleyebilecegiAnaGruplarSatinAlmaTalep = kaynak._GetParametre("EkleyebilecegiAnaGruplarSatinAlmaTalep")._GetString;
        hedef.EkleyebilecegiUreticilerSatinAlmaTalep = kaynak._GetParametre("EkleyebilecegiUreticilerSatinAlmaTalep")._GetString;
        hedef.EkleyebilecegiReyonlarSatinAlmaTalep = kaynak._GetParametre("EkleyebilecegiReyonlarSatinAlmaTalep")._GetString;
        hedef.EkleyebilecegiMarkalarSatinAlmaTalep = kaynak._GetParametre("EkleyebilecegiMarkalarSatinAlmaTalep")._GetString;
        hedef.EkleyebilecegiKategorilerSatinAlmaTalep = kaynak._GetParametre("EkleyebilecegiKategorilerSatinAlmaTalep")._GetString;
        hedef.EkleyebilecegiSezonKodlariSatinAlmaTalep = kaynak._GetParametre("EkleyebilecegiSezonKodlariSatinAlmaTalep")._GetString;
        hedef.EkleyebilecegiAnaGruplarStokEtiketBasimi = kaynak._GetParametre("EkleyebilecegiAnaGruplarStokEtiketBasimi")._GetString;
        hedef.EkleyebilecegiUreticilerStokEtiketBasimi = kaynak._GetParametre("EkleyebilecegiUreticilerStokEtiketBasimi")._GetString;
        hedef.EkleyebilecegiReyonlarStokEtiketBasimi = kaynak._GetParametre("EkleyebilecegiReyonlarStokEtiketBasimi")._GetString;
        hedef.EkleyebilecegiMarkalarStokEtiketBasimi = kaynak._GetParametre("EkleyebilecegiMarkalarStokEtiketBasimi")._GetString;
        hedef.EkleyebilecegiKategorilerStokEtiketBasimi = kaynak._GetParametre("EkleyebilecegiKategorilerStokEtiketBasimi")._GetString;
        hedef.EkleyebilecegiSezonKodlariStokEtiketBasimi = kaynak._GetParametre("EkleyebilecegiSezonKodlariStokEtiketBasimi")._GetString;
        // The two IadeTalep kinds close the block, Alis first and then Satis. After the last
        // assignment the method returns with nothing else changed.
        hedef.EkleyebilecegiAnaGruplarAlisIadeTalep = kaynak._GetParametre("EkleyebilecegiAnaGruplarAlisIadeTalep")._GetString;
        hedef.EkleyebilecegiUreticilerAlisIadeTalep = kaynak._GetParametre("EkleyebilecegiUreticilerAlisIadeTalep")._GetString;
        hedef.EkleyebilecegiReyonlarAlisIadeTalep = kaynak._GetParametre("EkleyebilecegiReyonlarAlisIadeTalep")._GetString;
        hedef.EkleyebilecegiMarkalarAlisIadeTalep = kaynak._GetParametre("EkleyebilecegiMarkalarAlisIadeTalep")._GetString;
        hedef.EkleyebilecegiKategorilerAlisIadeTalep = kaynak._GetParametre("EkleyebilecegiKategorilerAlisIadeTalep")._GetString;
        hedef.EkleyebilecegiSezonKodlariAlisIadeTalep = kaynak._GetParametre("EkleyebilecegiSezonKodlariAlisIadeTalep")._GetString;
        hedef.EkleyebilecegiAnaGruplarSatisIadeTalep = kaynak._GetParametre("EkleyebilecegiAnaGruplarSatisIadeTalep")._GetString;
        hedef.EkleyebilecegiUreticilerSatisIadeTalep = kaynak._GetParametre("EkleyebilecegiUreticilerSatisIadeTalep")._GetString;
        hedef.EkleyebilecegiReyonlarSatisIadeTalep = kaynak._GetParametre("EkleyebilecegiReyonlarSatisIadeTalep")._GetString;
        hedef.EkleyebilecegiMarkalarSatisIadeTalep = kaynak._GetParametre("EkleyebilecegiMarkalarSatisIadeTalep")._GetString;
        hedef.EkleyebilecegiKategorilerSatisIadeTalep = kaynak._GetParametre("EkleyebilecegiKategorilerSatisIadeTalep")._GetString;
        // This is the last of the 160 assignments counted by AtamaSayisi.
        hedef.EkleyebilecegiSezonKodlariSatisIadeTalep = kaynak._GetParametre("EkleyebilecegiSezonKodlariSatisIadeTalep")._GetString;
    }
}
