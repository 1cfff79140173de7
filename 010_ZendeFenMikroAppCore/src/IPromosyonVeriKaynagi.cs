/*
 * Declares a data contract of sixteen members: ten asynchronous integer count queries, each
 * pairing one code with promosyon_kodu, then asynchronous reads returning a double, a CariEkstre
 * list, an Evrak and a Stok. Two members, GetOfflineEvraklarV2 and HataBildir, are synchronous.
 */
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

public interface IPromosyonVeriKaynagi
{
    /// <summary>
    /// The first five counts differ only in the key passed before promosyon_kodu: cari, temsilci,
    /// bölge, sektör or grup code.
    /// </summary>
    Task<int> GetPromosyonUygulamaSayisiAsync(string cari_kodu, string promosyon_kodu);
    Task<int> GetTemsilciPromosyonUygulamaSayisiAsync(string temsilci_kodu, string promosyon_kodu);
    Task<int> GetCariBolgePromosyonUygulamaSayisiAsync(string cari_bolge_kodu, string promosyon_kodu);
    Task<int> GetCariSektorPromosyonUygulamaSayisiAsync(string cari_sektor_kodu, string promosyon_kodu);
    Task<int> GetCariGrupPromosyonUygulamaSayisiAsync(string cari_grup_kodu, string promosyon_kodu);
    /// <summary>
    /// These five repeat the same five keys in the same order for a second count.
    /// </summary>
    Task<int> GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(string cari_kodu, string promosyon_kodu);
    Task<int> GetTemsilciPromosyonEvrakBazliBedelsizUrunSayisiAsync(string temsilci_kodu, string promosyon_kodu);
    Task<int> GetCariBolgePromosyonEvrakBazliBedelsizUrunSayisiAsync(string cari_bolge_kodu, string promosyon_kodu);
    Task<int> GetCariSektorPromosyonEvrakBazliBedelsizUrunSayisiAsync(string cari_sektor_kodu, string promosyon_kodu);
    Task<int> GetCariGrubPromosyonEvrakBazliBedelsizUrunSayisiAsync(string cari_grup_kodu, string promosyon_kodu);
    /// <summary>
    /// The only query returning a double; it takes seven parameters, including two bool flags.
    /// </summary>
    Task<double> GetBakiyeAsync(string cari_kod, int cha_grupno, int FirmaNo, int SubeNo, bool SorumlulukMerkeziDetayli, string SorumlulukMerkeziKodu, bool OzetTablodanOku);
    Task<List<CariEkstre>> CariEkstreGrupOlusturAsync(int GrupNo, int DovizKodu, string DovizSembol, Cari cari, DateTime baslangic_tarihi, DateTime bitis_tarihi, int FirmaNo, int SubeNo, bool SorumlulukMerkeziDetayli, string SorumlulukMerkeziKodu);
    Task<Evrak> GetEvrakAsync(string EvrakSeri, int EvrakSira, enum_GenelEvrakTipleri EvrakTipi, int AlternatifDovizCinsi, enum_sip_cins sip_cins, enum_sth_cins sth_cins);
    Task<Stok> GetStokAsync(string stok_kodu, enum_toptan_perakende toptan_perakende);
    /// <summary>
    /// Synchronous, so callers receive the list without awaiting; it is filtered by transfer state,
    /// order flag and a day count.
    /// </summary>
    List<OfflineEvrakV2> GetOfflineEvraklarV2(enum_EvrakAktarimDurumu AktarimDurumu, bool TerstenMi, int KacGunluk);
    /// <summary>
    /// Takes an exception and returns nothing, so callers can report a failure without awaiting.
    /// </summary>
    void HataBildir(Exception hata);
}
