/*
 * BdnHar kinds, implicitly numbered 0 to 21 by position, so inserting or reordering a member
 * changes every later value.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_BdnHar_Tipi
{
    Paket,
    SubeSiparis,
    OperasyonTamamlama,
    UretimTalep,
    Konsinye,
    SatinalmaTalep,
    KombineHammadde,
    MalzemePlanlama,
    RotaPlanlama,
    Siparis,
    ProformaSiparis,
    StokHareket,
    TuketimFisi,
    Teklif,
    IsEmriHareket,
    KombineUrun,
    Sayim,
    StokRezervasyon,
    IadeTalep,
    AlinanTeklif,
    UretimPlanMatrisi,
    YuklemeKabul,

    // Names callers use for the kinds above (same value).
    barkod_ile_ekleme = Paket,
    /// <summary>
    /// Aliases add no values: KonsinyeHareketi equals 4, and bht_Satis_Irsaliyesi equals 11.
    /// </summary>
    KonsinyeHareketi = Konsinye,
    bht_Satis_Irsaliyesi = StokHareket
}
