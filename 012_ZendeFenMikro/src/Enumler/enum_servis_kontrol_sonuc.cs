namespace ZendeFen.Mikro.Enumler;

/// <summary>
/// Implicit values 0 to 3 in order of check, ending at ServisCalisiyor.
/// </summary>
public enum enum_servis_kontrol_sonuc
{
    AgBaglantisiYok,
    ServiseErisilemedi,
    ServisVersiyonuEski,
    ServisCalisiyor,
}
