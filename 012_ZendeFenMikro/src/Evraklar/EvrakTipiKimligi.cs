/*
 * Pure classification predicates over enum_GenelEvrakTipleri that group document types into
 * families. Several predicates build on one another: FiyatsizEvrakMi uses SayimFisiFiyatsizMi, and
 * CariSonFiyatBolumuYokMu combines SonFiyatBolumuYokMu with CarisizDepoCariSonFiyatsizMi.
 * GiderKodluDepoFisiMi takes CarisizDepoFisiMi minus DepoSayimFisiGiderKodsuzMu. Some answers also
 * depend on static switches such as SayimFisiFiyatsizDurum.Acik, so the same type can classify
 * differently while those switches change.
 */
using ZendeFen.Mikro.AlisSatisBelgesi;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak tiplerinin paylaşılan sınıflandırmaları.
/// </summary>
public static class EvrakTipiKimligi
{
    /// <summary>
    /// Only the purchase invoice and purchase waybill count; purchase return-request slips do not.
    /// </summary>
    public static bool AlisBelgesiMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.AlisFaturasi
            || evrakTipi == enum_GenelEvrakTipleri.AlisIrsaliyesi;

    /// <summary>
    /// Only the sales invoice and sales waybill count.
    /// </summary>
    public static bool SatisBelgesiMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.SatisFaturasi
            || evrakTipi == enum_GenelEvrakTipleri.SatisIrsaliyesi;

    /// <summary>
    /// Covers all three order types. AlinanSiparisAilesiMi is the same set minus VerilenSiparis.
    /// </summary>
    public static bool SiparisMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.AlinanSiparis
            || evrakTipi == enum_GenelEvrakTipleri.VerilenSiparis
            || evrakTipi == enum_GenelEvrakTipleri.ProformaSiparis;

    /// <summary>
    /// Alınan sipariş veya proforma sipariş.
    /// </summary>
    public static bool AlinanSiparisAilesiMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.AlinanSiparis
            || evrakTipi == enum_GenelEvrakTipleri.ProformaSiparis;

    /// <summary>
    /// Satırlarda fiyat kullanılmayan evraklar (satın alma talebi, stok etiket basımı, fiyatsız sayım fişi).
    /// </summary>
    public static bool FiyatsizEvrakMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.SatinAlmaTalep
            || evrakTipi == enum_GenelEvrakTipleri.StokEtiketBasimi
            || SayimFisiFiyatsizMi(evrakTipi);

    /// <summary>
    /// True only for the counting-result entry slip, and only while SayimFisiFiyatsizDurum.Acik is
    /// set. With the switch off, that slip is treated as priced by FiyatsizEvrakMi and
    /// SonFiyatBolumuYokMu.
    /// </summary>
    public static bool SayimFisiFiyatsizMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.SayimSonuclariGirisFisi
            && SayimFisiFiyatsizDurum.Acik;

    /// <summary>Sayım fişi için miktarlar sıfır geçebilir.</summary>
    public static bool SifirMiktarSerbestMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.SayimSonuclariGirisFisi
            && SayimSifirMiktarDurum.Acik;

    /// <summary>
    /// Belgede son fiyatlar bölümü yok.
    /// </summary>
    public static bool SonFiyatBolumuYokMu(enum_GenelEvrakTipleri evrakTipi)
        => UretimEvrakKimligi.CarisizMi(evrakTipi) || SayimFisiFiyatsizMi(evrakTipi);

    /// <summary>
    /// Belgede cari hesap son fiyatları bölümü yok.
    /// </summary>
    public static bool CariSonFiyatBolumuYokMu(enum_GenelEvrakTipleri evrakTipi)
        => SonFiyatBolumuYokMu(evrakTipi) || CarisizDepoCariSonFiyatsizMi(evrakTipi);

    /// <summary>
    /// Cari son fiyatları kullanılmayan carisiz depo fişi.
    /// </summary>
    public static bool CarisizDepoCariSonFiyatsizMi(enum_GenelEvrakTipleri evrakTipi)
        => CarisizDepoFisiMi(evrakTipi) && CarisizDepoCariSonFiyatDurum.Acik;

    /// <summary>
    /// Finans evrağı (tahsilat, tediye, masraf).
    /// </summary>
    public static bool FinansEvragiMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.Tahsilat
            || evrakTipi == enum_GenelEvrakTipleri.Tediye
            || evrakTipi == enum_GenelEvrakTipleri.Masraf;

    /// <summary>
    /// Shelf breakdown applies to the sales invoice, the sales waybill and the two inter-warehouse
    /// transport types.
    /// </summary>
    public static bool RafKirilimiKullanilirMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.SatisFaturasi
            || evrakTipi == enum_GenelEvrakTipleri.DepolarArasiSevk
            || evrakTipi == enum_GenelEvrakTipleri.SatisIrsaliyesi
            || evrakTipi == enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi;

    /// <summary>
    /// Only the two approval document types count.
    /// </summary>
    public static bool OnaylamaEvragiMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.DepolarArasiNakliyeOnaylama
            || evrakTipi == enum_GenelEvrakTipleri.BarkodKontrolluFaturaOnaylama;

    /// <summary>
    /// Only shipment and transport slip count. DepolarArasiSiparis and DepolarArasiNakliyeOnaylama
    /// are not included.
    /// </summary>
    public static bool DepolarArasiNakliyeMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.DepolarArasiSevk
            || evrakTipi == enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi;

    /// <summary>
    /// Only the two invoice types count; waybills return false.
    /// </summary>
    public static bool FaturaMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.AlisFaturasi
            || evrakTipi == enum_GenelEvrakTipleri.SatisFaturasi;

    /// <summary>
    /// Cari hesap bilgisi olmayan depo fişi.
    /// </summary>
    public static bool CarisizDepoFisiMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.SarfCikisiDepoFisi
            || evrakTipi == enum_GenelEvrakTipleri.SayimGirisiDepoFisi
            || KonsinyeEvrakKimligi.DepoFisiMi(evrakTipi);

    /// <summary>
    /// For SayimGirisiDepoFisi the result follows DepoSayimFisiGiderKodsuzDurum.Acik: with the
    /// switch open it gives false, and with it closed it gives true.
    /// </summary>
    public static bool GiderKodluDepoFisiMi(enum_GenelEvrakTipleri evrakTipi)
        => CarisizDepoFisiMi(evrakTipi) && !DepoSayimFisiGiderKodsuzMu(evrakTipi);

    /// <summary>
    /// Sayım girişi ve konsinye depo fişlerinde gider kodu kullanılmıyor mu.
    /// </summary>
    public static bool DepoSayimFisiGiderKodsuzMu(enum_GenelEvrakTipleri evrakTipi)
        => (evrakTipi == enum_GenelEvrakTipleri.SayimGirisiDepoFisi
            || KonsinyeEvrakKimligi.DepoFisiMi(evrakTipi))
        && DepoSayimFisiGiderKodsuzDurum.Acik;

    /// <summary>
    /// Both return-request slip types count, the purchase one and the sales one.
    /// </summary>
    public static bool IadeTalepFisiMi(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.AlisIadeTalepFisiSatisinIadesi
            || evrakTipi == enum_GenelEvrakTipleri.SatisIadeTalepFisiAlisinIadesi;

    /// <summary>
    /// Both collection outgoing slip types count, the cheque one and the bond one.
    /// </summary>
    public static bool TahsileCikisBordrosuMu(enum_GenelEvrakTipleri evrakTipi)
        => evrakTipi == enum_GenelEvrakTipleri.TahsileCekCikisBordrosu
            || evrakTipi == enum_GenelEvrakTipleri.TahsileSenetCikisBordrosu;
}
