/*
 * A plain settings holder for one document. Every member is an auto-property with no logic, so
 * nothing here validates, derives or links values. Evrak creates one instance per document; its
 * constructor fills it from the user parameters and then replaces the tax definition list with the
 * reader's result. Strings start as empty strings, the firm-slot objects start as null, and
 * numbers and flags keep their type defaults until filled.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Subeler;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Bir evrakın kullanıcı parametrelerinden kopyalanan ayarları (<see cref="EvrakParametreleriKurucu"/>,
/// <see cref="EvrakParametreleriFirmaHedefleri"/>), vergi tanımları ve evrak açılırken okunan cari
/// bakiye/kredi bilgileri.
/// </summary>
public class EvrakParametreler
{
    /// <summary>
    /// These line-entry options start false, and MaksimumSatirSayisi is 0 until filled.
    /// </summary>
    public bool Miktar2Arttir { get; set; }
    public bool BarkodSatirAciklamasinaYaz { get; set; }
    public bool SiparisCagrilabilir_fl { get; set; }
    public int MaksimumSatirSayisi { get; set; }
    public bool EvrakGirisiBarkodOkuyucuZorunlu { get; set; }
    /// <summary>
    /// Six separate flags, one for each operation named in the property, all false until filled;
    /// setting one does not affect the others.
    /// </summary>
    public bool CariKilitliIseSiparisAlma { get; set; }
    public bool CariKilitliIseFaturaKesme { get; set; }
    public bool CariKilitliIseIrsaliyeKesme { get; set; }
    public bool CariKilitliIseFaturaAlma { get; set; }
    public bool CariKilitliIseIrsaliyeAlma { get; set; }
    public bool CariKilitliIseTahsilatYapma { get; set; }
    /// <summary>
    /// These toggles share name prefixes with the slot groups numbered 0 to 3 below, but the class
    /// does not tie them together; any pairing is made by the code that reads them.
    /// </summary>
    public bool FirmaDegisinceSubeDegistir { get; set; }
    public bool FirmaDegisinceDepoDegistir { get; set; }
    public bool FirmaDegisinceSorumlulukMerkeziDegistir { get; set; }
    public bool FirmaDegisinceProjeKoduDegistir { get; set; }
    public bool FirmaDegisinceEvrakSeriDegistir { get; set; }
    /// <summary>
    /// The slots are separate properties, not a collection, so each group has exactly four entries
    /// and a fifth would need new properties. The series strings default to empty.
    /// </summary>
    public string FirmaDegisinceEvrakSeriDegistirFirmaNo0 { get; set; } = "";
    public string FirmaDegisinceEvrakSeriDegistirFirmaNo1 { get; set; } = "";
    public string FirmaDegisinceEvrakSeriDegistirFirmaNo2 { get; set; } = "";
    public string FirmaDegisinceEvrakSeriDegistirFirmaNo3 { get; set; } = "";
    /// <summary>
    /// Firm numbers default to 0 like any int, so an unset slot cannot be told apart from a slot
    /// set to firm 0.
    /// </summary>
    public int FirmaDegisinceFirmaNo0 { get; set; }
    public int FirmaDegisinceFirmaNo1 { get; set; }
    public int FirmaDegisinceFirmaNo2 { get; set; }
    public int FirmaDegisinceFirmaNo3 { get; set; }
    /// <summary>
    /// The sort choices for the basket and fulfilment lists start at each enum's zero value.
    /// </summary>
    public enum_evrak_sepet_siralama_secenekleri sepet_siralama_secenegi { get; set; }
    public enum_evrak_karsilama_siralama_secenekleri karsilama_siralama_secenegi { get; set; }
    /// <summary>
    /// Gorme flags default to false. Evrak negates several of them (source depot, price list,
    /// payment plan, trade type and movement group codes 1 to 3) into its Goster properties, so
    /// false there means the field is shown.
    /// </summary>
    public bool GormeFirmaNo { get; set; }
    public bool GormeSubeNo { get; set; }
    public bool GormeNormalIade { get; set; }
    public bool GormeTicaretTuru { get; set; }
    public bool GormeEvrakSeri { get; set; }
    public bool GormeEvrakSira { get; set; }
    public bool GormeBelgeNo { get; set; }
    public bool GormeBelgeTarihi { get; set; }
    public bool GormeCariKodu { get; set; }
    public bool GormeCariAdres { get; set; }
    public bool GormeKapamaSekli { get; set; }
    public bool GormeKapamaHesapKodu { get; set; }
    public bool GormeOdemePlani { get; set; }
    public bool GormeFiyatListesi { get; set; }
    public bool GormeDovizCinsi { get; set; }
    public bool GormeKur { get; set; }
    public bool GormeProje { get; set; }
    public bool GormeSorumlulukMerkezi { get; set; }
    public bool GormeHareketGrupKodu1 { get; set; }
    public bool GormeHareketGrupKodu2 { get; set; }
    public bool GormeHareketGrupKodu3 { get; set; }
    public bool GormeKaynakDepo { get; set; }
    public bool GormeNakliyeDepo { get; set; }
    public bool GormeHedefDepo { get; set; }
    public bool GormeTarih { get; set; }
    public bool GormeTeslimTarihi { get; set; }
    public bool GormeAciklama1 { get; set; }
    public bool GormeAciklama2 { get; set; }
    public bool GormeAciklama3 { get; set; }
    public bool GormeAciklama4 { get; set; }
    public bool GormeAciklama5 { get; set; }
    public bool GormeAciklama6 { get; set; }
    public bool GormeAciklama7 { get; set; }
    public bool GormeAciklama8 { get; set; }
    public bool GormeAciklama9 { get; set; }
    public bool GormeAciklama10 { get; set; }
    public bool GormeSiparisTeslimTuru { get; set; }
    /// <summary>
    /// Stored as a double with default 0; this class does not check its range.
    /// </summary>
    public double SiparisFazlaKarsilamaYuzdesi { get; set; }
    /// <summary>
    /// From here on there are six strings per document kind, in the fixed order AnaGruplar,
    /// Ureticiler, Reyonlar, Markalar, Kategoriler, SezonKodlari, for sixteen kinds in all. They
    /// start as empty strings, not null.
    /// </summary>
    public string EkleyebilecegiAnaGruplarAlinanSiparis { get; set; } = "";
    public string EkleyebilecegiUreticilerAlinanSiparis { get; set; } = "";
    public string EkleyebilecegiReyonlarAlinanSiparis { get; set; } = "";
    public string EkleyebilecegiMarkalarAlinanSiparis { get; set; } = "";
    public string EkleyebilecegiKategorilerAlinanSiparis { get; set; } = "";
    public string EkleyebilecegiSezonKodlariAlinanSiparis { get; set; } = "";
    public string EkleyebilecegiAnaGruplarProformaSiparis { get; set; } = "";
    public string EkleyebilecegiUreticilerProformaSiparis { get; set; } = "";
    public string EkleyebilecegiReyonlarProformaSiparis { get; set; } = "";
    public string EkleyebilecegiMarkalarProformaSiparis { get; set; } = "";
    public string EkleyebilecegiKategorilerProformaSiparis { get; set; } = "";
    public string EkleyebilecegiSezonKodlariProformaSiparis { get; set; } = "";
    public string EkleyebilecegiAnaGruplarVerilenTeklif { get; set; } = "";
    public string EkleyebilecegiUreticilerVerilenTeklif { get; set; } = "";
    public string EkleyebilecegiReyonlarVerilenTeklif { get; set; } = "";
    public string EkleyebilecegiMarkalarVerilenTeklif { get; set; } = "";
    public string EkleyebilecegiKategorilerVerilenTeklif { get; set; } = "";
    public string EkleyebilecegiSezonKodlariVerilenTeklif { get; set; } = "";
    /// <summary>
    /// The sales invoice and waybill blocks follow the same six-field order. Adding a document kind
    /// means adding six more properties in this pattern.
    /// </summary>
    public string EkleyebilecegiAnaGruplarSatisFaturasi { get; set; } = "";
    public string EkleyebilecegiUreticilerSatisFaturasi { get; set; } = "";
    public string EkleyebilecegiReyonlarSatisFaturasi { get; set; } = "";
    public string EkleyebilecegiMarkalarSatisFaturasi { get; set; } = "";
    public string EkleyebilecegiKategorilerSatisFaturasi { get; set; } = "";
    public string EkleyebilecegiSezonKodlariSatisFaturasi { get; set; } = "";
    public string EkleyebilecegiAnaGruplarSatisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiUreticilerSatisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiReyonlarSatisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiMarkalarSatisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiKategorilerSatisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiSezonKodlariSatisIrsaliyesi { get; set; } = "";
    /// <summary>
    /// The warehouse block names do not always equal the enum values Evrak checks; for example,
    /// DepolarArasiNakliye here versus DepolarArasiNakliyeFisi there. A property name therefore
    /// cannot always be built by appending an enum name.
    /// </summary>
    public string EkleyebilecegiAnaGruplarDepolarArasiSiparis { get; set; } = "";
    public string EkleyebilecegiUreticilerDepolarArasiSiparis { get; set; } = "";
    public string EkleyebilecegiReyonlarDepolarArasiSiparis { get; set; } = "";
    public string EkleyebilecegiMarkalarDepolarArasiSiparis { get; set; } = "";
    public string EkleyebilecegiKategorilerDepolarArasiSiparis { get; set; } = "";
    public string EkleyebilecegiSezonKodlariDepolarArasiSiparis { get; set; } = "";
    public string EkleyebilecegiAnaGruplarDepolarArasiSevk { get; set; } = "";
    public string EkleyebilecegiUreticilerDepolarArasiSevk { get; set; } = "";
    public string EkleyebilecegiReyonlarDepolarArasiSevk { get; set; } = "";
    public string EkleyebilecegiMarkalarDepolarArasiSevk { get; set; } = "";
    public string EkleyebilecegiKategorilerDepolarArasiSevk { get; set; } = "";
    public string EkleyebilecegiSezonKodlariDepolarArasiSevk { get; set; } = "";
    public string EkleyebilecegiAnaGruplarDepolarArasiNakliye { get; set; } = "";
    public string EkleyebilecegiUreticilerDepolarArasiNakliye { get; set; } = "";
    public string EkleyebilecegiReyonlarDepolarArasiNakliye { get; set; } = "";
    public string EkleyebilecegiMarkalarDepolarArasiNakliye { get; set; } = "";
    public string EkleyebilecegiKategorilerDepolarArasiNakliye { get; set; } = "";
    public string EkleyebilecegiSezonKodlariDepolarArasiNakliye { get; set; } = "";
    public string EkleyebilecegiAnaGruplarSarfCikisi { get; set; } = "";
    public string EkleyebilecegiUreticilerSarfCikisi { get; set; } = "";
    public string EkleyebilecegiReyonlarSarfCikisi { get; set; } = "";
    public string EkleyebilecegiMarkalarSarfCikisi { get; set; } = "";
    public string EkleyebilecegiKategorilerSarfCikisi { get; set; } = "";
    public string EkleyebilecegiSezonKodlariSarfCikisi { get; set; } = "";
    public string EkleyebilecegiAnaGruplarAlisFaturasi { get; set; } = "";
    public string EkleyebilecegiUreticilerAlisFaturasi { get; set; } = "";
    public string EkleyebilecegiReyonlarAlisFaturasi { get; set; } = "";
    public string EkleyebilecegiMarkalarAlisFaturasi { get; set; } = "";
    public string EkleyebilecegiKategorilerAlisFaturasi { get; set; } = "";
    public string EkleyebilecegiSezonKodlariAlisFaturasi { get; set; } = "";
    public string EkleyebilecegiAnaGruplarAlisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiUreticilerAlisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiReyonlarAlisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiMarkalarAlisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiKategorilerAlisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiSezonKodlariAlisIrsaliyesi { get; set; } = "";
    public string EkleyebilecegiAnaGruplarVerilenSiparis { get; set; } = "";
    public string EkleyebilecegiUreticilerVerilenSiparis { get; set; } = "";
    public string EkleyebilecegiReyonlarVerilenSiparis { get; set; } = "";
    public string EkleyebilecegiMarkalarVerilenSiparis { get; set; } = "";
    public string EkleyebilecegiKategorilerVerilenSiparis { get; set; } = "";
    public string EkleyebilecegiSezonKodlariVerilenSiparis { get; set; } = "";
    /// <summary>
    /// This block matches the SatinAlmaTalep enum name, which Evrak treats as Alis and as a type
    /// without a current account.
    /// </summary>
    public string EkleyebilecegiAnaGruplarSatinAlmaTalep { get; set; } = "";
    public string EkleyebilecegiUreticilerSatinAlmaTalep { get; set; } = "";
    public string EkleyebilecegiReyonlarSatinAlmaTalep { get; set; } = "";
    public string EkleyebilecegiMarkalarSatinAlmaTalep { get; set; } = "";
    public string EkleyebilecegiKategorilerSatinAlmaTalep { get; set; } = "";
    public string EkleyebilecegiSezonKodlariSatinAlmaTalep { get; set; } = "";
    /// <summary>
    /// StokEtiketBasimi has its own block, although Evrak treats that type as having no current
    /// account.
    /// </summary>
    public string EkleyebilecegiAnaGruplarStokEtiketBasimi { get; set; } = "";
    public string EkleyebilecegiUreticilerStokEtiketBasimi { get; set; } = "";
    public string EkleyebilecegiReyonlarStokEtiketBasimi { get; set; } = "";
    public string EkleyebilecegiMarkalarStokEtiketBasimi { get; set; } = "";
    public string EkleyebilecegiKategorilerStokEtiketBasimi { get; set; } = "";
    public string EkleyebilecegiSezonKodlariStokEtiketBasimi { get; set; } = "";
    /// <summary>
    /// These return request names are shorter than the return request enum values in Evrak, so the
    /// two do not match as strings.
    /// </summary>
    public string EkleyebilecegiAnaGruplarAlisIadeTalep { get; set; } = "";
    public string EkleyebilecegiUreticilerAlisIadeTalep { get; set; } = "";
    public string EkleyebilecegiReyonlarAlisIadeTalep { get; set; } = "";
    public string EkleyebilecegiMarkalarAlisIadeTalep { get; set; } = "";
    public string EkleyebilecegiKategorilerAlisIadeTalep { get; set; } = "";
    public string EkleyebilecegiSezonKodlariAlisIadeTalep { get; set; } = "";
    public string EkleyebilecegiAnaGruplarSatisIadeTalep { get; set; } = "";
    public string EkleyebilecegiUreticilerSatisIadeTalep { get; set; } = "";
    public string EkleyebilecegiReyonlarSatisIadeTalep { get; set; } = "";
    public string EkleyebilecegiMarkalarSatisIadeTalep { get; set; } = "";
    public string EkleyebilecegiKategorilerSatisIadeTalep { get; set; } = "";
    public string EkleyebilecegiSezonKodlariSatisIadeTalep { get; set; } = "";
    /// <summary>
    /// The object slots have no initializer and stay null until filled. If a null Depo is passed to
    /// Evrak.SetKaynakDepo, it becomes a new empty Depo there rather than an error.
    /// </summary>
    public Sube FirmaDegisinceSubeDegistirFirmaNo0 { get; set; }
    public Sube FirmaDegisinceSubeDegistirFirmaNo1 { get; set; }
    public Sube FirmaDegisinceSubeDegistirFirmaNo2 { get; set; }
    public Sube FirmaDegisinceSubeDegistirFirmaNo3 { get; set; }
    public Depo FirmaDegisinceDepoDegistirFirmaNo0 { get; set; }
    public Depo FirmaDegisinceDepoDegistirFirmaNo1 { get; set; }
    public Depo FirmaDegisinceDepoDegistirFirmaNo2 { get; set; }
    public Depo FirmaDegisinceDepoDegistirFirmaNo3 { get; set; }
    /// <summary>
    /// The responsibility centre and project slots also default to null, and Evrak's own
    /// sorumlulukmerkezi and proje setters do not replace null.
    /// </summary>
    public SorumlulukMerkezi FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0 { get; set; }
    public SorumlulukMerkezi FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1 { get; set; }
    public SorumlulukMerkezi FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2 { get; set; }
    public SorumlulukMerkezi FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3 { get; set; }
    public Proje FirmaDegisinceProjeKoduDegistirFirmaNo0 { get; set; }
    public Proje FirmaDegisinceProjeKoduDegistirFirmaNo1 { get; set; }
    public Proje FirmaDegisinceProjeKoduDegistirFirmaNo2 { get; set; }
    public Proje FirmaDegisinceProjeKoduDegistirFirmaNo3 { get; set; }
    /// <summary>
    /// Balance and credit values default to 0 and the flags to false, so a zero balance with
    /// CariBakiyeOkunabildi false is just the default, not a value that was read.
    /// </summary>
    public double CariBakiye { get; set; }
    public bool CariBakiyeOkunabildi { get; set; }
    public double CariTanimliKrediTutari { get; set; }
    /// <summary>
    /// CariKalanKredisi is stored, not computed from CariTanimliKrediTutari and CariBakiye; nothing
    /// in this class keeps the three consistent.
    /// </summary>
    public double CariKalanKredisi { get; set; }
    public bool CariRiskBilgisiOkunabildi { get; set; }
    public bool CariKrediBilgisiHesaplandi { get; set; }
    public int SiparisOnaylayanKullaniciNo { get; set; }

    /// <summary>Vergi işaretçisi sırasıyla KDV oranları (Vergi0..20).</summary>
    public List<VergiTanimi> vergitanimlari { get; set; } = new List<VergiTanimi>();
}
