/*
 * Account flags, implicitly 0 to 3; every name after those four is an alias of one of them.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_CariBayragi
{
    EFaturaCarisi,
    EIrsaliyeCarisi,
    HalKomisyonYuzdesi,
    PosOngorulenPesinatYuzdesi,

    // Names callers use for the flags above (same value).
    EFATURA_CARISI = EFaturaCarisi,
    EIRSALIYE_CARISI = EIrsaliyeCarisi,
    ck_halkomisyon_yuzdesi = HalKomisyonYuzdesi,
    HalKomisyonu = HalKomisyonYuzdesi,
    /// <summary>
    /// Three names resolve to HalKomisyonYuzdesi, so all of them equal 2.
    /// </summary>
    IrsaliyeIlgiliEditTextHalCariReferansKomisyonOrani = HalKomisyonYuzdesi,
    ck_posongorulenpesinatyuzdesi = PosOngorulenPesinatYuzdesi
}
