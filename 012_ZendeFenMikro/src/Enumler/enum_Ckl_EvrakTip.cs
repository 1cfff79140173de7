/*
 * Document kinds, implicitly numbered 0 to 17 by position; reordering or inserting a member
 * changes every later value, e.g. DepoGirisFisi is 12.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_Ckl_EvrakTip
{
    DepoCikisFisi,
    CikisIrsaliyesi,
    DepoTransferFisi,
    GirisFaturasi,
    CikisFaturasi,
    StoklaraIthalatMasrafYansitmaDekontu,
    StokVirmanFisi,
    UretimFisi,
    IlaveEnflasyonMalyetFisi,
    StoklaraIlaveMaliyetYedirmeFisi,
    AntrepolardanMalMillilestirmeFisi,
    AntrepolarArasiTransferFisi,
    DepoGirisFisi,
    GirisIrsaliyesi,
    FasonGirisCikisFisi,
    DepolarArasiSatisFisi,
    StokGiderPusulasiFisi,
    DepolarArasiNakliyeFisi
}
