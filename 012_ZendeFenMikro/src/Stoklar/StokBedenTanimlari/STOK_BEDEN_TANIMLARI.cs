/*
 * Holds one size definition: a code, a name and forty size names, each kept in its own numbered
 * property. BedenAdi maps a number to the matching property, so callers can loop over the sizes by
 * number instead of naming each field.
 */
namespace ZendeFen.Mikro.Stoklar.StokBedenTanimlari;

/// <summary>Stok beden tanımı (Mikro STOK_BEDEN_TANIMLARI satırı): kodu, ismi ve 40 beden adı.</summary>
public class STOK_BEDEN_TANIMLARI
{
    /// <summary>
    /// Every field starts as "" rather than null, so an unset size name reads as "" both directly
    /// and through BedenAdi.
    /// </summary>
    public string bdn_kodu { get; set; } = "";
    public string bdn_ismi { get; set; } = "";
    /// <summary>
    /// Size numbers are 1-based: bdn_beden1 is number 1, and BedenAdi(0) gives "". A loop over the
    /// sizes should therefore run from 1 to 40 inclusive.
    /// </summary>
    public string bdn_beden1 { get; set; } = "";
    public string bdn_beden2 { get; set; } = "";
    public string bdn_beden3 { get; set; } = "";
    public string bdn_beden4 { get; set; } = "";
    public string bdn_beden5 { get; set; } = "";
    public string bdn_beden6 { get; set; } = "";
    public string bdn_beden7 { get; set; } = "";
    public string bdn_beden8 { get; set; } = "";
    public string bdn_beden9 { get; set; } = "";
    public string bdn_beden10 { get; set; } = "";
    public string bdn_beden11 { get; set; } = "";
    public string bdn_beden12 { get; set; } = "";
    public string bdn_beden13 { get; set; } = "";
    public string bdn_beden14 { get; set; } = "";
    public string bdn_beden15 { get; set; } = "";
    public string bdn_beden16 { get; set; } = "";
    public string bdn_beden17 { get; set; } = "";
    public string bdn_beden18 { get; set; } = "";
    public string bdn_beden19 { get; set; } = "";
    public string bdn_beden20 { get; set; } = "";
    public string bdn_beden21 { get; set; } = "";
    public string bdn_beden22 { get; set; } = "";
    public string bdn_beden23 { get; set; } = "";
    public string bdn_beden24 { get; set; } = "";
    public string bdn_beden25 { get; set; } = "";
    public string bdn_beden26 { get; set; } = "";
    public string bdn_beden27 { get; set; } = "";
    public string bdn_beden28 { get; set; } = "";
    public string bdn_beden29 { get; set; } = "";
    public string bdn_beden30 { get; set; } = "";
    public string bdn_beden31 { get; set; } = "";
    public string bdn_beden32 { get; set; } = "";
    public string bdn_beden33 { get; set; } = "";
    public string bdn_beden34 { get; set; } = "";
    public string bdn_beden35 { get; set; } = "";
    public string bdn_beden36 { get; set; } = "";
    public string bdn_beden37 { get; set; } = "";
    public string bdn_beden38 { get; set; } = "";
    public string bdn_beden39 { get; set; } = "";
    /// <summary>
    /// Number 40 is the last one BedenAdi knows. Numbers from 41 up and any negative number give
    /// "", the same as an unset name. So "" alone cannot tell an unnamed size from a number out of
    /// range.
    /// </summary>
    public string bdn_beden40 { get; set; } = "";

    /// <summary>Name of the given number (1–40); "" for any other number.</summary>
    public string BedenAdi(int no) => no switch
    {
        1 => bdn_beden1,
        2 => bdn_beden2,
        3 => bdn_beden3,
        4 => bdn_beden4,
        5 => bdn_beden5,
        6 => bdn_beden6,
        7 => bdn_beden7,
        8 => bdn_beden8,
        9 => bdn_beden9,
        10 => bdn_beden10,
        11 => bdn_beden11,
        12 => bdn_beden12,
        13 => bdn_beden13,
        14 => bdn_beden14,
        15 => bdn_beden15,
        16 => bdn_beden16,
        17 => bdn_beden17,
        18 => bdn_beden18,
        19 => bdn_beden19,
        20 => bdn_beden20,
        21 => bdn_beden21,
        22 => bdn_beden22,
        23 => bdn_beden23,
        24 => bdn_beden24,
        25 => bdn_beden25,
        26 => bdn_beden26,
        27 => bdn_beden27,
        28 => bdn_beden28,
        29 => bdn_beden29,
        30 => bdn_beden30,
        31 => bdn_beden31,
        32 => bdn_beden32,
        33 => bdn_beden33,
        34 => bdn_beden34,
        35 => bdn_beden35,
        36 => bdn_beden36,
        37 => bdn_beden37,
        38 => bdn_beden38,
        39 => bdn_beden39,
        40 => bdn_beden40,
        _ => "",
    };
}
