/*
 * Trade kinds for account movements, implicitly numbered 0 to 5 in listed order.
 */
namespace ZendeFen.Mikro.CariHesapHareket;
public enum enum_cha_ticaret_turu
{
    ToptanYurtIciTicaret,
    PerakendeYurtIciTicaret,
    IhrackayitliYurtIciTicaret,
    YurtDisiTicaret,
    YurtDisiNitelikliIhracKayitliTicaret,
    YurtDisiNitelikliYurtIciTicaret,
    /// <summary>
    /// These aliases add no values: they equal 0 and 1, the first two members.
    /// </summary>
    CAH_TICARET_TIPI_TOPTAN = ToptanYurtIciTicaret,
    Perakende = PerakendeYurtIciTicaret
}
