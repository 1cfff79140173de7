namespace ZendeFen.Mikro.StokHareket;

/// <summary>
/// STOK_HAREKETLERI.sth_evraktip, the document kind a stock movement line belongs to.
/// </summary>
public enum enum_sth_evraktip
{
    DepoCikisFisi = 0,
    CikisIrsaliyesi = 1,
    DepolarArasiTransferFisi = 2,
    GirisFaturasi = 3,
    CikisFaturasi = 4,
    UretimFisi = 7,
    FasonGirisCikisFisi = 8,
    DepoGirisFisi = 12,
    GirisIrsaliyesi = 13,
}
