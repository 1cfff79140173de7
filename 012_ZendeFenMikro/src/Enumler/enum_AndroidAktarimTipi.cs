namespace ZendeFen.Mikro.Enumler;

/// <summary>
/// Implicit values 0 to 6; append new transfer kinds at the end to keep existing numbers.
/// </summary>
public enum enum_AndroidAktarimTipi
{
    Evrak,
    CariLokasyon,
    GunAcilisi,
    GunKapanisi,
    Ziyaret,
    YazBozTahtasi,
    YeniCariOlusturma,

    // Names callers use for the kinds above (same value).
    Bekliyor = Evrak,
    Evrak_Aktar = Evrak,
    GunBasi = GunAcilisi,
    GunSonu = GunKapanisi,
    YazBoz = YazBozTahtasi,
    YeniCari = YeniCariOlusturma,
}
