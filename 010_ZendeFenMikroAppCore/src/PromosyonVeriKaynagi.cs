/*
 * Answers the promotion eligibility checker's data questions by forwarding each one through
 * IxmeTroDataServices to a resolved access class or service. Empty answers become neutral values:
 * 0 for counts and balance, an empty list for statements, and a row-less document when a document
 * is not found. Every usage count and every document-based free-item count comes from the same
 * counter read, picked by breakdown, so the two method families return the same numbers. Pending
 * documents are read straight from the device's SQLite queue file, and errors go to telemetry
 * under one fixed tag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sqlite;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.CyveVio;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Promosyon uygunluk denetiminin app core'daki veri kaynağı: sayaçlar
/// <see cref="PromosyonSayaciErisimi"/>'nden (her kırılım kendi anahtarıyla), bakiye cari servisinden,
/// ekstre, evrak ve stok kendi erişimlerinden, bekleyen evraklar cihazın aktarım kuyruğundan
/// (<see cref="OfflineEvrakSqlite"/>); hatalar <see cref="SenkronTelemetri"/>'ye yazılır.
/// </summary>
public sealed class PromosyonVeriKaynagi : IPromosyonVeriKaynagi
{
    // Usage counts and document-based free-item counts are the same _CYVEVIO counter per breakdown.
    private static async Task<int> SayacAsync(PromosyonSayacAnahtarlari anahtarlar, enum_PromosyonSayacKirilimi kirilim)
        => (await IxmeTroDataServices.PromosyonSayaci.EvrakBazliBedelsizAsync(anahtarlar))?.Getir(kirilim) ?? 0;

    /// <summary>
    /// Each key object carries the promotion code plus only the field of its own breakdown;
    /// SayacAsync picks the result with the matching enum_PromosyonSayacKirilimi, and a null
    /// counter result gives 0.
    /// </summary>
    public Task<int> GetPromosyonUygulamaSayisiAsync(string cari_kodu, string promosyon_kodu)
        => SayacAsync(new PromosyonSayacAnahtarlari { PromosyonKodu = promosyon_kodu, CariKodu = cari_kodu }, enum_PromosyonSayacKirilimi.Cari);
    public Task<int> GetTemsilciPromosyonUygulamaSayisiAsync(string temsilci_kodu, string promosyon_kodu)
        => SayacAsync(new PromosyonSayacAnahtarlari { PromosyonKodu = promosyon_kodu, TemsilciKodu = temsilci_kodu }, enum_PromosyonSayacKirilimi.Temsilci);
    public Task<int> GetCariBolgePromosyonUygulamaSayisiAsync(string cari_bolge_kodu, string promosyon_kodu)
        => SayacAsync(new PromosyonSayacAnahtarlari { PromosyonKodu = promosyon_kodu, BolgeKodu = cari_bolge_kodu }, enum_PromosyonSayacKirilimi.Bolge);
    public Task<int> GetCariSektorPromosyonUygulamaSayisiAsync(string cari_sektor_kodu, string promosyon_kodu)
        => SayacAsync(new PromosyonSayacAnahtarlari { PromosyonKodu = promosyon_kodu, SektorKodu = cari_sektor_kodu }, enum_PromosyonSayacKirilimi.Sektor);
    public Task<int> GetCariGrupPromosyonUygulamaSayisiAsync(string cari_grup_kodu, string promosyon_kodu)
        => SayacAsync(new PromosyonSayacAnahtarlari { PromosyonKodu = promosyon_kodu, GrupKodu = cari_grup_kodu }, enum_PromosyonSayacKirilimi.Grup);
    /// <summary>
    /// The free-item counts forward to the usage counts with the same arguments, so both report the
    /// same per-breakdown counter value.
    /// </summary>
    public Task<int> GetCariPromosyonEvrakBazliBedelsizUrunSayisiAsync(string cari_kodu, string promosyon_kodu)
        => GetPromosyonUygulamaSayisiAsync(cari_kodu, promosyon_kodu);
    public Task<int> GetTemsilciPromosyonEvrakBazliBedelsizUrunSayisiAsync(string temsilci_kodu, string promosyon_kodu)
        => GetTemsilciPromosyonUygulamaSayisiAsync(temsilci_kodu, promosyon_kodu);
    public Task<int> GetCariBolgePromosyonEvrakBazliBedelsizUrunSayisiAsync(string cari_bolge_kodu, string promosyon_kodu)
        => GetCariBolgePromosyonUygulamaSayisiAsync(cari_bolge_kodu, promosyon_kodu);
    public Task<int> GetCariSektorPromosyonEvrakBazliBedelsizUrunSayisiAsync(string cari_sektor_kodu, string promosyon_kodu)
        => GetCariSektorPromosyonUygulamaSayisiAsync(cari_sektor_kodu, promosyon_kodu);
    public Task<int> GetCariGrubPromosyonEvrakBazliBedelsizUrunSayisiAsync(string cari_grup_kodu, string promosyon_kodu)
        => GetCariGrupPromosyonUygulamaSayisiAsync(cari_grup_kodu, promosyon_kodu);

    /// <summary>
    /// A null balance from the account service is reported as 0, so a missing balance and a zero
    /// balance look the same to the caller.
    /// </summary>
    public async Task<double> GetBakiyeAsync(string cari_kod, int cha_grupno, int FirmaNo, int SubeNo, bool SorumlulukMerkeziDetayli, string SorumlulukMerkeziKodu, bool OzetTablodanOku)
        => await IxmeTroDataServices.CariHesap.GetBakiyeAsync(cari_kod, cha_grupno, FirmaNo, SubeNo, SorumlulukMerkeziDetayli, SorumlulukMerkeziKodu, OzetTablodanOku) ?? 0;

    public async Task<List<CariEkstre>> CariEkstreGrupOlusturAsync(int GrupNo, int DovizKodu, string DovizSembol, Cari cari, DateTime baslangic_tarihi, DateTime bitis_tarihi, int FirmaNo, int SubeNo, bool SorumlulukMerkeziDetayli, string SorumlulukMerkeziKodu)
    {
        // cari is dereferenced for its code, so a null account throws NullReferenceException here
        // before any read.
        var istek = new CariEkstreIstegi
        {
            CariKodu = cari.cari_kod, BaslangicTarihi = baslangic_tarihi, BitisTarihi = bitis_tarihi, FirmaNo = FirmaNo, SubeNo = SubeNo,
            SorumlulukMerkeziDetayli = SorumlulukMerkeziDetayli, SorumlulukMerkeziKodu = SorumlulukMerkeziKodu,
        };
        // Only one currency group is requested, carrying the given group number, currency kind and
        // symbol.
        istek.Gruplar.Add(new CariEkstreGrubu { GrupNo = GrupNo, DovizCinsi = DovizKodu, Sembol = DovizSembol });
        // A null statement result becomes an empty list.
        return await IxmeTroDataServices.CariEkstre.GetirAsync(istek) ?? new List<CariEkstre>();
    }

    /// <summary>Bulunamayan evrak satırsız boş evrak olarak döner.</summary>
    public async Task<Evrak> GetEvrakAsync(string EvrakSeri, int EvrakSira, enum_GenelEvrakTipleri EvrakTipi, int AlternatifDovizCinsi, enum_sip_cins sip_cins, enum_sth_cins sth_cins)
        => await IxmeTroDataServices.EvrakOkuma.GetirAsync(EvrakSeri, EvrakSira, EvrakTipi, AlternatifDovizCinsi, sip_cins, sth_cins)
           ?? new Evrak(AppBase.KullaniciParametreleri, EvrakTipi);

    /// <summary>
    /// Returns the access class's task directly; GetirVeyaBosAsync decides what comes back for an
    /// unknown stock code.
    /// </summary>
    public Task<Stok> GetStokAsync(string stok_kodu, enum_toptan_perakende toptan_perakende)
        => IxmeTroDataServices.Stok.GetirVeyaBosAsync(stok_kodu, toptan_perakende);

    /// <summary>
    /// Cihazın aktarım kuyruğundaki evraklar (<see cref="AppBase.GetOfflineKayitlarDbPath"/>): son
    /// <paramref name="KacGunluk"/> gün (eksi sayı geriye doğru) içinde kaydedilenler, istenen aktarım
    /// durumunda (<see cref="enum_EvrakAktarimDurumu.Tumu"/> hepsi); kuyruk dosyası yoksa boş liste.
    /// </summary>
    public List<OfflineEvrakV2> GetOfflineEvraklarV2(enum_EvrakAktarimDurumu AktarimDurumu, bool TerstenMi, int KacGunluk)
    {
        string yol = AppBase.GetOfflineKayitlarDbPath();
        // A device that has never queued anything has no file, and it gets an empty list instead
        // of an exception.
        if (!File.Exists(yol)) return new List<OfflineEvrakV2>();
        var sqlt = new SqliteDatabaseHelper(yol);
        // The finally closes the connection whether the read succeeds or throws; ToList
        // materializes the records before that, so nothing is read after the close.
        try
        {
            // DateTime.Now.AddDays(KacGunluk) is the cutoff handed to Kayitlar, so a KacGunluk of
            // -7 gives a moment seven days before now; only Evrak_Aktar records are read, and the
            // transfer state is filtered in memory afterwards.
            var evraklar = OfflineEvrakSqlite.Kayitlar(sqlt.GetConnectionWriteable(), enum_AndroidAktarimTipi.Evrak_Aktar, DateTime.Now.AddDays(KacGunluk))
                .Where(k => AktarimDurumu == enum_EvrakAktarimDurumu.Tumu || k.AktarimDurumu == AktarimDurumu).ToList();
            // Reverse flips, in place, whatever order Kayitlar returned.
            if (TerstenMi) evraklar.Reverse();
            return evraklar;
        }
        finally { sqlt.CloseConnection(); }
    }

    /// <summary>
    /// Every error is reported under the fixed tag promosyon_uygunluk.
    /// </summary>
    public void HataBildir(Exception hata) => SenkronTelemetri.Hata("promosyon_uygunluk", hata);
}
