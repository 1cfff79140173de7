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
}
