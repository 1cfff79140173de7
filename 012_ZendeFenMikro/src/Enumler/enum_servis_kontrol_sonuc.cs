namespace ZendeFen.Mikro.Enumler;

/// <summary>
/// Implicit values 0 to 3 in order of check, ending at ServisCalisiyor. The other names are the
/// spellings callers use for these four results.
/// </summary>
public enum enum_servis_kontrol_sonuc
{
    AgBaglantisiYok,
    ServiseErisilemedi,
    ServisVersiyonuEski,
    ServisCalisiyor,

    InternetBaglantisiYok = AgBaglantisiYok,
    Internete_Baglanilamadi = AgBaglantisiYok,
    InternetYok = AgBaglantisiYok,
    BirYardan = AgBaglantisiYok,

    AgVarSunucuYok = ServiseErisilemedi,
    Erisilemiyor = ServiseErisilemedi,
    ServisBulunamadi = ServiseErisilemedi,
    Servise_Erisilemedi = ServiseErisilemedi,
    ServisErisimHatasi = ServiseErisilemedi,

    DevamKontrolYapilacak = ServisVersiyonuEski,
    Servis_Guncelleme_Gerekmekte = ServisVersiyonuEski,
    ServisGuncelDegil = ServisVersiyonuEski,
    ServisGuncellenmeli = ServisVersiyonuEski,
    ServisKapaliOrGuncellenmeli = ServisVersiyonuEski,

    Tamam = ServisCalisiyor,
    Basarili = ServisCalisiyor,
    Success = ServisCalisiyor,
    HazirVeBasarili = ServisCalisiyor,
}
