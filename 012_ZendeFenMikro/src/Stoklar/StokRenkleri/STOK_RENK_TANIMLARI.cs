/*
 * Holds one colour definition row: a code, a name and forty colour-name slots, each a separate
 * string property that starts empty. RenkAdi turns a slot number into its property through a
 * switch, so callers can loop over 1 to 40 instead of naming each property. Any number outside
 * that range, such as 0 or 41, falls to the default arm and yields "". A slot that was set to null
 * comes back as null, since RenkAdi passes each value through unchanged.
 */
namespace ZendeFen.Mikro.Stoklar.StokRenkleri;

/// <summary>Stok renk tanımı (Mikro STOK_RENK_TANIMLARI satırı): kodu, ismi ve 40 renk adı.</summary>
public class STOK_RENK_TANIMLARI
{
    /// <summary>
    /// Code of the definition; it starts empty and nothing here checks its length or uniqueness.
    /// </summary>
    public string rnk_kodu { get; set; } = "";
    public string rnk_ismi { get; set; } = "";
    /// <summary>
    /// Slots 1 to 40 are reached by number only through the switch in RenkAdi, so adding or
    /// renaming a slot needs the matching arm there; for example, RenkAdi(3) returns this group's
    /// third property, rnk_renk3.
    /// </summary>
    public string rnk_renk1 { get; set; } = "";
    public string rnk_renk2 { get; set; } = "";
    public string rnk_renk3 { get; set; } = "";
    public string rnk_renk4 { get; set; } = "";
    public string rnk_renk5 { get; set; } = "";
    public string rnk_renk6 { get; set; } = "";
    public string rnk_renk7 { get; set; } = "";
    public string rnk_renk8 { get; set; } = "";
    public string rnk_renk9 { get; set; } = "";
    public string rnk_renk10 { get; set; } = "";
    public string rnk_renk11 { get; set; } = "";
    public string rnk_renk12 { get; set; } = "";
    public string rnk_renk13 { get; set; } = "";
    public string rnk_renk14 { get; set; } = "";
    public string rnk_renk15 { get; set; } = "";
    public string rnk_renk16 { get; set; } = "";
    public string rnk_renk17 { get; set; } = "";
    public string rnk_renk18 { get; set; } = "";
    public string rnk_renk19 { get; set; } = "";
    public string rnk_renk20 { get; set; } = "";
    public string rnk_renk21 { get; set; } = "";
    public string rnk_renk22 { get; set; } = "";
    public string rnk_renk23 { get; set; } = "";
    public string rnk_renk24 { get; set; } = "";
    public string rnk_renk25 { get; set; } = "";
    public string rnk_renk26 { get; set; } = "";
    public string rnk_renk27 { get; set; } = "";
    public string rnk_renk28 { get; set; } = "";
    public string rnk_renk29 { get; set; } = "";
    public string rnk_renk30 { get; set; } = "";
    public string rnk_renk31 { get; set; } = "";
    public string rnk_renk32 { get; set; } = "";
    public string rnk_renk33 { get; set; } = "";
    public string rnk_renk34 { get; set; } = "";
    public string rnk_renk35 { get; set; } = "";
    public string rnk_renk36 { get; set; } = "";
    public string rnk_renk37 { get; set; } = "";
    public string rnk_renk38 { get; set; } = "";
    public string rnk_renk39 { get; set; } = "";
    /// <summary>
    /// Highest slot: RenkAdi(40) still reaches this property, while RenkAdi(41) falls to the
    /// default arm and returns an empty string.
    /// </summary>
    public string rnk_renk40 { get; set; } = "";

    /// <summary>Name of the given number (1–40); "" for any other number.</summary>
    public string RenkAdi(int no) => no switch
    {
        1 => rnk_renk1,
        2 => rnk_renk2,
        3 => rnk_renk3,
        4 => rnk_renk4,
        5 => rnk_renk5,
        6 => rnk_renk6,
        7 => rnk_renk7,
        8 => rnk_renk8,
        9 => rnk_renk9,
        10 => rnk_renk10,
        11 => rnk_renk11,
        12 => rnk_renk12,
        13 => rnk_renk13,
        14 => rnk_renk14,
        15 => rnk_renk15,
        16 => rnk_renk16,
        17 => rnk_renk17,
        18 => rnk_renk18,
        19 => rnk_renk19,
        20 => rnk_renk20,
        21 => rnk_renk21,
        22 => rnk_renk22,
        23 => rnk_renk23,
        24 => rnk_renk24,
        25 => rnk_renk25,
        26 => rnk_renk26,
        27 => rnk_renk27,
        28 => rnk_renk28,
        29 => rnk_renk29,
        30 => rnk_renk30,
        31 => rnk_renk31,
        32 => rnk_renk32,
        33 => rnk_renk33,
        34 => rnk_renk34,
        35 => rnk_renk35,
        36 => rnk_renk36,
        37 => rnk_renk37,
        38 => rnk_renk38,
        39 => rnk_renk39,
        40 => rnk_renk40,
        _ => "",
    };
}
