/*
 * Declares the lookup contract that document code reads its data through. Each method takes keys
 * such as an account code, stock code, depot number or document series and sequence, and returns a
 * text, number, list or domain object. The interface has no fields and fixes no call order, so
 * every call stands alone and the implementation decides where the data comes from. Several
 * quantity lookups come in pairs: a plain form and a PartiLot form that adds a batch key. Other
 * lookups have overloads that add a date, or colour and size pointers.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.Lisans;
using ZendeFen.Mikro.OdemePlanlari;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Vergiler;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.CariHesaplar.CariTeminatBilgileri;

namespace ZendeFen.Mikro.Evraklar;

public interface IEvrakVeriOkuyucu
{
    string GetBankaSehirIsmi(string bankkod_ilkodu);

    string GetEtiketAdi(int BED_no);

    string GetBarkodKodu(string StokKodu, int BirimPntr);

    /// <summary>
    /// Overload that narrows the barcode lookup by colour and size pointers as well as the unit
    /// pointer.
    /// </summary>
    string GetBarkodKodu(string StokKodu, int BirimPntr, int renk_pntr, int bedenpntr);

    Cari GetCariByCariKod(string cari_kod, bool AdreslerTemsilciyeGore, string TemsilciKodu);

    string GetCariUnvan1(string cari_kod);
    bool GetEFaturaCarisiMi(string cari_kod);

    double GetPosOngorulenPesinatYuzdesi(string cari_kod);

    CariTeminatlari GetTeminatTutari(string cari_kod, int FirmaNo, bool SorumlulukMerkeziDetayli, string SorumlulukMerkeziKodu, int DovizCinsi);

    Depo GetDepo(int dep_no);

    double GetSepetToplamAgirlik(Evrak evrak);

    Kur GetKur(int dov_no, string fiyat_no);

    /// <summary>
    /// Adds an explicit date argument to the rate lookup above.
    /// </summary>
    Kur GetKur(int dov_no, string fiyat_no, DateTime tarih);

    bool LisansKontrol(ZendeFen.Mikro.Lisans.enum_lisans lisans_tipi);

    OdemePlani GetOdemePlani(int odp_no);

    double GetAcikSiparisMiktari(string sto_kod, int dep_no);

    /// <summary>
    /// PartiLot forms take the same stock code and depot number plus sth_parti_kodu and sth_lot_no,
    /// narrowing the quantity to that pair.
    /// </summary>
    double GetAcikSiparisMiktariPartiLot(string sto_kod, int dep_no, string sth_parti_kodu, int sth_lot_no);
    double GetDepoMiktar(string sto_kod, int dep_no, bool OzetTablodanOku);
    double GetDepoMiktarPartiLot(string sto_kod, int dep_no, string sth_parti_kodu, int sth_lot_no);

    List<GenelListDouble> GetDepoMiktarRafli(string sto_kod, int dep_no);
    List<GenelListDouble> GetDepoMiktarPartili(string sto_kod, int dep_no);
    List<BEDEN_HAREKETLERI> GetDepoMiktarlariRenkBedenliUrun(string sto_kod, int dep_no);

    double GetDepoMiktarWithSeriNo(string sto_kod, int dep_no, string seri_no);

    FiyatTanimlamasi GetFiyatFromAlisSarti(string stokkodu, string carikodu, int depono, DateTime tarih);

    /// <summary>
    /// Takes the allowed price sources as a list of enum_Fiyat_Kaynagi values, alongside the stock,
    /// account, depot, date, unit, tax and payment-plan keys. The caller therefore controls which
    /// sources the implementation may consult.
    /// </summary>
    FiyatTanimlamasi GetFiyatFromMultiSource(
        Stok stok,
        int vergi_pntr,
        int fiyatlisteno,
        bool sfl_kdvdahil,
        string carikodu,
        int BirimPntr,
        string anacarikodu,
        string cari_satis_isk_kod,
        int depono,
        DateTime tarih,
        List<enum_Fiyat_Kaynagi> FiyatKaynaklari,
        List<VergiTanimi> vergitanimi,
        int odeme_plan);

    StokPozisyonBayrakSonucu GetStokPozisyonBayraklari(System.Collections.Generic.ICollection<string> stokKodlari, int haftaninGunu);

    double GetProformaSiparisMiktari(string sto_kod, int dep_no);

    double GetProformaSiparisMiktariPartiLot(string sto_kod, int dep_no, string sth_parti_kodu, int sth_lot_no);

    Stok GetStok(string stok_kodu, enum_toptan_perakende toptan_perakende);

    /// <summary>
    /// Batch form of GetStok: one call covers a whole collection of codes and returns a dictionary
    /// keyed by string.
    /// </summary>
    Dictionary<string, Stok> GetStoklarToplu(ICollection<string> stokKodlari, enum_toptan_perakende toptan_perakende);

    public STOK_BEDEN_TANIMLARI GetStokBedenTanimi(string bdn_kodu);

    double GetStokMaliyet(string sto_kod, int hesaplama_sekli);

    public STOK_RENK_TANIMLARI GetStokRenkTanimi(string rnk_kodu);

    public List<BEDEN_HAREKETLERI> GetVaryantDepoDurumlari(string sto_kod, int dep_no);

    double GetYoldakiMalMiktari(string sto_kod, int dep_no);

    double GetYoldakiMalMiktariPartiLot(string sto_kod, int dep_no, string sth_parti_kodu, int sth_lot_no);

    /// <summary>
    /// A document is addressed by series, sequence and type, and the other three arguments are
    /// passed alongside them.
    /// </summary>
    Evrak GetEvrak(string EvrakSeri,
        int EvrakSira,
        enum_GenelEvrakTipleri EvrakTipi,
        int AlternatifDovizCinsi,
        enum_sip_cins sip_cins,
        enum_sth_cins sth_cins);

    List<STOK_HAREKETLERI> GetNakliyedekiUrunler(int sth_giris_depo_no, int sth_nakliyedeposu);

    /// <summary>
    /// Turns an Evrak into a GenelEvrak, with the enum_satir_gruplandirma_secenekleri value
    /// deciding how lines are grouped.
    /// </summary>
    GenelEvrak ConvertEvrak(Evrak evrak, enum_satir_gruplandirma_secenekleri gruplandirma_secenekleri);
}
