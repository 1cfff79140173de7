/*
 * Declares the withholding type, whose only value is Yok, zero.
 */
namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// CARI_HESAP_HAREKETLERI.cha_Tevkifat_turu.
/// </summary>
public enum enum_cha_Tevkifat_turu
{
    Yok = 0,
}
