namespace ZendeFen.Mikro.CariHesaplar;

/// <summary>
/// Implicit values: TemelFatura 0, TicariFatura 1, YolcuBeraberindeFatura 2.
/// </summary>
public enum enum_cari_def_efatura_cinsi
{
    TemelFatura,
    TicariFatura,
    YolcuBeraberindeFatura,

}

/// <summary>
/// Values are explicit 0 to 4, so reordering members does not change their stored numbers.
/// </summary>
public enum enum_cari_hareket_tipi
{
    MalVeHizmetAlinirVeSatilir = 0,
    MalVeHizmetSadeceSatilir = 1,
    MalVeHizmetSadeceAlinir = 2,
    SadeceParasalHareketYapilir = 3,
    CariHareketYapilmaz = 4,
}

/// <summary>
/// Implicit values 0 to 6; UzakligaGore is last at 6.
/// </summary>
public enum CariSiralamaSekli
{
    KodaGoreArtan,
    KodaGoreAzalan,
    Unvan1Artan,
    Unvan1Azalan,
    Unvan2Artan,
    Unvan2Azalan,
    UzakligaGore,
    Mesafe = UzakligaGore,
}

/// <summary>
/// Values are explicit, so OnBesGunluk is 3 even though it lies between the weekly and monthly
/// periods in length.
/// </summary>
public enum enum_cari_odeme_sekli
{
    Serbest = 0,
    Haftalik = 1,
    Aylik = 2,
    OnBesGunluk = 3,
}

/// <summary>
/// Same member order and values as enum_cari_stok_satim_cinsi (0, 1, 2); keep the two in step.
/// </summary>
public enum enum_cari_stok_alim_cinsi
{
    ToptanVePerakende,
    Toptan,
    Perakende
}

/// <summary>
/// Mirrors enum_cari_stok_alim_cinsi member for member.
/// </summary>
public enum enum_cari_stok_satim_cinsi
{
    ToptanVePerakende,
    Toptan,
    Perakende
}

/// <summary>
/// enum_cari_tipi
/// </summary>
public enum enum_cari_tipi
{
    /// <summary>
    /// Tumu is -1, so the real types start at 0: Musteri 0, Satici 1, and so on up to BagliOrtaklik
    /// 8.
    /// </summary>
    Tumu = -1,
    /// <summary>
    /// enum_müşteri
    /// </summary>
    Musteri,
    /// <summary>
    /// enum_satıcı
    /// </summary>
    Satici,
    /// <summary>
    /// enum_Alıcı/Satıcı
    /// </summary>
    DigerCari,
    /// <summary>
    /// enum_Dağıtıcı
    /// </summary>
    Dagitici,
    /// <summary>
    /// enum_Bayi
    /// </summary>
    Bayi,
    /// <summary>
    /// enum_Hedef Müşteri
    /// </summary>
    HedefMusteri,
    /// <summary>
    /// enum_Hedef Bayi
    /// </summary>
    HedefBayi,
    /// <summary>
    /// enum_Alt Bayi
    /// </summary>
    AltBayi,
    /// <summary>
    /// enum_Bağlı Ortaklık
    /// </summary>
    BagliOrtaklik,

    hepsi = Tumu,
}
