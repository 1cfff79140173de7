namespace ZendeFen.Mikro.Gorevler;

/// <summary>
/// Starts at 1, so zero means unset. Values may be stored, so keep them.
/// </summary>
public enum AssignmentStatus : byte
{
    Beklemede = 1,      // Atandı, başlamadı
    Devralindi = 2,     // Başladı
    Yapiliyor = 3,      // Çalışıyor
    Tamamlandi = 4,     // Bitti
    Reddedildi = 5,     // Kabul etmedi
    Duraklatildi = 6,   // Durdu
    Iptal = 7,
    Devredildi = 8,     // Başkasına devredildi

    // Names callers use for the states above (same value).
    Completed = Tamamlandi,
    Tamam = Tamamlandi
}
