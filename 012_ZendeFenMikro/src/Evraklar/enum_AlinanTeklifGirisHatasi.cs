namespace ZendeFen.Mikro.Evraklar;
/// <summary>
/// Yok is zero, so a default value means no error; append new members at the end.
/// </summary>
public enum enum_AlinanTeklifGirisHatasi
{
    Yok = 0,
    EvrakTipi,
    TanimYok,
    SatirYok,
    TeklifBagli,
    Dovizli,
    StokDisi,
    Varyantli,
    Fiyatsiz,
    IskontoTuruKarisik,
    DesteklenmeyenSatir,
    DovizKuruDegistirilemez,
    KalemDetayiDegistirilemez,

    // Names callers use for the reasons above (same value).
    EvrakTipiTutmuyor = EvrakTipi,
    TeklifBagliSatir = TeklifBagli
}
