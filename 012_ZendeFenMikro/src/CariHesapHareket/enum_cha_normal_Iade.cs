namespace ZendeFen.Mikro.CariHesapHareket;

/// <summary>
/// CARI_HESAP_HAREKETLERI.cha_normal_Iade: 0 normal, 1 iade.
/// </summary>
public enum enum_cha_normal_Iade
{
    Normal = 0,
    Iade = 1,

    N = Normal,
    I = Iade,
}
